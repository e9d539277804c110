/*
 * Turns a saved arcade night number into a full set of difficulty values on the
 * NightChallengeDefault fields it inherits. SetArcadeNightValues reads the night from PlayerPrefs
 * through loadArcadeNight. It then applies per-night formulas for walk audio chances, character
 * start times, aggression and move-time ranges, then preset thermo and pillar values, and finally
 * one ten-night band of fixed settings that may override those presets. The base class reads some
 * of these fields once in its Awake to build its chance objects, and reads the min and max ranges
 * on each of its Get_ calls.
 */
using UnityEngine;

	public class ArcadeManager : NightChallengeDefault 
	{       
		
		/// <summary>
		/// Static, so every instance shares this one flag and it keeps its value across scene loads
		/// within a run.
		/// </summary>
		public static bool ARCADE_MODE_IS_ON = false;
		/// <summary>
		/// Current night; starts at 1 and is replaced by loadArcadeNight, which can hand back any
		/// stored integer, including ones outside 1 to 99.
		/// </summary>
		private int arcade_night = 1;
		
		/// <summary>
		/// Keeps the field and the PlayerPrefs key "arcade_night" in step; loadArcadeNight reads
		/// the same key, so both must spell it the same way.
		/// </summary>
		private void saveArcadeNight(int cur)
		{
			arcade_night 	  = cur;
			PlayerPrefs.SetInt("arcade_night",arcade_night);
		}
		
		/// <summary>
		/// Falls back to night 1 when the key has never been written. A stored value is returned as
		/// it is, with no check against the 1 to 99 range that the bands in SetArcadeNightValues
		/// cover.
		/// </summary>
		private int loadArcadeNight()
		{
			arcade_night = 1;
			if(PlayerPrefs.HasKey("arcade_night"))
			{
				arcade_night = PlayerPrefs.GetInt("arcade_night");			
			}
			return arcade_night;
		}
		
		// Use this for initialization
		public override void OnEnable () 
		{
			// Forwards to the base OnEnable, which is empty, so enabling the component changes no
			// values; SetArcadeNightValues is not called from here.
			base.OnEnable();
		}
			
		/// <summary>
		/// Per-night drop in the character threshold used by getCharThreshold.
		/// </summary>
		private float charThresholdDrop = 0.2f;
		
		/// <summary>
		/// Starts at 20 on night 1 and falls 0.2 a night, clamped to 6 to 30. Night 51 gives 20 -
		/// 0.2*50 = 10, and from night 71 on it sits at 6. The 30 cap is only reached for nights
		/// far below 1, which no band passes in.
		/// </summary>
		private float getCharThreshold(int night)
		{
			return Mathf.Clamp(20.0f - (charThresholdDrop * ((float)night - 1)),6,30);
		}
		
		/// <summary>
		/// Yes percentage for both walk audio chances: 90 - 1.45*(night-1), clamped to 50 to 99 and
		/// truncated to int. Night 11 gives 75.5, stored as 75; night 28 gives 50.85, stored as 50,
		/// and every later night is held at 50. Because of the clamp, the matching no share, 100
		/// minus this, stays between 1 and 50.
		/// </summary>
		private int getCharWalkAway(int night)
		{
			return (int)Mathf.Clamp(90 - (1.45f * ((float)night - 1)),50,99);
		}
		
		/// <summary>
		/// Must run before the base Awake for the walk audio, puzzle and pillar percentages to
		/// count, because the shown code reads Walk_A_Ch, WalkAway_A_Ch, PZ_ChangeChance and
		/// Pillar_ChangeChance only there, when it builds the chance objects. The move-time and
		/// change-time ranges are read on each base Get_ call, so they apply from the next call.
		/// </summary>
		public void SetArcadeNightValues()
		{
			arcade_night = loadArcadeNight();
			
			// Copies the loaded night onto the base field, so NightNumber follows whatever
			// loadArcadeNight returned.
			NightNumber = arcade_night;
			
			//audio setting
			Walk_A_Ch = getCharWalkAway(arcade_night);
			// Both audio chances get the same percentage; WalkAway_A_Ch has no formula of its own.
			WalkAway_A_Ch = getCharWalkAway(arcade_night);
			
			//char start time
			float rateForTime  = Random.RandomRange(0.5f,2.5f);
			// One random rate in 0.5 to 2.5 drives both bounds, so a high roll pulls both earlier
			// together. Night 1 always gives 60 and 90. Night 51 with rate 2.0 gives min 60 -
			// 2*0.22*50 = 38 and max 90 - 2*0.12*50 = 78. The clamp ranges 20 to 69 and 70 to 100
			// do not overlap, so the min stays below the max for any night and rate.
			CharStartTime_Min = Mathf.Clamp(60.0f - (rateForTime * 0.22f * ((float)arcade_night - 1)), 20, 69);
			// Night 99 with rate 2.5 gives 90 - 29.4 = 60.6 here, lifted to the floor of 70, while
			// the min gives 6.1, lifted to 20.
			CharStartTime_Max = Mathf.Clamp(90.0f - (rateForTime * 0.12f * ((float)arcade_night - 1)), 70, 100);
			
			//set girl
			GirlISAwake = true;
			int girlAgressionRate = Random.RandomRange(1,2);
			// Aggression grows by the rate for each night past the first, then is clamped to 10 to
			// 75; with rate 1, night 30 gives 10 + 29 = 39. FloorToInt leaves the whole-number sum
			// unchanged.
			GirlAggression = (Mathf.Clamp(Mathf.FloorToInt(10 + (girlAgressionRate*(arcade_night - 1))),10,75));//10 default
			
			// Range that the base Get_GirlNextMoveTime draws from. Night 99 gives a min of 45 -
			// 31.07 = 13.9, raised to 25, and a max of 60 - 28.6 = 31.4, raised to 43; the min
			// reaches its floor from night 65 and the max from night 60. The min starts lower and
			// falls faster, and its floor is below the max's floor, so for nights of 1 or more the
			// min never passes the max.
			Girl_MoveSMin  = Mathf.Clamp (45 - (((float)arcade_night-1)* 0.317f),   25, 75);//0.317f;  5.0f default
			Girl_MoveSMax  = Mathf.Clamp (60 - (((float)arcade_night-1)* 0.292f),   43, 75);//0.292f; 12.0f default
			
			//set Fatty
			FatISAwake = true;
			// Returns 1 or 2, since the integer overload of the random range excludes its upper
			// bound.
			int fattyAgressionRate = Random.RandomRange(1,3);
			// Night 1 gives 7, lifted to the floor of 8; night 40 with rate 2 gives 7 + 78 = 85,
			// capped at 75.
			FatAggression = (Mathf.Clamp(Mathf.FloorToInt(7 + (fattyAgressionRate*(arcade_night - 1))),8,75)); //10 default
			
			// Night 99 gives a min of 50 - 21.27 = 28.7, raised to 30, and a max of 65 - 25.28 =
			// 39.7, raised to 50; the max reaches its floor from night 60.
			Fat_MoveSMin  = Mathf.Clamp (50 - (((float)arcade_night-1)* 0.217f),   30, 75);//0.217f;  5.0f default
			Fat_MoveSMax  = Mathf.Clamp (65 - (((float)arcade_night-1)* 0.258f),   50, 75);//0.258f; 12.0f default
			
			//set Skinny
			SkinnyISAwake = true;
			int skinnyAgressionRate = Random.RandomRange(1,2);
			// The base of 12 sits above the floor of 7, so the floor only binds for nights below
			// 1; the cap of 65 is reached once rate times (night - 1) reaches 53.
			SkinnyAggression = (Mathf.Clamp(Mathf.FloorToInt(12 + (skinnyAgressionRate*(arcade_night - 1))),7,65)); //10 default
			
			// The min falls 0.117 a night and only gets down to 33.5 by night 99, so its floor of
			// 28 never binds within 1 to 99. The max reaches its floor of 47 from night 31, where
			// 55 - 0.272*30 = 46.84.
			Skinny_MoveSMin  = Mathf.Clamp (45 - (((float)arcade_night-1)* 0.117f),   28, 75);//0.117f;  5.0f default
			Skinny_MoveSMax  = Mathf.Clamp (55 - (((float)arcade_night-1)* 0.272f),   47, 75);//0.272f; 12.0f default

			// These thermo and pillar presets are set for every night. The first two bands switch
			// both challenges off, and every band from night 21 on writes its own values. For a
			// night outside 1 to 99, these presets stay in force with both challenges on.
			ThermoControl_Chal  = true;
			ThermoAutoSpeed	    = 0.12f;
			Thermo_EnergyIncreaseRatioSec = 2.0f;

			PillarIcon_Chal		= true;
			PillarThreshold		= 55.0f; //time of threshhold
			Pillar_ChangeChance = 55; //55%
			Pill_ChangeSMin 	= 125.12f; //125.12
			Pill_ChangeSMax 	= 155.0f;//155				
			
			//set rooms or cameras offlines
			RoomsDis     = new string[0];
			Rooms_alphaDis = new float[0];

			
			// Bands are ten nights wide and tested in order; the last runs to night 99. A night below
			// 1, or above 99, matches no band, and the band-set fields keep whatever values they
			// already held.
			if(arcade_night >= 1 && arcade_night < 11)
			{
				//Basic things							
				AvailableChars = 3;
				// Night 1 gives 20 and night 10 gives 18.2.
				CharThreshold = getCharThreshold(arcade_night);	
				FountainWait_T = 3.0f;
				HideDeskWait_T = 1.5f;
				USE_ENERGY_SETTING = true;
				EnrgyLife =  290;
				HourToSec = 82;
				CharCameraMiss = 5;
				//==================
				
				Rooms = new string[]{"room_04","room_02","room_09","room_18"};
				// Rooms_alpha holds one value per entry of Rooms, in the same order; the two bands
				// up to night 20 use these four, and every later band empties both.
				Rooms_alpha = new float[]{ 0.323f,0.171f,0.424f,0.212f};
				
				
                //Set chances
				int girlUnderRate = 30;
				// Each second value is derived from the first, so under plus above and near plus
				// far both sum to 100; here under 30 gives above 70, and near 18 gives far 82.
				int girlAboveRate = 100 - girlUnderRate;
				
				int girlNearRate = 18;
				int girlFarRate = 100 - girlNearRate;
				
				// The element order must match the base's Under, Above, Near, Far layout.
				GirlChances = new int[]{ girlUnderRate ,girlAboveRate  , girlNearRate  , girlFarRate  };
					
				
				int fatUnderRate = 30;
					int fatAboveRate = 100 - fatUnderRate;
					
					int fatNearRate = 22;
					int fatFarRate = 100 - fatNearRate;
						
				FatChances = new int[]{ fatUnderRate ,fatAboveRate  , fatNearRate  , fatFarRate  };
				
				
				int skinnyUnderRate = 50;
				int skinnyAboveRate = 100 - skinnyUnderRate;
				
				int skinnyNearRate = 12;
				int skinnyFarRate = 100 - skinnyNearRate;
				
				SkinnyChances = new int[]{ skinnyUnderRate ,skinnyAboveRate  , skinnyNearRate  , skinnyFarRate  };
				
				
				// PZ_ChangeChance becomes the yes share of the base puzzle chance in Awake, giving
				// 50 yes to 50 no in this band.
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 50;
				PuzzleThreshHold = 28;
				PZ_ChangeSMin = 78.55f;  //78.55f
				PZ_ChangeSMax = 121.76f; //121.76f				
				
				//alter chal motor
				SteamMotor_Chal			= false;
				// The steam values are written even though the steam challenge is off in this
				// band.
				progSteamChargingSpeed 	= 50;			
				progSteamFadingSpeed 	= 10;			
				SteamThreshold			= 15.0f;
				
				
				//other options
				ThermoControl_Chal  = false;
				
				// Switching the pillar challenge off leaves the preset pillar timings from above
				// in the fields.
				PillarIcon_Chal		= false;
				
				
			}
			else if(arcade_night >= 11 && arcade_night < 21)
			{
				//Basic things							
				AvailableChars = 3;
				// Night 11 gives 18 and night 20 gives 16.2.
				CharThreshold = getCharThreshold(arcade_night);;	
				// Differs from the first band in fountain wait, energy life, hour length and
				// camera miss count; from here on these basic values are the same in every band.
				FountainWait_T = 4.0f;
				HideDeskWait_T = 1.5f;
				USE_ENERGY_SETTING = true;
				EnrgyLife =  300.0f;
				HourToSec = 85;
				CharCameraMiss = 4;
				//==================
				
				Rooms = new string[]{"room_04","room_02","room_09","room_18"};
				Rooms_alpha = new float[]{ 0.323f,0.171f,0.424f,0.212f};
				
				
                //Set chances
				int girlUnderRate = 30;
				int girlAboveRate = 100 - girlUnderRate;
				
				int girlNearRate = 24;
				int girlFarRate = 100 - girlNearRate;
				
				GirlChances = new int[]{ girlUnderRate ,girlAboveRate  , girlNearRate  , girlFarRate  };
					
				
				int fatUnderRate = 30;
					int fatAboveRate = 100 - fatUnderRate;
					
					int fatNearRate = 24;
					int fatFarRate = 100 - fatNearRate;
						
				FatChances = new int[]{ fatUnderRate ,fatAboveRate  , fatNearRate  , fatFarRate  };
				
				
				// Skinny under rises from 50 to 60 and skinny near from 12 to 22; all three chance
				// arrays then stay the same in every later band.
				int skinnyUnderRate = 60;
				int skinnyAboveRate = 100 - skinnyUnderRate;
				
				int skinnyNearRate = 22;
				int skinnyFarRate = 100 - skinnyNearRate;
				
				SkinnyChances = new int[]{ skinnyUnderRate ,skinnyAboveRate  , skinnyNearRate  , skinnyFarRate  };
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 55;
				PuzzleThreshHold = 25;
				PZ_ChangeSMin = 68.55f;
				PZ_ChangeSMax = 91.76f;									
				
				
				//alter chal motor
				SteamMotor_Chal			= true;
				// The steam challenge is first switched on in this band, with a threshold of 30.
				progSteamChargingSpeed 	= 60;			
				progSteamFadingSpeed 	= 5;			
				SteamThreshold			= 30.0f;
				
				//other option
				ThermoControl_Chal  = false;
				// Both extra challenges stay off until night 21.
				PillarIcon_Chal				= false;
				
			}
			else if(arcade_night >= 21 && arcade_night < 31)
			{
				//Basic things							
				AvailableChars = 3;
				CharThreshold = getCharThreshold(arcade_night);
				FountainWait_T = 4.0f;
				HideDeskWait_T = 1.5f;
				USE_ENERGY_SETTING = true;
				EnrgyLife =  300.0f;
				HourToSec = 85;
				CharCameraMiss = 4;
				//==================
				
				Rooms = new string[0];
				// From this band on no room list is given, so both room arrays are left empty.
				Rooms_alpha = new float[0];
				
				
                //Set chances
				int girlUnderRate = 30;
				int girlAboveRate = 100 - girlUnderRate;
				
				int girlNearRate = 24;
				int girlFarRate = 100 - girlNearRate;
				
				GirlChances = new int[]{ girlUnderRate ,girlAboveRate  , girlNearRate  , girlFarRate  };
					
				
				int fatUnderRate = 30;
					int fatAboveRate = 100 - fatUnderRate;
					
					int fatNearRate = 24;
					int fatFarRate = 100 - fatNearRate;
						
				FatChances = new int[]{ fatUnderRate ,fatAboveRate  , fatNearRate  , fatFarRate  };
				
				
				int skinnyUnderRate = 60;
				int skinnyAboveRate = 100 - skinnyUnderRate;
				
				int skinnyNearRate = 22;
				int skinnyFarRate = 100 - skinnyNearRate;
				
				SkinnyChances = new int[]{ skinnyUnderRate ,skinnyAboveRate  , skinnyNearRate  , skinnyFarRate  };
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 55;
				// The puzzle threshold shrinks across the eight bands from night 21: 22, 20, 18,
				// 18, 17, 17, 17, 16; the change window shortens along with it.
				PuzzleThreshHold = 22;
				PZ_ChangeSMin = 58.55f;
				PZ_ChangeSMax = 85.76f;
				
				//alter chal motor
				SteamMotor_Chal			= true;
				progSteamChargingSpeed 	= 60;			
				progSteamFadingSpeed 	= 5;			
				SteamThreshold			= 30.0f;
				
				// First band with the thermo and pillar challenges on; it repeats the preset
				// pillar values and raises the thermo speed from the preset 0.12 to 0.14.
				ThermoControl_Chal  = true;
				ThermoAutoSpeed	    = 0.14f;
				Thermo_EnergyIncreaseRatioSec = 2.0f;
				
				PillarIcon_Chal		= true;
				PillarThreshold		= 55.0f; //time of threshhold
				Pillar_ChangeChance = 55; //55%
				Pill_ChangeSMin 	= 125.12f; //125.12
				Pill_ChangeSMax 	= 155.0f;//155				
				

			}
			else if(arcade_night >= 31 && arcade_night < 41)
			{
				//Basic things							
				AvailableChars = 3;
				CharThreshold = getCharThreshold(arcade_night);
				FountainWait_T = 4.0f;
				HideDeskWait_T = 1.5f;
				USE_ENERGY_SETTING = true;
				EnrgyLife =  300.0f;
				HourToSec = 85;
				CharCameraMiss = 4;
				//==================
				
				Rooms = new string[0];
				Rooms_alpha = new float[0];
				
				
                //Set chances
				int girlUnderRate = 30;
				int girlAboveRate = 100 - girlUnderRate;
				
				int girlNearRate = 24;
				int girlFarRate = 100 - girlNearRate;
				
				GirlChances = new int[]{ girlUnderRate ,girlAboveRate  , girlNearRate  , girlFarRate  };
					
				
				int fatUnderRate = 30;
					int fatAboveRate = 100 - fatUnderRate;
					
					int fatNearRate = 24;
					int fatFarRate = 100 - fatNearRate;
						
				FatChances = new int[]{ fatUnderRate ,fatAboveRate  , fatNearRate  , fatFarRate  };
				
				
				int skinnyUnderRate = 60;
				int skinnyAboveRate = 100 - skinnyUnderRate;
				
				int skinnyNearRate = 22;
				int skinnyFarRate = 100 - skinnyNearRate;
				
				SkinnyChances = new int[]{ skinnyUnderRate ,skinnyAboveRate  , skinnyNearRate  , skinnyFarRate  };
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 55;
				PuzzleThreshHold = 20;
				PZ_ChangeSMin = 52.55f;
				PZ_ChangeSMax = 75.76f;
				
				//alter chal motor
				SteamMotor_Chal			= true;
				progSteamChargingSpeed 	= 60;			
				progSteamFadingSpeed 	= 5;			
				// The steam threshold falls from 30 to 25 here, then to 22, 20 and 17 in the bands
				// from night 71.
				SteamThreshold			= 25.0f;
				
				ThermoControl_Chal  = true;
				ThermoAutoSpeed	    = 0.155f;
				Thermo_EnergyIncreaseRatioSec = 2.0f;
				
				PillarIcon_Chal		= true;
				// The pillar threshold drops to 45 and its change window to 105.12 to 145; from
				// night 41 the threshold is 42.
				PillarThreshold		= 45.0f; //time of threshhold
				Pillar_ChangeChance = 55; //55%
				Pill_ChangeSMin 	= 105.12f;
				Pill_ChangeSMax 	= 145.0f;
				
							
	
			}
			else if(arcade_night >= 41 && arcade_night < 51)
			{
				//Basic things							
				AvailableChars = 3;
				CharThreshold = getCharThreshold(arcade_night);
				FountainWait_T = 4.0f;
				HideDeskWait_T = 1.5f;
				USE_ENERGY_SETTING = true;
				EnrgyLife =  300.0f;
				HourToSec = 85;
				CharCameraMiss = 4;
				//==================
				
				Rooms = new string[0];
				Rooms_alpha = new float[0];
				
				
                //Set chances
				int girlUnderRate = 30;
				int girlAboveRate = 100 - girlUnderRate;
				
				int girlNearRate = 24;
				int girlFarRate = 100 - girlNearRate;
				
				GirlChances = new int[]{ girlUnderRate ,girlAboveRate  , girlNearRate  , girlFarRate  };
					
				
				int fatUnderRate = 30;
					int fatAboveRate = 100 - fatUnderRate;
					
					int fatNearRate = 24;
					int fatFarRate = 100 - fatNearRate;
						
				FatChances = new int[]{ fatUnderRate ,fatAboveRate  , fatNearRate  , fatFarRate  };
				
				
				int skinnyUnderRate = 60;
				int skinnyAboveRate = 100 - skinnyUnderRate;
				
				int skinnyNearRate = 22;
				int skinnyFarRate = 100 - skinnyNearRate;
				
				SkinnyChances = new int[]{ skinnyUnderRate ,skinnyAboveRate  , skinnyNearRate  , skinnyFarRate  };
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 55;
				PuzzleThreshHold = 18;
				PZ_ChangeSMin = 45.55f;
				PZ_ChangeSMax = 68.76f;
				
				//alter chal motor
				SteamMotor_Chal			= true;
				progSteamChargingSpeed 	= 60;			
				progSteamFadingSpeed 	= 5;			
				SteamThreshold			= 25.0f;
				
				ThermoControl_Chal  = true;
				// The thermo speed keeps rising band by band: 0.16 here, then 0.177, 0.18, 0.19,
				// 0.25 and 0.267.
				ThermoAutoSpeed	    = 0.16f;
				Thermo_EnergyIncreaseRatioSec = 2.0f;
				
				PillarIcon_Chal		= true;
				PillarThreshold		= 42.0f; //time of threshhold
				Pillar_ChangeChance = 55; //55%
				Pill_ChangeSMin 	= 105.12f;
				Pill_ChangeSMax 	= 145.0f;
				
			}
			else if(arcade_night >= 51 && arcade_night < 61)
			{
				//Basic things							
				AvailableChars = 3;
				CharThreshold = getCharThreshold(arcade_night);
				FountainWait_T = 4.0f;
				HideDeskWait_T = 1.5f;
				USE_ENERGY_SETTING = true;
				EnrgyLife =  300.0f;
				HourToSec = 85;
				CharCameraMiss = 4;
				//==================
				
				Rooms = new string[0];
				Rooms_alpha = new float[0];
				
				
                //Set chances
				int girlUnderRate = 30;
				int girlAboveRate = 100 - girlUnderRate;
				
				int girlNearRate = 24;
				int girlFarRate = 100 - girlNearRate;
				
				GirlChances = new int[]{ girlUnderRate ,girlAboveRate  , girlNearRate  , girlFarRate  };
					
				
				int fatUnderRate = 30;
					int fatAboveRate = 100 - fatUnderRate;
					
					int fatNearRate = 24;
					int fatFarRate = 100 - fatNearRate;
						
				FatChances = new int[]{ fatUnderRate ,fatAboveRate  , fatNearRate  , fatFarRate  };
				
				
				int skinnyUnderRate = 60;
				int skinnyAboveRate = 100 - skinnyUnderRate;
				
				int skinnyNearRate = 22;
				int skinnyFarRate = 100 - skinnyNearRate;
				
				SkinnyChances = new int[]{ skinnyUnderRate ,skinnyAboveRate  , skinnyNearRate  , skinnyFarRate  };
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 55;
				PuzzleThreshHold = 18;
				PZ_ChangeSMin = 45.55f;
				PZ_ChangeSMax = 68.76f;
				
				//alter chal motor
				SteamMotor_Chal			= true;
				progSteamChargingSpeed 	= 60;			
				progSteamFadingSpeed 	= 5;			
				SteamThreshold			= 25.0f;
				
				ThermoControl_Chal  = true;
				ThermoAutoSpeed	    = 0.177f;
				Thermo_EnergyIncreaseRatioSec = 2.0f;
				
				PillarIcon_Chal		= true;
				PillarThreshold		= 42.0f; //time of threshhold
				Pillar_ChangeChance = 55; //55%
				// This band keeps the previous band's puzzle and steam values and differs only in
				// thermo speed and the pillar window, now 95.12 to 135.
				Pill_ChangeSMin 	= 95.12f;
				Pill_ChangeSMax 	= 135.0f;
				
			}
			else if(arcade_night >= 61 && arcade_night < 71)
			{
				//Basic things							
				AvailableChars = 3;
				CharThreshold = getCharThreshold(arcade_night);
				FountainWait_T = 4.0f;
				HideDeskWait_T = 1.5f;
				USE_ENERGY_SETTING = true;
				EnrgyLife =  300.0f;
				HourToSec = 85;
				CharCameraMiss = 4;
				//==================
				
				Rooms = new string[0];
				Rooms_alpha = new float[0];
				
				
                //Set chances
				int girlUnderRate = 30;
				int girlAboveRate = 100 - girlUnderRate;
				
				int girlNearRate = 24;
				int girlFarRate = 100 - girlNearRate;
				
				GirlChances = new int[]{ girlUnderRate ,girlAboveRate  , girlNearRate  , girlFarRate  };
					
				
				int fatUnderRate = 30;
					int fatAboveRate = 100 - fatUnderRate;
					
					int fatNearRate = 24;
					int fatFarRate = 100 - fatNearRate;
						
				FatChances = new int[]{ fatUnderRate ,fatAboveRate  , fatNearRate  , fatFarRate  };
				
				
				int skinnyUnderRate = 60;
				int skinnyAboveRate = 100 - skinnyUnderRate;
				
				int skinnyNearRate = 22;
				int skinnyFarRate = 100 - skinnyNearRate;
				
				SkinnyChances = new int[]{ skinnyUnderRate ,skinnyAboveRate  , skinnyNearRate  , skinnyFarRate  };
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 55;
				PuzzleThreshHold = 17;
				PZ_ChangeSMin = 40.55f;
				PZ_ChangeSMax = 60.76f;
				
				//alter chal motor
				SteamMotor_Chal			= true;
				progSteamChargingSpeed 	= 60;			
				progSteamFadingSpeed 	= 5;			
				SteamThreshold			= 25.0f;
				
				ThermoControl_Chal  = true;
				ThermoAutoSpeed	    = 0.18f;
				Thermo_EnergyIncreaseRatioSec = 2.0f;
				
				PillarIcon_Chal		= true;
				PillarThreshold		= 42.0f; //time of threshhold
				Pillar_ChangeChance = 55; //55%
				Pill_ChangeSMin 	= 95.12f;
				// The pillar window narrows to 95.12 to 130 and stays there through night 99.
				Pill_ChangeSMax 	= 130.0f;
				
			}
			else if(arcade_night >= 71 && arcade_night < 81)
			{
				//Basic things							
				AvailableChars = 3;
				// From night 71 on, getCharThreshold returns its floor of 6, so this band and
				// every later one get 6.
				CharThreshold = getCharThreshold(arcade_night);
				FountainWait_T = 4.0f;
				HideDeskWait_T = 1.5f;
				USE_ENERGY_SETTING = true;
				EnrgyLife =  300.0f;
				HourToSec = 85;
				CharCameraMiss = 4;
				//==================
				
				Rooms = new string[0];
				Rooms_alpha = new float[0];
				
				
                //Set chances
				int girlUnderRate = 30;
				int girlAboveRate = 100 - girlUnderRate;
				
				int girlNearRate = 24;
				int girlFarRate = 100 - girlNearRate;
				
				GirlChances = new int[]{ girlUnderRate ,girlAboveRate  , girlNearRate  , girlFarRate  };
					
				
				int fatUnderRate = 30;
					int fatAboveRate = 100 - fatUnderRate;
					
					int fatNearRate = 24;
					int fatFarRate = 100 - fatNearRate;
						
				FatChances = new int[]{ fatUnderRate ,fatAboveRate  , fatNearRate  , fatFarRate  };
				
				
				int skinnyUnderRate = 60;
				int skinnyAboveRate = 100 - skinnyUnderRate;
				
				int skinnyNearRate = 22;
				int skinnyFarRate = 100 - skinnyNearRate;
				
				SkinnyChances = new int[]{ skinnyUnderRate ,skinnyAboveRate  , skinnyNearRate  , skinnyFarRate  };
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 55;
				PuzzleThreshHold = 17;
				PZ_ChangeSMin = 40.55f;
				PZ_ChangeSMax = 60.76f;
				
				//alter chal motor
				SteamMotor_Chal			= true;
				progSteamChargingSpeed 	= 60;			
				progSteamFadingSpeed 	= 5;			
				SteamThreshold			= 22.0f;
				
				ThermoControl_Chal  = true;
				ThermoAutoSpeed	    = 0.19f;
				// The thermo energy ratio goes from 2 to 3 here and stays at 3 in the later bands.
				Thermo_EnergyIncreaseRatioSec = 3.0f;
				
				PillarIcon_Chal		= true;
				PillarThreshold		= 42.0f; //time of threshhold
				Pillar_ChangeChance = 55; //55%
				Pill_ChangeSMin 	= 95.12f;
				Pill_ChangeSMax 	= 130.0f;
				
			}
			else if(arcade_night >= 81 && arcade_night < 91)
			{
				//Basic things							
				AvailableChars = 3;
				CharThreshold = getCharThreshold(arcade_night);
				FountainWait_T = 4.0f;
				HideDeskWait_T = 1.5f;
				USE_ENERGY_SETTING = true;
				EnrgyLife =  300.0f;
				HourToSec = 85;
				CharCameraMiss = 4;
				//==================
				
				Rooms = new string[0];
				Rooms_alpha = new float[0];
				
				
                //Set chances
				int girlUnderRate = 30;
				int girlAboveRate = 100 - girlUnderRate;
				
				int girlNearRate = 24;
				int girlFarRate = 100 - girlNearRate;
				
				GirlChances = new int[]{ girlUnderRate ,girlAboveRate  , girlNearRate  , girlFarRate  };
					
				
				int fatUnderRate = 30;
					int fatAboveRate = 100 - fatUnderRate;
					
					int fatNearRate = 24;
					int fatFarRate = 100 - fatNearRate;
						
				FatChances = new int[]{ fatUnderRate ,fatAboveRate  , fatNearRate  , fatFarRate  };
				
				
				int skinnyUnderRate = 60;
				int skinnyAboveRate = 100 - skinnyUnderRate;
				
				int skinnyNearRate = 22;
				int skinnyFarRate = 100 - skinnyNearRate;
				
				SkinnyChances = new int[]{ skinnyUnderRate ,skinnyAboveRate  , skinnyNearRate  , skinnyFarRate  };
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 55;
				PuzzleThreshHold = 17;
				PZ_ChangeSMin = 40.55f;
				PZ_ChangeSMax = 60.76f;
				
				//alter chal motor
				SteamMotor_Chal			= true;
				progSteamChargingSpeed 	= 60;			
				progSteamFadingSpeed 	= 5;			
				// Differs from the previous band only in steam threshold and thermo speed.
				SteamThreshold			= 20.0f;
				
				ThermoControl_Chal  = true;
				ThermoAutoSpeed	    = 0.25f;
				Thermo_EnergyIncreaseRatioSec = 3.0f;
				
				PillarIcon_Chal		= true;
				PillarThreshold		= 42.0f; //time of threshhold
				Pillar_ChangeChance = 55; //55%
				Pill_ChangeSMin 	= 95.12f;
				Pill_ChangeSMax 	= 130.0f;
				
			}
			//==== 91-99 ==
			else if(arcade_night >= 91 && arcade_night <= 99)
			{
				//Basic things							
				AvailableChars = 3;
				CharThreshold = getCharThreshold(arcade_night);
				FountainWait_T = 4.0f;
				HideDeskWait_T = 1.5f;
				USE_ENERGY_SETTING = true;
				EnrgyLife =  300.0f;
				HourToSec = 85;
				CharCameraMiss = 4;
				//==================
				
				Rooms = new string[0];
				Rooms_alpha = new float[0];
				
				
                //Set chances
				int girlUnderRate = 30;
				int girlAboveRate = 100 - girlUnderRate;
				
				int girlNearRate = 24;
				int girlFarRate = 100 - girlNearRate;
				
				GirlChances = new int[]{ girlUnderRate ,girlAboveRate  , girlNearRate  , girlFarRate  };
					
				
				int fatUnderRate = 30;
					int fatAboveRate = 100 - fatUnderRate;
					
					int fatNearRate = 24;
					int fatFarRate = 100 - fatNearRate;
						
				FatChances = new int[]{ fatUnderRate ,fatAboveRate  , fatNearRate  , fatFarRate  };
				
				
				int skinnyUnderRate = 60;
				int skinnyAboveRate = 100 - skinnyUnderRate;
				
				int skinnyNearRate = 22;
				int skinnyFarRate = 100 - skinnyNearRate;
				
				SkinnyChances = new int[]{ skinnyUnderRate ,skinnyAboveRate  , skinnyNearRate  , skinnyFarRate  };
				
				Puzzle_4Tiles_Chal = true;
				PZ_ChangeChance = 55;
				// The lowest puzzle settings: a threshold of 16 and a change window of 35.55 to
				// 55.76.
				PuzzleThreshHold = 16;
				PZ_ChangeSMin = 35.55f;
				PZ_ChangeSMax = 55.76f;
				
				//alter chal motor
				SteamMotor_Chal			= true;
				progSteamChargingSpeed 	= 60;			
				progSteamFadingSpeed 	= 5;			
				// The steam threshold reaches its lowest value, 17.
				SteamThreshold			= 17.0f;
				
				ThermoControl_Chal  = true;
				ThermoAutoSpeed	    = 0.267f;
				Thermo_EnergyIncreaseRatioSec = 3.0f;
				
				PillarIcon_Chal		= true;
				PillarThreshold		= 42.0f; //time of threshhold
				Pillar_ChangeChance = 55; //55%
				Pill_ChangeSMin 	= 95.12f;
				Pill_ChangeSMax 	= 130.0f;
				
			}
		}

}
