using UnityEngine;

// this class manages buttons and tween effects for the thermostat

public class ThermoManager : MonoBehaviour {

	[Header("Button Tween")]
	public TweenScale UpBTN_Tween;
	public TweenScale DownBTN_Tween;


	// send event as UPbutton is pressed (in inspector)

	public void TurnUpTemperature()
	{
		// Pressing one button plays the other button's scale tween back.
		DownBTN_Tween.PlayReverse();
		ScaryEvents.OnThermoBTN_UP_Func();
	}

	// send event as DOWNbutton is pressed (in inspector)

	public void TurnDownTemperature()
	{
		UpBTN_Tween.PlayReverse();
		ScaryEvents.OnThermoBTN_DOWN_Func();
	}
	
}
