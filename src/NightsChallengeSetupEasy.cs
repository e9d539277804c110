using UnityEngine;
using System;

/// <summary>
/// This Script Derive from the Class Night_Challenge Default !! 
/// </summary>
public class NightsChallengeSetupEasy : NightChallengeDefault
{

	/// <summary>
	/// When this is ticked in the Inspector, OnEnable reports an error. Every branch of
	/// SetNightValue clears it again, so a successful SetNightValue call always leaves it false.
	/// </summary>
	[Header("Set Values From Code")]
	public bool IS_SetFromCode;



	#region Unity Callback/Controls Functions

	// Use this for initialization
	public override void OnEnable() 
	{	
		// base.OnEnable runs first, so the default challenge setup finishes before the flag check
		// below.
		base.OnEnable ();
		
		// This only logs and carries on. It does not stop the component or change any value.
		if(IS_SetFromCode)
			Debug.LogError("Code is not Implemented yet by Jordan");
	}
	#endregion


	/// <summary>
	/// Settings the Avaliable Variables Values for Each Night
	/// Ex: 
	/// "1" .. "7" , "demo" with Easy or Hard
	/// </summary>
	public void SetNightValue (string _night , DiffGame _diff) 
	{
		
		#region #Easy Mode 
		
		// Only Easy and Hard are handled. Any other DiffGame value falls through both branches and
		// assigns nothing, so every field keeps whatever it held before the call.
		if(_diff == DiffGame.Normal)
		{
			
			// Easy Night 1 Values 
			if(_night == "1") 
			{
				
				NightNumber = 1;
				AvailableChars = 1; 
				CharThreshold = 30f;
				FountainWait_T  = 3f;
				HideDeskWait_T = 1.5f;
				
				
				/// Start New Version 
				USE_ENERGY_SETTING = true;
				EnrgyLife = 270f;
				HourToSec = 70f;
				
				Walk_A_Ch = 90;
				WalkAway_A_Ch = 90;
				CharCameraMiss = 5;
				// The start window runs from 75.12 to 128.2. Keep the minimum below the maximum,
				// as every night does.
				CharStartTime_Min = 75.12f;
				CharStartTime_Max = 128.2f;
				
				GirlISAwake = true;
				GirlAggression = 15;
				// Each Chances array holds two pairs of deny and accept shares, read in order as
				// first deny, first accept, second deny, second accept. Each pair adds up to 100:
				// here 30 + 70 and 10 + 90. Keep that sum and the four-slot length when tuning.
				GirlChances = new int[] {30  , 70 , 10 , 90}; // {0-30Deny,31-100Acc , 0-10Deny,11-100Acc}
				// Every MoveSMin here is below its MoveSMax, for example 90 to 125 seconds. Keep
				// min no greater than max in each pair.
				Girl_MoveSMin= 90f;
				Girl_MoveSMax = 125f;
				
				FatISAwake = false;
				FatAggression = 1;
				// These fat values are still assigned while FatISAwake is false. That way a later
				// night that wakes him never inherits stale numbers from some other night.
				FatChances = new int[] {30  , 70 , 20 , 80};
				Fat_MoveSMin= 5f;
				Fat_MoveSMax = 12f;
				
				SkinnyISAwake = true;
				SkinnyAggression = 12;
				SkinnyChances = new int[] {50  , 50 , 10 , 90};
				Skinny_MoveSMin= 87f;
				Skinny_MoveSMax = 120f;
				
				// Change Chars Locations To Locations For harder Difficulties 
				Rooms = new string[] {"room_04" , "room_02" ,"room_09" , "room_18"};
				// Rooms_alpha pairs with Rooms by index, so 0.323 belongs to room_04 and 0.212 to
				// room_18. Both arrays must keep the same length and order.
				Rooms_alpha = new float[] {0.323f , 0.171f , 0.424f , 0.212f};
				RoomsDis = new string[] {"room_20", "room_06", "room_08", "room_17", "room_21"};
				// Rooms_alphaDis pairs with RoomsDis by index in the same way: five rooms and five
				// alphas, with room_20 at 0.623.
				Rooms_alphaDis = new float[] {0.623f , 0.451f , 0.340f , 0.542f , 0.32f};
				
				// Set Easy Parameters
				SteamMotor_Chal = false; // This Challenge Avaible Or Not ?
				// The steam values are set even though this challenge is off, so every steam field
				// has a defined value on every night.
				progSteamChargingSpeed = 50f; // This Speed Will Be required, When come Back From Freezing
				progSteamFadingSpeed = 10f; // This Speed Will Transfered When the Player use Fog Thrower
				SteamThreshold = 15f; // To Handover the Player, From Frozen To Fog
				
				
				
				// The four-tile puzzle is on for every night of both difficulties. It is the only
				// challenge that is never switched off here.
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 45;
				PuzzleThreshHold = 40;
				// The change window is 78.55 to 121.76. The lower value must stay below the upper
				// one, as on every night.
				PZ_ChangeSMin = 78.55f;
				PZ_ChangeSMax = 121.76f;
				
				ThermoControl_Chal = false;
				ThermoAutoSpeed = 0.5f;
				Thermo_EnergyIncreaseRatioSec = 4f;
				
				// The pillar challenge is off through easy night 4 and hard night 4. From night 5
				// it is on, with a window of 135.12 to 165 on easy night 5 against 90 to 110 on
				// hard.
				PillarIcon_Chal = false;
				PillarThreshold = 15f;
				Pillar_ChangeChance = 40;
				Pill_ChangeSMin = 5f;
				Pill_ChangeSMax = 12f;
				
				// Each branch clears the flag at its end. A later OnEnable therefore skips the
				// error log once a night has been applied.
				IS_SetFromCode = false;
				// Easy night 1 is the only branch that logs its night number.
				Debug.Log("Night 01");
				
			}
			
			// Easy Night 02 Values 
			else if(_night == "2") 
			{
				
				NightNumber = 2;
				AvailableChars = 2; 
				CharThreshold = 30f;
				FountainWait_T = 3f;
				HideDeskWait_T = 1.5f;
				
				
				/// Start New Version 
				USE_ENERGY_SETTING = true;
				EnrgyLife = 300f;
				HourToSec = 82f;
				
				Walk_A_Ch = 67;
				WalkAway_A_Ch = 70;
				CharCameraMiss = 5;
				CharStartTime_Min = 45.12f;
				CharStartTime_Max = 61.2f;
				
				GirlISAwake = true;
				GirlAggression = 12; 
				GirlChances = new int[] {30  , 70 , 10 , 90}; // {0-30Deny,31-100Acc , 0-10Deny,11-100Acc}
				Girl_MoveSMin= 90f;
				Girl_MoveSMax = 135f;
				
				FatISAwake = false;
				FatAggression = 1;
				FatChances = new int[] {30  , 70 , 20 , 80};
				Fat_MoveSMin= 5f;
				Fat_MoveSMax = 12f;
				
				SkinnyISAwake = true;
				SkinnyAggression = 10;
				SkinnyChances = new int[] {70  , 30 , 10 , 90};
				Skinny_MoveSMin= 78.12f;
				Skinny_MoveSMax = 130f;
				
				// Change Chars Locations To Locations For harder Difficulties 
				Rooms = new string[] {"room_04" , "room_12" ,"room_06" , "room_22"};
				Rooms_alpha = new float[] {0.323f , 0.171f , 0.424f , 0.212f};
				RoomsDis = new string[] {"room_20", "room_06", "room_08", "room_21"};
				Rooms_alphaDis = new float[] {0.623f , 0.451f , 0.340f , 0.32f};
				
				// Set Easy Parameters
				SteamMotor_Chal = false; // This Challenge Avaible Or Not ?
				progSteamChargingSpeed = 50f; // This Speed Will Be required, When come Back From Freezing
				progSteamFadingSpeed = 10f; // This Speed Will Transfered When the Player use Fog Thrower
				SteamThreshold = 15f; // To Handover the Player, From Frozen To Fog
				
				
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 45;
				PuzzleThreshHold = 35;
				PZ_ChangeSMin = 78.55f;
				PZ_ChangeSMax = 91.76f;
				
				ThermoControl_Chal = true;
				ThermoAutoSpeed = 0.1f;
				Thermo_EnergyIncreaseRatioSec = 2f;
				
				PillarIcon_Chal = false;
				PillarThreshold = 15f;
				Pillar_ChangeChance = 40;
				Pill_ChangeSMin = 5f;
				Pill_ChangeSMax = 12f;
				
				IS_SetFromCode = false;
			}
			
			// Easy Night 03 Values 
			else if(_night == "3") 
			{

				NightNumber = 3;
				AvailableChars = 3; 
				CharThreshold = 30f;
				FountainWait_T = 3f;
				HideDeskWait_T = 1.5f;
				
				
				/// Start New Version 
				USE_ENERGY_SETTING = true;
				EnrgyLife = 320f;
				// Per the note, 90 gives 90 real seconds per game hour. Night 7 raises this to
				// 100, which makes each hour 10 seconds longer.
				HourToSec = 90f; // Give You For One Hour Game 90 sec  real time + Some Chars Active
				
				Walk_A_Ch = 70;
				WalkAway_A_Ch = 70;
				CharCameraMiss = 5;
				CharStartTime_Min = 48.12f;
				CharStartTime_Max = 68.2f;
				
				GirlISAwake = true;
				GirlAggression = 11;
				GirlChances = new int[] {30  , 70 , 10 , 90}; // {0-30Deny,31-100Acc , 0-10Deny,11-100Acc}
				Girl_MoveSMin= 80f;
				Girl_MoveSMax = 105f;
				
				FatISAwake = true;
				FatAggression = 10;
				// A first pair of 0 and 100 leaves no deny share for the first check. The fat
				// character uses this from night 3 on in both difficulties.
				FatChances = new int[] {0  , 100 , 10 , 90};
				Fat_MoveSMin= 110.21f;
				Fat_MoveSMax = 142.81f;
				
				SkinnyISAwake = true;
				SkinnyAggression = 15;
				SkinnyChances = new int[] {50  , 50 , 10 , 90};
				Skinny_MoveSMin= 80f;
				Skinny_MoveSMax = 110f;
				
				// Change Chars Locations To Locations For harder Difficulties 
				Rooms = new string[] {"room_04" , "room_06" ,"room_22" , "room_18"};
				Rooms_alpha = new float[] {0.323f , 0.171f , 0.424f , 0.212f};
				RoomsDis = new string[] {"room_20", "room_06", "room_21"};
				Rooms_alphaDis = new float[] {0.123f , 0.251f , 0.340f};
				
				// Set Easy Parameters
				SteamMotor_Chal = false; // This Challenge Avaible Or Not ?
				progSteamChargingSpeed = 50f; // This Speed Will Be required, When come Back From Freezing
				progSteamFadingSpeed = 10f; // This Speed Will Transfered When the Player use Fog Thrower
				SteamThreshold = 15f; // To Handover the Player, From Frozen To Fog
				
				
				
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 40;
				PuzzleThreshHold = 35;
				PZ_ChangeSMin = 68.55f;
				PZ_ChangeSMax = 100.76f;
				
				ThermoControl_Chal = true;
				ThermoAutoSpeed = 0.1f;
				Thermo_EnergyIncreaseRatioSec = 2f;
				
				PillarIcon_Chal = false;
				PillarThreshold = 15f;
				Pillar_ChangeChance = 40;
				Pill_ChangeSMin = 5f;
				Pill_ChangeSMax = 12f;
				
				IS_SetFromCode = false;
			}
			
			// Easy Night 04 Values 
			else if(_night == "4") 
			{
				
				NightNumber = 4;
				AvailableChars = 3; 
				CharThreshold = 28f;
				FountainWait_T = 3f;
				HideDeskWait_T = 2f;
				
				
				/// Start New Version 
				USE_ENERGY_SETTING = true;
				EnrgyLife = 340f;
				HourToSec = 90f; // Give You For One Hour Game 90 sec  real time + Some Chars Active
				
				Walk_A_Ch = 70;
				WalkAway_A_Ch = 70;
				CharCameraMiss = 8;
				CharStartTime_Min = 44.12f;
				CharStartTime_Max = 68.2f;
				
				GirlISAwake = true;
				GirlAggression = 15;
				GirlChances = new int[] {30  , 70 , 18 , 82}; // {0-30Deny,31-100Acc , 0-10Deny,11-100Acc}
				Girl_MoveSMin= 76.2f;
				Girl_MoveSMax = 95.12f;
				
				FatISAwake = true;
				FatAggression = 12;
				FatChances = new int[] {0  , 100 , 14 , 86};
				Fat_MoveSMin= 88.21f;
				Fat_MoveSMax = 142.81f;
				
				SkinnyISAwake = true;
				SkinnyAggression = 18;
				SkinnyChances = new int[] {55  , 45 , 15 , 85};
				Skinny_MoveSMin= 69.21f;
				Skinny_MoveSMax = 88.21f;
				
				// Change Chars Locations To Locations For harder Difficulties 
				Rooms = new string[] {"room_06"};
				Rooms_alpha = new float[] {0.323f};
				RoomsDis = new string[] {"room_20", "room_06", "room_21"};
				Rooms_alphaDis = new float[] {0.123f , 0.251f , 0.340f};
				
				// Set Easy Parameters
				SteamMotor_Chal = true; // This Challenge Avaible Or Not ?
				progSteamChargingSpeed = 70f; // This Speed Will Be required, When come Back From Freezing
				progSteamFadingSpeed = 5f; // This Speed Will Transfered When the Player use Fog Thrower
				SteamThreshold = 30f; // To Handover the Player, From Frozen To Fog
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 45;
				PuzzleThreshHold = 35;
				PZ_ChangeSMin = 55.55f;
				PZ_ChangeSMax = 80.76f;
				
				ThermoControl_Chal = true;
				ThermoAutoSpeed = 0.115f;
				Thermo_EnergyIncreaseRatioSec = 3f;
				
				PillarIcon_Chal = false;
				PillarThreshold = 15f;
				Pillar_ChangeChance = 40;
				Pill_ChangeSMin = 5f;
				Pill_ChangeSMax = 12f;
				
				IS_SetFromCode = false;
			}
			
			// Easy Night 05 Values 
			else if(_night == "5") 
			{
				
				NightNumber = 5;
				AvailableChars = 3; 
				CharThreshold = 28f;
				FountainWait_T = 3f;
				HideDeskWait_T = 2f;
				
				
				/// Start New Version 
				USE_ENERGY_SETTING = true;
				EnrgyLife = 350f;
				HourToSec = 90f; // Give You For One Hour Game 90 sec  real time + Some Chars Active
				
				Walk_A_Ch = 70;
				WalkAway_A_Ch = 70;
				CharCameraMiss = 5;
				CharStartTime_Min = 44.12f;
				CharStartTime_Max = 68.2f;
				
				GirlISAwake = true;
				GirlAggression = 12;
				GirlChances = new int[] {30  , 70 , 17 , 83}; // {0-30Deny,31-100Acc , 0-10Deny,11-100Acc}
				Girl_MoveSMin= 66.2f;
				Girl_MoveSMax = 75.12f;
				
				FatISAwake = true;
				FatAggression = 13;
				FatChances = new int[] {0  , 100 , 15 , 85};
				Fat_MoveSMin= 65.21f;
				Fat_MoveSMax = 92.81f;
				
				SkinnyISAwake = true;
				SkinnyAggression = 13;
				SkinnyChances = new int[] {70  , 30 , 12 , 88};
				Skinny_MoveSMin= 59.21f;
				Skinny_MoveSMax = 68.21f;
				
				// Change Chars Locations To Locations For harder Difficulties 
				Rooms = new string[] {};
				Rooms_alpha = new float[] {};
				RoomsDis = new string[] {};
				Rooms_alphaDis = new float[] {};
				
				// Set Easy Parameters
				SteamMotor_Chal = true; // This Challenge Avaible Or Not ?
				progSteamChargingSpeed = 60f; // This Speed Will Be required, When come Back From Freezing
				progSteamFadingSpeed = 5f; // This Speed Will Transfered When the Player use Fog Thrower
				SteamThreshold = 25f; // To Handover the Player, From Frozen To Fog

				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 45;
				PuzzleThreshHold = 25;
				PZ_ChangeSMin = 78.55f;
				PZ_ChangeSMax = 91.76f;
				
				ThermoControl_Chal = true;
				ThermoAutoSpeed = 0.125f;
				Thermo_EnergyIncreaseRatioSec = 3f;
				
				PillarIcon_Chal = true;
				PillarThreshold = 52f;
				Pillar_ChangeChance = 55;
				Pill_ChangeSMin = 135.12f;
				Pill_ChangeSMax = 165f;
				
				IS_SetFromCode = false;
			}
			
			// Easy Night 06 Values 
			else if(_night == "6") 
			{
				
				NightNumber = 6;
				AvailableChars = 3; 
				CharThreshold = 28f;
				FountainWait_T = 3f;
				HideDeskWait_T = 2f;
				
				
				/// Start New Version 
				USE_ENERGY_SETTING = true;
				EnrgyLife = 355f;
				HourToSec = 90f; // Give You For One Hour Game 90 sec  real time + Some Chars Active
				
				Walk_A_Ch = 70;
				WalkAway_A_Ch = 70;
				CharCameraMiss = 5;
				CharStartTime_Min = 44.12f;
				CharStartTime_Max = 68.2f;
				
				GirlISAwake = true;
				GirlAggression = 16;
				GirlChances = new int[] {30  , 70 , 18 , 82}; // {0-30Deny,31-100Acc , 0-10Deny,11-100Acc}
				Girl_MoveSMin= 66.2f;
				Girl_MoveSMax = 75.12f;
				
				FatISAwake = true;
				FatAggression = 16;
				FatChances = new int[] {0  , 100 , 18 , 82};
				Fat_MoveSMin= 68.21f;
				Fat_MoveSMax = 82.81f;
				
				SkinnyISAwake = true;
				SkinnyAggression = 17;
				SkinnyChances = new int[] {55  , 45 , 17 , 83};
				Skinny_MoveSMin= 89.21f;
				Skinny_MoveSMax = 98.21f;
				
				// Change Chars Locations To Locations For harder Difficulties 
				Rooms = new string[] {};
				Rooms_alpha = new float[] {};
				RoomsDis = new string[] {};
				Rooms_alphaDis = new float[] {};
				
				// Set Easy Parameters
				SteamMotor_Chal = true; // This Challenge Avaible Or Not ?
				progSteamChargingSpeed = 50f; // This Speed Will Be required, When come Back From Freezing
				progSteamFadingSpeed = 7f; // This Speed Will Transfered When the Player use Fog Thrower
				SteamThreshold = 20f; // To Handover the Player, From Frozen To Fog

				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 55;
				PuzzleThreshHold = 18;
				PZ_ChangeSMin = 68.55f;
				PZ_ChangeSMax = 75.76f;
				
				ThermoControl_Chal = true;
				ThermoAutoSpeed = 0.15f;
				Thermo_EnergyIncreaseRatioSec = 3f;
				
				PillarIcon_Chal = true;
				PillarThreshold = 40f;
				Pillar_ChangeChance = 60;
				Pill_ChangeSMin = 115.12f;
				Pill_ChangeSMax = 135f;
				
				IS_SetFromCode = false;
			}
			
			// Easy Night 07 Values 
			else if(_night == "7") 
			{
				
				NightNumber = 7;
				AvailableChars = 3; 
				CharThreshold = 25f;
				FountainWait_T = 3f;
				HideDeskWait_T = 2f;
				
				
				/// Start New Version 
				USE_ENERGY_SETTING = true;
				// Energy life drops from 355 on night 6 to 325 on night 7 while HourToSec rises
				// from 90 to 100. Night 7 therefore asks for longer hours on less energy.
				EnrgyLife = 325f;
				HourToSec = 100f;
				
				Walk_A_Ch = 70;
				WalkAway_A_Ch = 70;
				CharCameraMiss = 5;
				CharStartTime_Min = 44.12f;
				CharStartTime_Max = 68.2f;
				
				GirlISAwake = true;
				GirlAggression = 24;
				GirlChances = new int[] {30  , 70 , 24 , 76}; // {0-30Deny,31-100Acc , 0-10Deny,11-100Acc}
				Girl_MoveSMin= 66.2f;
				Girl_MoveSMax = 75.12f;
				
				FatISAwake = true;
				FatAggression = 20;
				FatChances = new int[] {0  , 100 , 20 , 80};
				Fat_MoveSMin= 68.21f;
				Fat_MoveSMax = 82.81f;
				
				SkinnyISAwake = true;
				SkinnyAggression = 24;
				SkinnyChances = new int[] {80  , 20 , 20 , 80};
				Skinny_MoveSMin= 54.21f;
				Skinny_MoveSMax = 63.21f;
				
				// Change Chars Locations To Locations For harder Difficulties 
				Rooms = new string[] {};
				Rooms_alpha = new float[] {};
				RoomsDis = new string[] {};
				Rooms_alphaDis = new float[] {};
				
				// Set Easy Parameters
				SteamMotor_Chal = true; // This Challenge Avaible Or Not ?
				progSteamChargingSpeed = 50f; // This Speed Will Be required, When come Back From Freezing
				progSteamFadingSpeed = 7f; // This Speed Will Transfered When the Player use Fog Thrower
				SteamThreshold = 25f; // To Handover the Player, From Frozen To Fog

				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 55;
				PuzzleThreshHold = 18;
				PZ_ChangeSMin = 48.55f;
				PZ_ChangeSMax = 55.76f;
				
				ThermoControl_Chal = true;
				ThermoAutoSpeed = 0.25f;
				Thermo_EnergyIncreaseRatioSec = 5f;
				
				PillarIcon_Chal = true;
				PillarThreshold = 40f;
				Pillar_ChangeChance = 60;
				Pill_ChangeSMin = 115.12f;
				Pill_ChangeSMax = 135f;
				
				IS_SetFromCode = false;
			}
			
			
			// Easy Demo Night  Values 
			else if(_night == "demo") 
			{
				
				// The demo reports itself as night 1, so anything keyed on NightNumber treats it
				// as the first night.
				NightNumber = 1;
				AvailableChars = 1; 
				CharThreshold = 30f;
				FountainWait_T  = 3f;
				HideDeskWait_T = 1.5f;
				
				
				/// Start New Version 
				USE_ENERGY_SETTING = true;
				// The easy demo copies easy night 1 except for energy life, which is 240 here
				// instead of 270.
				EnrgyLife = 240f;
				HourToSec = 70f;
				
				Walk_A_Ch = 90;
				WalkAway_A_Ch = 90;
				CharCameraMiss = 5;
				CharStartTime_Min = 75.12f;
				CharStartTime_Max = 128.2f;
				
				GirlISAwake = true;
				GirlAggression = 15;
				GirlChances = new int[] {30  , 70 , 10 , 90}; // {0-30Deny,31-100Acc , 0-10Deny,11-100Acc}
				Girl_MoveSMin= 90f;
				Girl_MoveSMax = 125f;
				
				FatISAwake = false;
				FatAggression = 1;
				FatChances = new int[] {30  , 70 , 20 , 80};
				Fat_MoveSMin= 5f;
				Fat_MoveSMax = 12f;
				
				SkinnyISAwake = true;
				SkinnyAggression = 12;
				SkinnyChances = new int[] {50  , 50 , 10 , 90};
				Skinny_MoveSMin= 87f;
				Skinny_MoveSMax = 120f;
				
				// Change Chars Locations To Locations For harder Difficulties 
				Rooms = new string[] {"room_04" , "room_02" ,"room_09" , "room_18"};
				Rooms_alpha = new float[] {0.323f , 0.171f , 0.424f , 0.212f};
				RoomsDis = new string[] {"room_20", "room_06", "room_08", "room_17", "room_21"};
				Rooms_alphaDis = new float[] {0.623f , 0.451f , 0.340f , 0.542f , 0.32f};
				
				// Set Easy Parameters
				SteamMotor_Chal = false; // This Challenge Avaible Or Not ?
				progSteamChargingSpeed = 50f; // This Speed Will Be required, When come Back From Freezing
				progSteamFadingSpeed = 10f; // This Speed Will Transfered When the Player use Fog Thrower
				SteamThreshold = 15f; // To Handover the Player, From Frozen To Fog
				
				
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 45;
				PuzzleThreshHold = 40;
				PZ_ChangeSMin = 78.55f;
				PZ_ChangeSMax = 121.76f;
				
				ThermoControl_Chal = false;
				ThermoAutoSpeed = 0.5f;
				Thermo_EnergyIncreaseRatioSec = 4f;
				
				PillarIcon_Chal = false;
				PillarThreshold = 15f;
				Pillar_ChangeChance = 40;
				Pill_ChangeSMin = 5f;
				Pill_ChangeSMax = 12f;
				
				IS_SetFromCode = false;
			}
			
			
		}
		#endregion
		
		#region #Hard Mode
		
		else if(_diff == DiffGame.Hard)
		{
			
			// Hard Night 1 Values 
			if(_night == "1") 
			{
				
				NightNumber = 1;
				AvailableChars = 1; 
				// Hard nights halve the easy character threshold, 15 against 30 on night 1. By
				// night 6 it falls to 9.
				CharThreshold = 15f;
				FountainWait_T  = 3f;
				HideDeskWait_T = 1.5f;
				
				
				/// Start New Version 
				USE_ENERGY_SETTING = true;
				// Energy life on hard stays near 230 to 240 on every night, while easy grows from
				// 270 to 355 by night 6.
				EnrgyLife = 240f;
				HourToSec = 90f; // Give You For One Hour Game 90 sec  real time + Some Chars Active
				
				Walk_A_Ch = 50;
				WalkAway_A_Ch = 60;
				CharCameraMiss = 4;
				CharStartTime_Min = 35.12f;
				CharStartTime_Max = 58.2f;
				
				GirlISAwake = true;
				GirlAggression = 30;
				// On hard both deny shares are 30, so each check denies 30 out of 100 against 10
				// out of 100 on easy night 1.
				GirlChances = new int[] {30  , 70 , 30 , 70}; // {0-30Deny,31-100Acc , 0-10Deny,11-100Acc}
				Girl_MoveSMin= 60f;
				Girl_MoveSMax = 70f;
				
				FatISAwake = false;
				FatAggression = 1;
				FatChances = new int[] {30  , 70 , 20 , 80};
				Fat_MoveSMin= 5f;
				Fat_MoveSMax = 12f;
				
				SkinnyISAwake = true;
				SkinnyAggression = 30;
				SkinnyChances = new int[] {50  , 50 , 30 , 70};
				Skinny_MoveSMin= 57f;
				Skinny_MoveSMax = 65f;
				
				// Change Chars Locations To Locations For harder Difficulties 
				Rooms = new string[] {"room_04" , "room_02" ,"room_09" , "room_18"};
				Rooms_alpha = new float[] {0.323f , 0.171f , 0.424f , 0.212f};
				RoomsDis = new string[] {"room_20", "room_06", "room_08", "room_17", "room_21"};
				Rooms_alphaDis = new float[] {0.623f , 0.451f , 0.340f , 0.542f , 0.32f};
				
				// Set Hard Parameters
				SteamMotor_Chal = false; // This Challenge Avaible Or Not ?
				progSteamChargingSpeed = 50f; // This Speed Will Be required, When come Back From Freezing
				progSteamFadingSpeed = 10f; // This Speed Will Transfered When the Player use Fog Thrower
				SteamThreshold = 15f; // To Handover the Player, From Frozen To Fog
				
				
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 45;
				PuzzleThreshHold = 20;
				PZ_ChangeSMin = 48.55f;
				PZ_ChangeSMax = 61.76f;
				
				ThermoControl_Chal = false;
				ThermoAutoSpeed = 0.5f;
				Thermo_EnergyIncreaseRatioSec = 4f;
				
				PillarIcon_Chal = false;
				PillarThreshold = 15f;
				Pillar_ChangeChance = 40;
				Pill_ChangeSMin = 5f;
				Pill_ChangeSMax = 12f;
				
				IS_SetFromCode = false;
			}
			
			// Hard Night 02 Values 
			else if(_night == "2") 
			{
				
				NightNumber = 2;
				AvailableChars = 2; 
				CharThreshold = 15f;
				FountainWait_T = 3f;
				HideDeskWait_T = 2f;
				
				
				/// Start New Version 
				USE_ENERGY_SETTING = true;
				EnrgyLife = 230f;
				HourToSec = 95f;
				
				Walk_A_Ch = 67;
				WalkAway_A_Ch = 70;
				CharCameraMiss = 4;
				CharStartTime_Min = 35.12f;
				CharStartTime_Max = 61.2f;
				
				GirlISAwake = true;
				GirlAggression = 30;
				GirlChances = new int[] {30  , 70 , 30 , 70}; // {0-30Deny,31-100Acc , 0-10Deny,11-100Acc}
				Girl_MoveSMin= 57.12f;
				Girl_MoveSMax = 72.54f;
				
				FatISAwake = false;
				FatAggression = 1;
				FatChances = new int[] {30  , 70 , 30 , 70};
				Fat_MoveSMin= 5f;
				Fat_MoveSMax = 12f;
				
				SkinnyISAwake = true;
				SkinnyAggression = 30;
				SkinnyChances = new int[] {30  , 70 , 30 , 70};
				Skinny_MoveSMin= 68f;
				Skinny_MoveSMax = 72f;
				
				// Change Chars Locations To Locations For harder Difficulties 
				Rooms = new string[] {"room_04" , "room_12" ,"room_06" , "room_22"};
				Rooms_alpha = new float[] {0.323f , 0.171f , 0.424f , 0.212f};
				RoomsDis = new string[] {"room_20", "room_06", "room_08", "room_21"};
				Rooms_alphaDis = new float[] {0.623f , 0.451f , 0.340f , 0.320f};
				
				// Set Hard Parameters
				SteamMotor_Chal = false; // This Challenge Avaible Or Not ?
				progSteamChargingSpeed = 50f; // This Speed Will Be required, When come Back From Freezing
				progSteamFadingSpeed = 10f; // This Speed Will Transfered When the Player use Fog Thrower
				SteamThreshold = 15f; // To Handover the Player, From Frozen To Fog
				
				
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 52;
				PuzzleThreshHold = 15;
				PZ_ChangeSMin = 52.55f;
				PZ_ChangeSMax = 60.76f;
				
				ThermoControl_Chal = true;
				ThermoAutoSpeed = 0.5f;
				Thermo_EnergyIncreaseRatioSec = 5f;
				
				PillarIcon_Chal = false;
				PillarThreshold = 15f;
				Pillar_ChangeChance = 40;
				Pill_ChangeSMin = 5f;
				Pill_ChangeSMax = 12f;
				
				IS_SetFromCode = false;
			}
			
			// Hard Night 03 Values 
			else if(_night == "3") 
			{
				
				NightNumber = 3;
				AvailableChars = 3; 
				CharThreshold = 14f;
				FountainWait_T = 3f;
				HideDeskWait_T = 2f;
				
				
				/// Start New Version 
				USE_ENERGY_SETTING = true;
				EnrgyLife = 240f;
				HourToSec = 98f;
				
				Walk_A_Ch = 70;
				WalkAway_A_Ch = 70;
				CharCameraMiss = 5;
				CharStartTime_Min = 35.12f;
				CharStartTime_Max = 58.2f;
				
				GirlISAwake = true;
				GirlAggression = 30;
				GirlChances = new int[] {30  , 70 , 30 , 70}; // {0-30Deny,31-100Acc , 0-10Deny,11-100Acc}
				Girl_MoveSMin= 50f;
				Girl_MoveSMax = 60f;
				
				FatISAwake = true;
				FatAggression = 30;
				FatChances = new int[] {0  , 100 , 30 , 70};
				Fat_MoveSMin= 52.21f;
				Fat_MoveSMax = 62.81f;
				
				SkinnyISAwake = true;
				SkinnyAggression = 27;
				SkinnyChances = new int[] {65  , 35 , 34 , 66};
				Skinny_MoveSMin= 59.21f;
				Skinny_MoveSMax = 68.21f;
				
				// Change Chars Locations To Locations For harder Difficulties 
				Rooms = new string[] {"room_04" , "room_06" ,"room_22" , "room_18"};
				Rooms_alpha = new float[] {0.323f , 0.471f , 0.424f , 0.212f};
				RoomsDis = new string[] {"room_20", "room_06", "room_21"};
				Rooms_alphaDis = new float[] {0.423f , 0.451f , 0.340f};
				
				// Set Hard Parameters
				SteamMotor_Chal = false; // This Challenge Avaible Or Not ?
				progSteamChargingSpeed = 50f; // This Speed Will Be required, When come Back From Freezing
				progSteamFadingSpeed = 10f; // This Speed Will Transfered When the Player use Fog Thrower
				SteamThreshold = 15f; // To Handover the Player, From Frozen To Fog
				
				
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 55;
				PuzzleThreshHold = 20;
				PZ_ChangeSMin = 48.55f;
				PZ_ChangeSMax = 61.76f;
				
				ThermoControl_Chal = true;
				ThermoAutoSpeed = 0.5f;
				Thermo_EnergyIncreaseRatioSec = 5f;
				
				PillarIcon_Chal = false;
				PillarThreshold = 15f;
				Pillar_ChangeChance = 40;
				Pill_ChangeSMin = 5f;
				Pill_ChangeSMax = 12f;
				
				IS_SetFromCode = false;
			}
			
			// Hard Night 04 Values 
			else if(_night == "4") 
			{
				
				NightNumber = 4;
				AvailableChars = 3; 
				CharThreshold = 14f;
				FountainWait_T = 3f;
				HideDeskWait_T = 3f;
				
				
				/// Start New Version 
				USE_ENERGY_SETTING = true;
				EnrgyLife = 240f;
				HourToSec = 100f;
				
				Walk_A_Ch = 55;
				WalkAway_A_Ch = 55;
				CharCameraMiss = 5;
				CharStartTime_Min = 34.12f;
				CharStartTime_Max = 48.2f;
				
				GirlISAwake = true;
				GirlAggression = 32;
				GirlChances = new int[] {30  , 70 , 30 , 70}; // {0-30Deny,31-100Acc , 0-10Deny,11-100Acc}
				Girl_MoveSMin= 56.2f;
				// The girl's move window here is under one second wide, from 56.2 to 57.12. Her
				// timing is almost fixed.
				Girl_MoveSMax = 57.12f;
				
				FatISAwake = true;
				FatAggression = 32;
				FatChances = new int[] {0  , 100 , 30 , 70};
				Fat_MoveSMin= 52.21f;
				Fat_MoveSMax = 58.81f;
				
				SkinnyISAwake = true;
				SkinnyAggression = 32;
				SkinnyChances = new int[] {55  , 45 , 30 , 70};
				Skinny_MoveSMin= 59.21f;
				Skinny_MoveSMax = 68.21f;
				
				// Change Chars Locations To Locations For harder Difficulties 
				Rooms = new string[] {"room_06"};
				Rooms_alpha = new float[] {0.323f};
				RoomsDis = new string[] {"room_20", "room_06", "room_21"};
				Rooms_alphaDis = new float[] {0.123f , 0.251f , 0.340f};
				
				// Set Hard Parameters
				SteamMotor_Chal = true; // This Challenge Avaible Or Not ?
				// Hard steam charging runs slower than easy, 40 against 70 on night 4, and the
				// threshold is lower at 20 against 30.
				progSteamChargingSpeed = 40f; // This Speed Will Be required, When come Back From Freezing
				progSteamFadingSpeed = 8f; // This Speed Will Transfered When the Player use Fog Thrower
				SteamThreshold = 20f; // To Handover the Player, From Frozen To Fog
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 55;
				PuzzleThreshHold = 18;
				PZ_ChangeSMin = 48.55f;
				PZ_ChangeSMax = 51.76f;
				
				ThermoControl_Chal = true;
				ThermoAutoSpeed = 0.6f;
				Thermo_EnergyIncreaseRatioSec = 5f;
				
				PillarIcon_Chal = false;
				PillarThreshold = 15f;
				Pillar_ChangeChance = 40;
				Pill_ChangeSMin = 5f;
				Pill_ChangeSMax = 12f;
				
				IS_SetFromCode = false;
			}
			
			// Hard Night 05 Values 
			else if(_night == "5") 
			{
				
				NightNumber = 5;
				AvailableChars = 3; 
				CharThreshold = 14f;
				FountainWait_T = 3f;
				HideDeskWait_T = 3f;
				
				
				/// Start New Version 
				USE_ENERGY_SETTING = true;
				EnrgyLife = 240f;
				HourToSec = 100f;
				
				Walk_A_Ch = 55;
				WalkAway_A_Ch = 55;
				CharCameraMiss = 5;
				CharStartTime_Min = 34.12f;
				CharStartTime_Max = 48.2f;
				
				GirlISAwake = true;
				GirlAggression = 32;
				GirlChances = new int[] {30  , 70 , 30 , 70}; // {0-30Deny,31-100Acc , 0-10Deny,11-100Acc}
				Girl_MoveSMin= 56.2f;
				Girl_MoveSMax = 57.12f;
				
				FatISAwake = true;
				FatAggression = 39;
				FatChances = new int[] {0  , 100 , 35 , 65};
				Fat_MoveSMin= 52.21f;
				Fat_MoveSMax = 58.81f;
				
				SkinnyISAwake = true;
				SkinnyAggression = 32;
				SkinnyChances = new int[] {55  , 45 , 30 , 70};
				Skinny_MoveSMin= 59.21f;
				Skinny_MoveSMax = 68.21f;
				
				// Change Chars Locations To Locations For harder Difficulties 
				Rooms = new string[] {};
				Rooms_alpha = new float[] {};
				RoomsDis = new string[] {};
				Rooms_alphaDis = new float[] {};
				
				// Set Hard Parameters
				SteamMotor_Chal = true; // This Challenge Avaible Or Not ?
				progSteamChargingSpeed = 40f; // This Speed Will Be required, When come Back From Freezing
				progSteamFadingSpeed = 8f; // This Speed Will Transfered When the Player use Fog Thrower
				SteamThreshold = 20f; // To Handover the Player, From Frozen To Fog
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 55;
				PuzzleThreshHold = 18;
				PZ_ChangeSMin = 48.55f;
				PZ_ChangeSMax = 51.76f;
				
				ThermoControl_Chal = true;
				ThermoAutoSpeed = 0.6f;
				Thermo_EnergyIncreaseRatioSec = 5f;
				
				PillarIcon_Chal = true;
				PillarThreshold = 33f;
				Pillar_ChangeChance = 78;
				Pill_ChangeSMin = 90f;
				Pill_ChangeSMax = 110f;
				
				IS_SetFromCode = false;
			}
			
			// Hard Night 06 Values 
			else if(_night == "6") 
			{
				
				NightNumber = 6;
				AvailableChars = 3; 
				// Night 6 also cuts the fountain wait from 3 to 2. That is the only change to it
				// across all nights.
				CharThreshold = 9f;
				FountainWait_T = 2f;
				HideDeskWait_T = 2f;
				
				
				/// Start New Version 
				USE_ENERGY_SETTING = true;
				EnrgyLife = 240f;
				HourToSec = 100f;
				
				Walk_A_Ch = 55;
				WalkAway_A_Ch = 55;
				CharCameraMiss = 5;
				CharStartTime_Min = 30.12f;
				// The start window widens here to 30.12 to 78.2, so start times vary more than on
				// earlier hard nights.
				CharStartTime_Max = 78.2f;
				
				GirlISAwake = true;
				GirlAggression = 39;
				GirlChances = new int[] {30  , 70 , 30 , 70}; // {0-30Deny,31-100Acc , 0-10Deny,11-100Acc}
				Girl_MoveSMin= 56.2f;
				Girl_MoveSMax = 57.12f;
				
				FatISAwake = true;
				FatAggression = 39;
				FatChances = new int[] {0  , 100 , 35 , 65};
				Fat_MoveSMin= 52.21f;
				Fat_MoveSMax = 58.81f;
				
				SkinnyISAwake = true;
				SkinnyAggression = 32;
				SkinnyChances = new int[] {55  , 45 , 30 , 70};
				Skinny_MoveSMin= 59.21f;
				Skinny_MoveSMax = 68.21f;
				
				// Change Chars Locations To Locations For harder Difficulties 
				Rooms = new string[] {};
				Rooms_alpha = new float[] {};
				RoomsDis = new string[] {};
				Rooms_alphaDis = new float[] {};
				
				// Set Hard Parameters
				SteamMotor_Chal = true; // This Challenge Avaible Or Not ?
				progSteamChargingSpeed = 40f; // This Speed Will Be required, When come Back From Freezing
				progSteamFadingSpeed = 8f; // This Speed Will Transfered When the Player use Fog Thrower
				SteamThreshold = 20f; // To Handover the Player, From Frozen To Fog
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 65;
				PuzzleThreshHold = 17;
				PZ_ChangeSMin = 48.55f;
				PZ_ChangeSMax = 51.76f;
				
				ThermoControl_Chal = true;
				ThermoAutoSpeed = 0.6f;
				Thermo_EnergyIncreaseRatioSec = 5f;
				
				PillarIcon_Chal = true;
				PillarThreshold = 33f;
				Pillar_ChangeChance = 78;
				Pill_ChangeSMin = 90f;
				Pill_ChangeSMax = 110f;
				
				IS_SetFromCode = false;
			}
			
			// Hard Night 07 Values 
			else if(_night == "7") 
			{
				
				NightNumber = 7;
				AvailableChars = 3; 
				CharThreshold = 9f;
				FountainWait_T = 2f;
				HideDeskWait_T = 2f;
				
				
				/// Start New Version 
				USE_ENERGY_SETTING = true;
				EnrgyLife = 230f;
				HourToSec = 100f;
				
				Walk_A_Ch = 55;
				WalkAway_A_Ch = 55;
				CharCameraMiss = 5;
				CharStartTime_Min = 30.12f;
				CharStartTime_Max = 78.2f;
				
				GirlISAwake = true;
				GirlAggression = 39;
				GirlChances = new int[] {30  , 70 , 30 , 70}; // {0-30Deny,31-100Acc , 0-10Deny,11-100Acc}
				// The girl's window drops to 46.2 to 47.12 on this night only. Her other values
				// are the same as on hard night 6.
				Girl_MoveSMin= 46.2f;
				Girl_MoveSMax = 47.12f;
				
				FatISAwake = true;
				FatAggression = 39;
				FatChances = new int[] {0  , 100 , 35 , 65};
				Fat_MoveSMin= 52.21f;
				Fat_MoveSMax = 58.81f;
				
				SkinnyISAwake = true;
				SkinnyAggression = 32;
				SkinnyChances = new int[] {55  , 45 , 30 , 70};
				Skinny_MoveSMin= 49.21f;
				Skinny_MoveSMax = 68.21f;
				
				// Change Chars Locations To Locations For harder Difficulties 
				Rooms = new string[] {};
				Rooms_alpha = new float[] {};
				RoomsDis = new string[] {};
				Rooms_alphaDis = new float[] {};
				
				// Set Hard Parameters
				SteamMotor_Chal = true; // This Challenge Avaible Or Not ?
				progSteamChargingSpeed = 40f; // This Speed Will Be required, When come Back From Freezing
				progSteamFadingSpeed = 8f; // This Speed Will Transfered When the Player use Fog Thrower
				SteamThreshold = 20f; // To Handover the Player, From Frozen To Fog
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 65;
				PuzzleThreshHold = 17;
				PZ_ChangeSMin = 48.55f;
				PZ_ChangeSMax = 51.76f;
				
				ThermoControl_Chal = true;
				ThermoAutoSpeed = 0.6f;
				Thermo_EnergyIncreaseRatioSec = 5f;
				
				PillarIcon_Chal = true;
				PillarThreshold = 33f;
				Pillar_ChangeChance = 78;
				Pill_ChangeSMin = 90f;
				Pill_ChangeSMax = 110f;
				
				IS_SetFromCode = false;
			}
			
			
			
			
			// Hard Demo Night  Values 
			else if(_night == "demo") 
			{
				
				// The hard demo copies hard night 1 except for two values: HourToSec is 80 here
				// instead of 90, and PZ_ChangeChance is 55 instead of 45.
				NightNumber = 1;
				AvailableChars = 1; 
				CharThreshold = 15f;
				FountainWait_T  = 3f;
				HideDeskWait_T = 1.5f;
				
				
				/// Start New Version 
				USE_ENERGY_SETTING = true;
				EnrgyLife = 240f;
				HourToSec = 80f;
				
				Walk_A_Ch = 50;
				WalkAway_A_Ch = 60;
				CharCameraMiss = 4;
				CharStartTime_Min = 35.12f;
				CharStartTime_Max = 58.2f;
				
				GirlISAwake = true;
				GirlAggression = 30;
				GirlChances = new int[] {30  , 70 , 30 , 70}; // {0-30Deny,31-100Acc , 0-10Deny,11-100Acc}
				Girl_MoveSMin= 60f;
				Girl_MoveSMax = 70f;
				
				FatISAwake = false;
				FatAggression = 1;
				FatChances = new int[] {30  , 70 , 20 , 80};
				Fat_MoveSMin= 5f;
				Fat_MoveSMax = 12f;
				
				SkinnyISAwake = true;
				SkinnyAggression = 30;
				SkinnyChances = new int[] {50  , 50 , 30 , 70};
				Skinny_MoveSMin= 57f;
				Skinny_MoveSMax = 65f;
				
				// Change Chars Locations To Locations For harder Difficulties 
				Rooms = new string[] {"room_04" , "room_02" ,"room_09" , "room_18"};
				Rooms_alpha = new float[] {0.323f , 0.171f , 0.424f , 0.212f};
				RoomsDis = new string[] {"room_20", "room_06", "room_08", "room_17", "room_21"};
				Rooms_alphaDis = new float[] {0.623f , 0.451f , 0.340f , 0.542f , 0.32f};
				
				// Set Hard Parameters
				SteamMotor_Chal = false; // This Challenge Avaible Or Not ?
				progSteamChargingSpeed = 50f; // This Speed Will Be required, When come Back From Freezing
				progSteamFadingSpeed = 10f; // This Speed Will Transfered When the Player use Fog Thrower
				SteamThreshold = 15f; // To Handover the Player, From Frozen To Fog
				
				
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 55;
				PuzzleThreshHold = 20;
				PZ_ChangeSMin = 48.55f;
				PZ_ChangeSMax = 61.76f;
				
				ThermoControl_Chal = false;
				ThermoAutoSpeed = 0.5f;
				Thermo_EnergyIncreaseRatioSec = 4f;
				
				PillarIcon_Chal = false;
				PillarThreshold = 15f;
				Pillar_ChangeChance = 40;
				Pill_ChangeSMin = 5f;
				Pill_ChangeSMax = 12f;
				
				IS_SetFromCode = false;
			}
			
			
		}
		#endregion
		

	}
	
}
