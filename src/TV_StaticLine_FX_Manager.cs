/*
 * Scrolls two line transforms downward in endless restarting tweens once the monitor first turns
 * on.
 */
using UnityEngine;
using Holoville.HOTween;


public class TV_StaticLine_FX_Manager : MonoBehaviour {
		
	public Transform ThinTVLine;
	public Transform ThickTVLine;
	
	public float AnimTime1 = 4.4f;
	public float AnimTime2 = 3f;
	public float AnimTime3 = 10.5f;
	
	
	private Vector3 start01;
	private Vector3 start02;
	private Vector3 start03;
	
	public bool TurnOnAwake;
	
	private bool already_started;
	
	void Start () {
		
		ScaryEvents.OnMonitor_Screen_ON 			+= setMonitorON_screen;
		ScaryEvents.OnMonitor_Screen_OFF 		+= setMonitorOFF_screen;
		
		
		start01 = ThinTVLine.localPosition;
		start03 = ThickTVLine.localPosition;
		
	}
	
	
	// Start subscribes once, so the handlers stay until the object is destroyed.
	void OnDestroy(){
		
		ScaryEvents.OnMonitor_Screen_ON 		-= setMonitorON_screen;
		ScaryEvents.OnMonitor_Screen_OFF 		-= setMonitorOFF_screen;
	}
	
	//			Monitor FX On/Off
	
	private void setMonitorON_screen(){
		
		// This guard keeps repeated on events from stacking tweens, and after the first start the
		// loops keep running.
		if(!already_started){
			already_started = true;

			// The thin line moves 550 local units down over AnimTime1 (4.4 s by default) and
			// restarts. The thick one moves 670 units over a fixed 12 s, measured from its
			// position at this call, while shrinking toward a quarter of its height.
			HOTween.To(ThinTVLine, AnimTime1, new TweenParms().Prop("localPosition", start01 + 550 * Vector3.down).Id("monitor_line").Loops(-1, LoopType.Restart).Ease(Holoville.HOTween.EaseType.Linear));
			
			HOTween.To(ThickTVLine, 12f, new TweenParms().Prop("localPosition", ThickTVLine.localPosition + 670 * Vector3.down).Prop("localScale", new Vector3(1, 0.25f, 1)).Id("monitor_line").Loops(-1, LoopType.Restart).Ease(Holoville.HOTween.EaseType.Linear));
			
		}
	}
	
	private void setMonitorOFF_screen(){
		
	}
		
}
