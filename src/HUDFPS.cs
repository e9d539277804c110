using UnityEngine;

public class HUDFPS : MonoBehaviour {
	
	private float accum = 0; // FPS accumulated over the interval
	private int frames = 0; // Frames drawn over the interval
	private float timeleft; // Left time for current interval
	
	public float updateInterval = 0.5f;
	public UILabel _label;
	
	
	void Start() {
		_label = gameObject.GetComponent<UILabel>();
		timeleft = updateInterval;
	}
	
	void Update() {
		timeleft -= Time.deltaTime;
		// Adds the instantaneous FPS scaled by timeScale, so paused frames add 0.
		accum += Time.timeScale / Time.deltaTime;
		++frames;
		
		// Interval ended - update GUI text and start new interval
		if(timeleft <= 0.0) {
			// display two fractional digits (f2 format)
			float fps = accum/frames;
			// The average over the interval, for example 30 samples summing 1800 gives 60.00 FPS.
			_label.text = System.String.Format("{0:F2} FPS",fps);
			timeleft = updateInterval;
			accum = 0;
			frames = 0;
		}
	}
}
