/*
 * Relays UI button presses to ScaryEvents; ShowTablet, EnergyReset, ThermoControl and
 * SkipPhoneMessage raise a tick sound event first, so those sound handlers finish before the
 * action's handlers run.
 */
using UnityEngine;

public class BTN_ScreenManager : MonoBehaviour {

	public void MoveLeft(){
		ScaryEvents.OnBTN_Left_Func();		
	}

	public void MoveRight(){
		ScaryEvents.OnBTN_Right_Func();		
	}

	public void StartShowTablet(){

	}

	public void ShowTablet(){
		ScaryEvents.On_Audio_DeviceLongTickFunc();
		ScaryEvents.OnBTN_ShowTablet_Func();	
	}
	
	public void HideUnderDesk(){
		ScaryEvents.OnBTN_HideUnderDesk_Func();		
	}

	public void EnergyReset(){
		ScaryEvents.On_Audio_DeviceTickFunc();
		ScaryEvents.OnBTN_TurnOnFountain_Func();		
	}

	public void ThermoControl(){
		ScaryEvents.On_Audio_DeviceLongTickFunc();
		ScaryEvents.OnBTN_Thermo_Func();		
	}

	public void SteamControl(){
		ScaryEvents.OnBTN_Steam_Func();		
	}


	/// <summary>
	/// Skipping is signalled by raising the phone-message event with false.
	/// </summary>
	public void SkipPhoneMessage(){
		ScaryEvents.On_Audio_DeviceTickFunc();
		ScaryEvents.On_PlayPhoneMessage_Func(false);
	}

}
