/*
 * Builds the tuning values for one session from a night key and a difficulty, and writes them into
 * fields inherited from ArcadeManager. SetNightValue is the only entry point. With arcade mode
 * off, it picks the Normal or Hard table and then the branch whose string matches the night. With
 * arcade mode on, it skips both tables and calls SetArcadeNightValues. Each matched branch writes
 * the same set of fields, so a later call replaces an earlier night in full, and each one clears
 * IS_SetFromCode, the flag that OnEnable checks after running the base setup.
 */
using UnityEngine;

/// <summary>
/// Inherits from ArcadeManager or its bases every tuning field assigned below, plus
/// ARCADE_MODE_IS_ON and SetArcadeNightValues. This class declares only IS_SetFromCode and adds the
/// per-night preset tables.
/// </summary>
public class NightsChallengeSetup : ArcadeManager
{
    /// <summary>
    /// Puts the next field under its own heading in the Unity Inspector. Unity serializes that
    /// public bool, so its starting value can come from the Inspector or the scene. A matched
    /// branch of SetNightValue resets it to false.
    /// </summary>
    [Header("Set Values From Code")]
    public bool IS_SetFromCode;
    /// <summary>
    /// Runs when Unity enables the component. It calls the base OnEnable first so the ArcadeManager
    /// setup still happens, then only logs an error when the flag is set. It assigns no tuning
    /// values itself.
    /// </summary>
    public override
    void OnEnable()
    {
        base.OnEnable();
        // Nothing else in this class clears the flag except a matched branch of SetNightValue. The
        // error therefore appears when the component is enabled while the flag is still on, either
        // because it was left on in the Inspector or because no matching SetNightValue call has
        // run yet.
        if (IS_SetFromCode)
        {
            Debug.LogError("Code is not Implemented yet by Galnorix");
        }
    }
    /// <summary>
    /// Picks one preset by exact, case-sensitive string equality on _night. "1" matches, but "01",
    /// " 1" or "Demo" match nothing, and a null _night also compares false. A miss leaves every
    /// field holding whatever it already had and reports nothing. The valid keys are "1" to "7" and
    /// "demo" in both tables.
    /// </summary>
    public
    void SetNightValue(string _night, DiffGame _diff)
    {
      
        // Both difficulty blocks need ARCADE_MODE_IS_ON to be false and the final call needs it to
        // be true, so at most one of the three paths writes values on a given call. Any DiffGame
        // value other than Normal or Hard, with arcade mode off, writes nothing.
        if (_diff == DiffGame.Normal && ARCADE_MODE_IS_ON == false)
        {
            //Night 1
            if (_night == "1")
            {
                // NightNumber follows the key, except that both demo branches also write 1.
                // NightNumber alone therefore cannot tell night 1 from the demo.
                NightNumber = 1;
                AvailableChars = 1;
                // In the Normal table CharThreshold goes 30, 28, 28, 28, 24, 20, 15 across nights
                // 1 to 7. The Hard table runs 15, 15, 14, 14, 14, 9, 9, so Normal night 1 starts
                // at twice the Hard value.
                CharThreshold = 30f;

                // Red light for Extended Hide Time
                FountainWait_T = 3f;
                // Normal keeps the fountain wait at 3 on every night and moves the desk wait from
                // 1.5 to 2 from night 4 on. Hard pushes the desk wait to 3 on nights 4 and 5, then
                // drops both waits to 2 on nights 6 and 7.
                HideDeskWait_T = 1.5f;

                USE_ENERGY_SETTING = true;
                // Normal energy grows from 240 on night 1 to 320 on nights 5 and 6, then falls to
                // 310 on night 7. Hard holds 240 on most nights and drops to 230 on nights 2 and
                // 7. HourToSec stays between 70 and 100 across both tables.
                EnrgyLife = 240f;
                HourToSec = 70f;

                // Both walk values are whole numbers: 90 here and in the Normal demo, 67 to 70 on
                // later Normal nights, and as low as 50 in Hard. CharCameraMiss is 5 in each
                // Normal branch and 4 or 5 in Hard.
                Walk_A_Ch = 90;
                WalkAway_A_Ch = 90;
                CharCameraMiss = 5;

                // Changing One Char
                CharStartTime_Min = 55.12f;
                // CharStartTime_Min stays below CharStartTime_Max in every branch. Here the window
                // is 128.2 minus 55.12, which is 73.08 wide and the widest in the file. Normal
                // night 2 narrows it to 61.2 minus 45.12, which is 16.08.
                CharStartTime_Max = 128.2f;
                // Changing One Char End


                // Girl Prop.
                GirlISAwake = true;
                GirlAggression = 15;
                // Each Girl, Fat and Skinny chance array holds four ints. In every branch the
                // first two add up to 100 and the last two add up to 100, here 30+70 and 10+90, so
                // keep both pairs summing to 100 when tuning. A new array is allocated on each
                // call, so the earlier array object is replaced rather than edited in place.
                GirlChances = new int[] { 30, 70, 10, 90 };
                // Every _MoveSMin in the file is set below its _MoveSMax partner; here the gap is
                // 105 minus 70, which is 35. Later nights shrink such gaps, down to 0.92 for Girl
                // on Hard nights 4 to 7.
                Girl_MoveSMin = 70f;   // Should not be less then 30f
                Girl_MoveSMax = 105f;   // Should not be less then 50f

                // Fat Prop.
                FatISAwake = false;
                // Fat is not awake on this night, yet its aggression, chances and move bounds are
                // still written. No value from an earlier call survives into this night, and the
                // same holds for the disabled room challenges below.
                FatAggression = 1;
                FatChances = new int[] { 30, 70, 20, 80 };
                Fat_MoveSMin = 5f;
                Fat_MoveSMax = 12f;

                // Skinny Prop.
                SkinnyISAwake = true;
                SkinnyAggression = 12;
                // Skinny's first pair is an even 50/50 split here. Later Normal nights move it to
                // 55/45 and, on night 5, to 70/30.
                SkinnyChances = new int[] { 50, 50, 10, 90 };
                Skinny_MoveSMin = 77f; // Should not be less then 50f
                Skinny_MoveSMax = 100f; // Should not be less then 50f

                // Days ON Map
                Rooms = new string[] { "room_04", "room_02", "room_09", "room_18" };
                // Rooms and Rooms_alpha have the same length in every branch, as do RoomsDis and
                // Rooms_alphaDis, so entries at the same index line up. Adding a room name without
                // its alpha value, or the reverse, breaks that match.
                Rooms_alpha = new float[] { 0.323f, 0.171f, 0.424f, 0.212f };

                // Days OFF Map
                RoomsDis = new string[] { "room_20", "room_06", "room_08", "room_17", "room_21"};
                // The off-map list has five entries against four on the map. In both tables these
                // four arrays are identical between night 1 and the demo branch.
                Rooms_alphaDis = new float[] { 0.623f, 0.451f, 0.340f, 0.542f, 0.320f };

                // Rooms - SteamMotor
                SteamMotor_Chal = false;
                // SteamMotor_Chal is false here, but the speeds and threshold are still set, so no
                // steam value from an earlier call remains.
                progSteamChargingSpeed = 50f;
                progSteamFadingSpeed = 10f;
                SteamThreshold = 15f;

                // Puzzle_4Tiles_Chal is true in every branch of both tables, so only its chance,
                // threshold and change bounds vary with night and difficulty.
                Puzzle_4Tiles_Chal = true;
                PZ_ChangeChance = 45;
                // The Normal table drops PuzzleThreshHold from 40 on night 1 to 18 on nights 6 and
                // 7. Hard keeps it between 15 and 20.
                PuzzleThreshHold = 40;
                PZ_ChangeSMin = 78.55f;
                PZ_ChangeSMax = 121.76f; // Should not be less then 30f.


                // Rooms - Thermostat
                ThermoControl_Chal = false;
                // The thermostat challenge is off on night 1 and the demo in both tables and on
                // from night 2 onward. Once on, Normal ThermoAutoSpeed climbs 0.15, 0.16, 0.17,
                // 0.24, 0.32, 0.36, while Hard holds 0.5 or 0.6.
                ThermoAutoSpeed = 0.5f;
                Thermo_EnergyIncreaseRatioSec = 4f;


                // Rooms - PillarLight
                PillarIcon_Chal = false;
                // The pillar challenge is off until night 5 in both tables. The 5 to 12 bounds
                // written while it is off give way to far larger ones once it is on, such as
                // 125.12 to 155 on Normal night 5.
                PillarThreshold = 15;
                Pillar_ChangeChance = 40;
                Pill_ChangeSMin = 5f;
                Pill_ChangeSMax = 12f;

                // Clearing the flag here stops a later OnEnable on this component from logging the
                // error. Only a matched branch clears it; an unknown night key does not.
                IS_SetFromCode = false;
                // Normal night 1 is the only branch that writes a log line, so the console shows
                // no such message for any other night or for Hard.
                Debug.Log("Night 01");
            }

                // Night 2
            else if (_night == "2")
            {
                // Night 2 raises AvailableChars to 2 and is the first Normal night with the
                // thermostat challenge on.
                NightNumber = 2;
                AvailableChars = 2;
                CharThreshold = 28f;

                // Red light for Extended Hide Time
                FountainWait_T = 3f;
                HideDeskWait_T = 1.5f;


                USE_ENERGY_SETTING = true;
                EnrgyLife = 290f;
                // HourToSec rises from 70 to 82 here and stays at 82 through Normal night 6.
                HourToSec = 82f;

                Walk_A_Ch = 67;
                // In the Normal table this is the only night where the two walk values differ, 67
                // against 70.
                WalkAway_A_Ch = 70;
                CharCameraMiss = 5;

                // Changing One Char
                CharStartTime_Min = 45.12f;
                CharStartTime_Max = 61.2f;
                // Changing One Char End

                // Girl Prop.
                GirlISAwake = true;
                GirlAggression = 15;
                GirlChances = new int[] { 30, 70, 10, 90 };

                Girl_MoveSMin = 80f;
                Girl_MoveSMax = 105f;

                // Fat Prop.
                FatISAwake = false;
                FatAggression = 1;
                FatChances = new int[] { 30, 70, 20, 80 };
                Fat_MoveSMin = 5f;
                Fat_MoveSMax = 12f;


                // Skinny Prop.
                SkinnyISAwake = true;
                SkinnyAggression = 15;
                SkinnyChances = new int[] { 50, 50, 10, 90 };
                Skinny_MoveSMin = 80f;
                Skinny_MoveSMax = 110f;

            
                // Days ON Map
                Rooms = new string[] { "room_04", "room_12", "room_06", "room_22" };
                // Three of the four room names change from night 1, but the four alpha values are
                // reused in the same order.
                Rooms_alpha = new float[] { 0.323f, 0.171f, 0.424f, 0.212f };

                // Days OFF Map
                RoomsDis = new string[] { "room_20", "room_06", "room_08",  "room_21"};
                // room_17 and its alpha 0.542 are gone from the night 1 off-map lists, leaving
                // four names and four alphas.
                Rooms_alphaDis = new float[] { 0.623f, 0.451f, 0.340f , 0.320f };

                // Rooms - SteamMotor
                SteamMotor_Chal = false;
                progSteamChargingSpeed = 50f;
                progSteamFadingSpeed = 10f;
                SteamThreshold = 15f;

                Puzzle_4Tiles_Chal = true;
                PZ_ChangeChance = 45;
                PuzzleThreshHold = 27;
                PZ_ChangeSMin = 68.55f;
                PZ_ChangeSMax = 81.76f;


                // Rooms - Thermostat
                ThermoControl_Chal = true;
                // With the thermostat now on, this night uses the lowest auto speed in the file,
                // 0.15, and a ratio of 2 against the 4 written on night 1.
                ThermoAutoSpeed = 0.15f;
                Thermo_EnergyIncreaseRatioSec = 2f;

                // Rooms - PillarLight
                PillarIcon_Chal = false;
                PillarThreshold = 15;
                Pillar_ChangeChance = 40;
                Pill_ChangeSMin = 5f;
                Pill_ChangeSMax = 12f;

                IS_SetFromCode = false;
                
                
            }
                // Night 3
            else if (_night == "3")
            {
                // AvailableChars reaches 3 here and stays at 3 for the rest of both tables. This
                // is also the first Normal night with Fat awake.
                NightNumber = 3;
                AvailableChars = 3;
                CharThreshold = 28f;

                // Red light for Extended Hide Time
                FountainWait_T = 3f;
                HideDeskWait_T = 1.5f;


                USE_ENERGY_SETTING = true;
                EnrgyLife = 300f;
                HourToSec = 82f;

                Walk_A_Ch = 70;
                WalkAway_A_Ch = 70;
                CharCameraMiss = 5;

                // Changing One Char
                CharStartTime_Min = 48.12f;
                CharStartTime_Max = 68.2f;
                // Changing One Char End

                // Girl Prop.
                GirlISAwake = true;
                GirlAggression = 15;
                GirlChances = new int[] { 30, 70, 10, 90 };

                Girl_MoveSMin = 80f;
                Girl_MoveSMax = 105f;

                // Fat Prop.
                FatISAwake = true;
                FatAggression = 20;
                // Fat's first pair is 0 and 100 on every night where Fat is awake, in both tables,
                // while the nights with Fat asleep keep 30 and 70.
                FatChances = new int[] { 0, 100, 20, 80 };
                Fat_MoveSMin = 78.21f;
                Fat_MoveSMax = 112.810f;


                // Skinny Prop.
                SkinnyISAwake = true;
                SkinnyAggression = 15;
                SkinnyChances = new int[] { 50, 50, 10, 90 };
                Skinny_MoveSMin = 80f;
                Skinny_MoveSMax = 110f;

            
                // Days ON Map
                Rooms = new string[] { "room_04", "room_06", "room_22", "room_18" };
                Rooms_alpha = new float[] { 0.323f, 0.171f, 0.424f, 0.212f };

                // Days OFF Map
                RoomsDis = new string[] { "room_20", "room_06",  "room_21"};        // Remove Forest
                // The off-map names and their alphas both shrink to three entries. The alphas
                // differ from night 2 for the same names; room_06, for example, goes from 0.451 to
                // 0.251.
                Rooms_alphaDis = new float[] { 0.123f, 0.251f, 0.340f };

                // Rooms - SteamMotor
                SteamMotor_Chal = false;
                progSteamChargingSpeed = 50f;
                progSteamFadingSpeed = 10f;
                SteamThreshold = 15f;

                Puzzle_4Tiles_Chal = true;
                PZ_ChangeChance = 45;
                PuzzleThreshHold = 27;
                PZ_ChangeSMin = 68.55f;
                PZ_ChangeSMax = 81.76f;


                // Rooms - Thermostat
                ThermoControl_Chal = true;
                ThermoAutoSpeed = 0.16f;
                Thermo_EnergyIncreaseRatioSec = 2f;

                // Rooms - PillarLight
                PillarIcon_Chal = false;
                PillarThreshold = 15;
                Pillar_ChangeChance = 40;
                Pill_ChangeSMin = 5f;
                Pill_ChangeSMax = 12f;

                IS_SetFromCode = false;
                
            }
                // Night 4
            else if (_night == "4")
            {
                // Night 4 is the first night in both tables to turn on the steam motor challenge.
                NightNumber = 4;
                AvailableChars = 3;
                CharThreshold = 28f;

                // Red light for Extended Hide Time
                FountainWait_T = 3f;
                HideDeskWait_T = 2f;

                USE_ENERGY_SETTING = true;
                EnrgyLife = 310f;
                HourToSec = 82f;

                Walk_A_Ch = 70;
                WalkAway_A_Ch = 70;
                CharCameraMiss = 5;

                // Changing One Char
                CharStartTime_Min = 44.12f;
                CharStartTime_Max = 68.2f;
                // Changing One Char End

                // Girl Prop.
                GirlISAwake = true;
                GirlAggression = 15;
                GirlChances = new int[] { 30, 70, 18, 82 };

                Girl_MoveSMin = 76.20f;
                Girl_MoveSMax = 95.12f;

                // Fat Prop.
                FatISAwake = true;
                FatAggression = 17;
                FatChances = new int[] { 0, 100, 18, 82 };
                Fat_MoveSMin = 68.21f;
                Fat_MoveSMax = 82.810f;


                // Skinny Prop.
                SkinnyISAwake = true;
                SkinnyAggression = 18;
                SkinnyChances = new int[] { 55, 45, 15, 85 };
                Skinny_MoveSMin = 69.21f;
                Skinny_MoveSMax = 88.21f;

            
                // Days ON Map
                Rooms = new string[] { "room_06"};
                // The on-map list shrinks to a single room here, with one matching alpha.
                Rooms_alpha = new float[] { 0.323f};

                // Days OFF Map
                RoomsDis = new string[] { "room_20", "room_06",  "room_21"};        // Remove Forest
                Rooms_alphaDis = new float[] { 0.123f, 0.251f, 0.340f };

                // Rooms - SteamMotor
                SteamMotor_Chal = true;
                // With the steam motor on, charging speed rises to 60 and fading speed drops to 5,
                // against the 50 and 10 used while it was off. The threshold doubles from 15 to
                // 30.
                progSteamChargingSpeed = 60f;
                progSteamFadingSpeed = 5f;
                SteamThreshold = 30f;

                Puzzle_4Tiles_Chal = true;
                PZ_ChangeChance = 45;
                PuzzleThreshHold = 25;
                PZ_ChangeSMin = 48.55f;
                PZ_ChangeSMax = 61.76f;


                // Rooms - Thermostat
                ThermoControl_Chal = true;
                ThermoAutoSpeed = 0.17f;
                Thermo_EnergyIncreaseRatioSec = 3f;

                // Rooms - PillarLight
                PillarIcon_Chal = false;
                PillarThreshold = 15;
                Pillar_ChangeChance = 40;
                Pill_ChangeSMin = 5f;
                Pill_ChangeSMax = 12f;

                IS_SetFromCode = false;
                
            }
                // Night 5
            else if (_night == "5")
            {
                NightNumber = 5;
                AvailableChars = 3;
                CharThreshold = 24f;

                // Red light for Extended Hide Time
                FountainWait_T = 3f;
                HideDeskWait_T = 2f;

                USE_ENERGY_SETTING = true;
                EnrgyLife = 320f;
                HourToSec = 82f;

                Walk_A_Ch = 70;
                WalkAway_A_Ch = 70;
                CharCameraMiss = 5;

                // Changing One Char
                CharStartTime_Min = 44.12f;
                CharStartTime_Max = 68.2f;
                // Changing One Char End

                // Girl Prop.
                GirlISAwake = true;
                GirlAggression = 12;
                GirlChances = new int[] { 30, 70, 17, 83 };

                Girl_MoveSMin = 66.20f;
                Girl_MoveSMax = 75.12f;

                // Fat Prop.
                FatISAwake = true;
                FatAggression = 17;
                FatChances = new int[] { 0, 100, 15, 85 };
                Fat_MoveSMin = 58.21f;
                Fat_MoveSMax = 82.810f;


                // Skinny Prop.
                SkinnyISAwake = true;
                SkinnyAggression = 13;
                SkinnyChances = new int[] { 70, 30, 12, 88 };
                Skinny_MoveSMin = 59.21f;
                Skinny_MoveSMax = 68.21f;

            
                // Days ON Map
                Rooms = new string[] { };
                // From night 5 onward all four room arrays are empty arrays rather than null. Code
                // reading their Length sees 0, and a loop over them runs no steps.
                Rooms_alpha = new float[] { };

                // Days OFF Map
                RoomsDis = new string[] { };        // Remove Forest
                Rooms_alphaDis = new float[] {  };

                // Rooms - SteamMotor
                SteamMotor_Chal = true;
                progSteamChargingSpeed = 60f;
                progSteamFadingSpeed = 5f;
                SteamThreshold = 30f;

                Puzzle_4Tiles_Chal = true;
                PZ_ChangeChance = 45;
                PuzzleThreshHold = 25;
                PZ_ChangeSMin = 78.55f;
                PZ_ChangeSMax = 91.76f;


                // Rooms - Thermostat
                ThermoControl_Chal = true;
                ThermoAutoSpeed = 0.24f;
                Thermo_EnergyIncreaseRatioSec = 4f;

                // Rooms - PillarLight
                PillarIcon_Chal = true;
                // Night 5 turns on the pillar challenge in both tables. Its threshold of 55 is the
                // highest pillar threshold in the file; Normal nights 6 and 7 bring it down to 32.
                PillarThreshold = 55;
                Pillar_ChangeChance = 55;
                Pill_ChangeSMin = 125.12f; // Should not be less then 10f.
                Pill_ChangeSMax = 155f;

                IS_SetFromCode = false;
                
            }
                // Night 6
            else if (_night == "6")
            {
                // Night 6 keeps most night 5 fields but lowers CharThreshold to 20. It also lifts
                // Fat aggression from 17 to 27 and Fat's second pair from 15/85 to 30/70.
                NightNumber = 6;
                AvailableChars = 3;
                CharThreshold = 20f;

                // Red light for Extended Hide Time
                FountainWait_T = 3f;
                HideDeskWait_T = 2f;

                USE_ENERGY_SETTING = true;
                EnrgyLife = 320f;
                HourToSec = 82f;

                Walk_A_Ch = 70;
                WalkAway_A_Ch = 70;
                CharCameraMiss = 5;

                // Changing One Char
                CharStartTime_Min = 44.12f;
                CharStartTime_Max = 68.2f;
                // Changing One Char End

                // Girl Prop.
                GirlISAwake = true;
                GirlAggression = 16;
                GirlChances = new int[] { 30, 70, 18, 82 };

                Girl_MoveSMin = 66.20f;
                Girl_MoveSMax = 75.12f;

                // Fat Prop.
                FatISAwake = true;
                FatAggression = 27;
                // The Fat move window narrows to 58.21 to 62.81, a gap of 4.6 against 24.6 on
                // night 5.
                FatChances = new int[] { 0, 100, 30, 70 };
                Fat_MoveSMin = 58.21f;
                Fat_MoveSMax = 62.810f;


                // Skinny Prop.
                SkinnyISAwake = true;
                SkinnyAggression = 17;
                SkinnyChances = new int[] { 55, 45, 17, 83 };
                Skinny_MoveSMin = 89.21f;
                Skinny_MoveSMax = 98.21f;

            
                // Days ON Map
                Rooms = new string[] { };
                Rooms_alpha = new float[] { };

                // Days OFF Map
                RoomsDis = new string[] { };        // Remove Forest
                Rooms_alphaDis = new float[] {  };

                // Rooms - SteamMotor
                SteamMotor_Chal = true;
                progSteamChargingSpeed = 50f;
                progSteamFadingSpeed = 7f;
                SteamThreshold = 30f;

                Puzzle_4Tiles_Chal = true;
                PZ_ChangeChance = 55;
                PuzzleThreshHold = 18;
                PZ_ChangeSMin = 68.55f;
                PZ_ChangeSMax = 75.76f;


                // Rooms - Thermostat
                ThermoControl_Chal = true;
                ThermoAutoSpeed = 0.32f;
                Thermo_EnergyIncreaseRatioSec = 5f;

                // Rooms - PillarLight
                PillarIcon_Chal = true;
                PillarThreshold = 32;
                Pillar_ChangeChance = 60;
                Pill_ChangeSMin = 115.12f; // Should not be less then 10f.
                Pill_ChangeSMax = 135f;

                IS_SetFromCode = false;
                
            }
                // Night 7
            else if (_night == "7")
            {
                NightNumber = 7;
                AvailableChars = 3;
                // 15 is the Normal minimum for CharThreshold, the same value that Hard uses on
                // nights 1 and 2.
                CharThreshold = 15f;

                // Red light for Extended Hide Time
                FountainWait_T = 3f;
                HideDeskWait_T = 2f;

                USE_ENERGY_SETTING = true;
                EnrgyLife = 310f;
                HourToSec = 86f;

                Walk_A_Ch = 70;
                WalkAway_A_Ch = 70;
                CharCameraMiss = 5;

                // Changing One Char
                CharStartTime_Min = 44.12f;
                CharStartTime_Max = 68.2f;
                // Changing One Char End

                // Girl Prop.
                GirlISAwake = true;
                // Night 7 sets all three aggressions to 27, the only Normal night where they are
                // equal.
                GirlAggression = 27;
                GirlChances = new int[] { 30, 70, 24, 76 };

                Girl_MoveSMin = 66.20f;
                Girl_MoveSMax = 75.12f;

                // Fat Prop.
                FatISAwake = true;
                FatAggression = 27;
                FatChances = new int[] { 0, 100, 30, 70 };
                Fat_MoveSMin = 58.21f;
                Fat_MoveSMax = 62.810f;

                // Skinny Prop.
                SkinnyISAwake = true;
                SkinnyAggression = 27;
                SkinnyChances = new int[] { 55, 45, 30, 70 };
                Skinny_MoveSMin = 54.21f;
                Skinny_MoveSMax = 63.21f;

            
                // Days ON Map
                Rooms = new string[] { };
                Rooms_alpha = new float[] { };

                // Days OFF Map
                RoomsDis = new string[] { };        // Remove Forest
                Rooms_alphaDis = new float[] {  };

                // Rooms - SteamMotor
                SteamMotor_Chal = true;
                progSteamChargingSpeed = 50f;
                progSteamFadingSpeed = 7f;
                SteamThreshold = 20f;

                Puzzle_4Tiles_Chal = true;
                PZ_ChangeChance = 55;
                PuzzleThreshHold = 18;
                PZ_ChangeSMin = 48.55f;
                PZ_ChangeSMax = 55.76f;


                // Rooms - Thermostat
                ThermoControl_Chal = true;
                ThermoAutoSpeed = 0.36f;
                Thermo_EnergyIncreaseRatioSec = 5f;

                // Rooms - PillarLight
                PillarIcon_Chal = true;
                PillarThreshold = 32;
                Pillar_ChangeChance = 60;
                Pill_ChangeSMin = 115.12f; // Should not be less then 10f.
                Pill_ChangeSMax = 135f;

                IS_SetFromCode = false;
                
            }

                // For Demo Only
            else if (_night == "demo")
            {
                // The Normal demo uses the same room lists and room challenge settings as Normal
                // night 1. It writes NightNumber 1 but sets AvailableChars 2 and a lower
                // CharThreshold of 24, against 1 and 30 on night 1.
                NightNumber = 1;
                AvailableChars = 2;
                CharThreshold = 24f;                              
                // C# converts the int literal 3 to float, so this stores the same value as the
                // other branches' 3f.
                FountainWait_T = 3;
                HideDeskWait_T = 1.5f;

                USE_ENERGY_SETTING = true;
                EnrgyLife = 240f;
                HourToSec = 70f;

                Walk_A_Ch = 90;
                WalkAway_A_Ch = 90;
                CharCameraMiss = 5;

                // Changing One Char
                CharStartTime_Min = 45.12f;
                CharStartTime_Max = 68.2f;
                // Changing One Char End

                // Girl Prop.
                GirlISAwake = true;
                GirlAggression = 15;
                GirlChances = new int[] { 30, 70, 14, 86 };
                Girl_MoveSMin = 56f;   // Should not be less then 30f
                Girl_MoveSMax = 75f;   // Should not be less then 50f

                // Fat Prop.
                FatISAwake = false;
                FatAggression = 1;
                FatChances = new int[] { 30, 70, 20, 80 };
                Fat_MoveSMin = 5f;
                Fat_MoveSMax = 12f;

                // Skinny Prop.
                SkinnyISAwake = true;
                SkinnyAggression = 6;
                // Skinny gets its most uneven first pair here, 80/20, with a second pair of 8/92.
                SkinnyChances = new int[] { 80, 20, 8, 92 };
                Skinny_MoveSMin = 65f; // Should not be less then 50f
                Skinny_MoveSMax = 81f; // Should not be less then 50f

                // Days ON Map
                Rooms = new string[] { "room_04", "room_02", "room_09", "room_18" };
                Rooms_alpha = new float[] { 0.323f, 0.171f, 0.424f, 0.212f };

                // Days OFF Map
                RoomsDis = new string[] { "room_20", "room_06", "room_08", "room_17", "room_21"};
                Rooms_alphaDis = new float[] { 0.623f, 0.451f, 0.340f, 0.542f, 0.320f };

                // Rooms - SteamMotor
                SteamMotor_Chal = false;
                progSteamChargingSpeed = 50f;
                progSteamFadingSpeed = 10f;
                SteamThreshold = 15f;

                Puzzle_4Tiles_Chal = true;
                PZ_ChangeChance = 45;
                PuzzleThreshHold = 40;
                PZ_ChangeSMin = 78.55f;
                PZ_ChangeSMax = 121.76f; // Should not be less then 30f.


                // Rooms - Thermostat
                ThermoControl_Chal = false;
                ThermoAutoSpeed = 0.5f;
                Thermo_EnergyIncreaseRatioSec = 4f;


                // Rooms - PillarLight
                PillarIcon_Chal = false;
                PillarThreshold = 15;
                Pillar_ChangeChance = 40;
                Pill_ChangeSMin = 5f;
                Pill_ChangeSMax = 12f;

                IS_SetFromCode = false;
            }

        } //Normal Over


        // The Hard block has the same keys and layout as the Normal block. Because the two guards
        // test different DiffGame values, at most one table runs per call.
        if (_diff == DiffGame.Hard && ARCADE_MODE_IS_ON == false)
        {
            //Night 1
            if (_night == "1")
            {
                NightNumber = 1;
                AvailableChars = 1;
                // Hard night 1 halves the Normal night 1 threshold, 15 against 30. It also moves
                // the CharStartTime window from 55.12–128.2 to 35.12–58.2.
                CharThreshold = 15f;

                // Red light for Extended Hide Time
                FountainWait_T = 3f;
                HideDeskWait_T = 1.5f;

                USE_ENERGY_SETTING = true;
                EnrgyLife = 240f;
                // Energy matches Normal night 1 at 240, but HourToSec is 90 instead of 70.
                HourToSec = 90f;

                Walk_A_Ch = 50;
                WalkAway_A_Ch = 60;
                CharCameraMiss = 4;

                // Changing One Char
                CharStartTime_Min = 35.12f;
                CharStartTime_Max = 58.2f;
                // Changing One Char End


                // Girl Prop.
                GirlISAwake = true;
                GirlAggression = 30;
                // Hard uses 30/70 for both Girl pairs on every night, while Normal varies the
                // second pair between 10/90 and 24/76.
                GirlChances = new int[] { 30, 70, 30, 70 };
                Girl_MoveSMin = 60f;   // Should not be less then 30f
                Girl_MoveSMax = 70f;   // Should not be less then 50f

                // Fat Prop.
                FatISAwake = false;
                FatAggression = 1;
                FatChances = new int[] { 30, 70, 20, 80 };
                Fat_MoveSMin = 5f;
                Fat_MoveSMax = 12f;

                // Skinny Prop.
                SkinnyISAwake = true;
                SkinnyAggression = 30;
                SkinnyChances = new int[] { 50, 50, 30, 70 };
                Skinny_MoveSMin = 57f; // Should not be less then 50f
                Skinny_MoveSMax = 65f; // Should not be less then 50f

                // Days ON Map
                Rooms = new string[] { "room_04", "room_02", "room_09", "room_18" };
                Rooms_alpha = new float[] { 0.323f, 0.171f, 0.424f, 0.212f };

                // Days OFF Map
                RoomsDis = new string[] { "room_20", "room_06", "room_08", "room_17", "room_21"};
                Rooms_alphaDis = new float[] { 0.623f, 0.451f, 0.340f, 0.542f, 0.320f };

                // Rooms - SteamMotor
                SteamMotor_Chal = false;
                progSteamChargingSpeed = 50f;
                progSteamFadingSpeed = 10f;
                SteamThreshold = 15f;

                Puzzle_4Tiles_Chal = true;
                PZ_ChangeChance = 45;
                // The puzzle threshold is 20 here against 40 on Normal night 1, with change bounds
                // of 48.55 to 61.76 instead of 78.55 to 121.76.
                PuzzleThreshHold = 20;
                PZ_ChangeSMin = 48.55f;
                PZ_ChangeSMax = 61.76f; // Should not be less then 30f.


                // Rooms - Thermostat
                ThermoControl_Chal = false;
                ThermoAutoSpeed = 0.5f;
                Thermo_EnergyIncreaseRatioSec = 4f;


                // Rooms - PillarLight
                PillarIcon_Chal = false;
                PillarThreshold = 15;
                Pillar_ChangeChance = 40;
                Pill_ChangeSMin = 5f;
                Pill_ChangeSMax = 12f;

                IS_SetFromCode = false;
                
            }
                // Night 2
            else if (_night == "2")
            {
                NightNumber = 2;
                AvailableChars = 2;
                CharThreshold = 15f;

                // Red light for Extended Hide Time
                FountainWait_T = 3f;
                HideDeskWait_T = 2f;


                USE_ENERGY_SETTING = true;
                // Unlike Normal, Hard energy drops on night 2, to 230 from 240, while HourToSec
                // rises from 90 to 95.
                EnrgyLife = 230f;
                HourToSec = 95f;

                Walk_A_Ch = 67;
                WalkAway_A_Ch = 70;
                CharCameraMiss = 4;

                // Changing One Char
                CharStartTime_Min = 35.12f;
                CharStartTime_Max = 61.2f;
                // Changing One Char End

                // Girl Prop.
                GirlISAwake = true;
                GirlAggression = 30;
                GirlChances = new int[] { 30, 70, 30, 70 };

                Girl_MoveSMin = 57.12f;
                Girl_MoveSMax = 72.540f;

                // Fat Prop.
                FatISAwake = false;
                FatAggression = 1;
                FatChances = new int[] { 30, 70, 30, 70 };
                Fat_MoveSMin = 5f;
                Fat_MoveSMax = 12f;


                // Skinny Prop.
                SkinnyISAwake = true;
                SkinnyAggression = 30;
                SkinnyChances = new int[] { 30, 70, 30, 70 };
                Skinny_MoveSMin = 68f;
                Skinny_MoveSMax = 72f;

            
                // Days ON Map
                Rooms = new string[] { "room_04", "room_12", "room_06", "room_22" };
                Rooms_alpha = new float[] { 0.323f, 0.171f, 0.424f, 0.212f };

                // Days OFF Map
                RoomsDis = new string[] { "room_20", "room_06", "room_08",  "room_21"};
                Rooms_alphaDis = new float[] { 0.623f, 0.451f, 0.340f , 0.320f };

                // Rooms - SteamMotor
                SteamMotor_Chal = false;
                progSteamChargingSpeed = 50f;
                progSteamFadingSpeed = 10f;
                SteamThreshold = 15f;

                Puzzle_4Tiles_Chal = true;
                PZ_ChangeChance = 52;
                PuzzleThreshHold = 15;
                PZ_ChangeSMin = 52.55f;
                PZ_ChangeSMax = 60.76f;


                // Rooms - Thermostat
                ThermoControl_Chal = true;
                ThermoAutoSpeed = 0.50f;
                // With the thermostat on, Hard uses a ratio of 5 against Normal's 2 on the same
                // night.
                Thermo_EnergyIncreaseRatioSec = 5f;

                // Rooms - PillarLight
                PillarIcon_Chal = false;
                PillarThreshold = 15;
                Pillar_ChangeChance = 40;
                Pill_ChangeSMin = 5f;
                Pill_ChangeSMax = 12f;

                IS_SetFromCode = false;
                
                
            }
                // Night 3
            else if (_night == "3")
            {
                NightNumber = 3;
                AvailableChars = 3;
                CharThreshold = 14f;

                // Red light for Extended Hide Time
                FountainWait_T = 3f;
                HideDeskWait_T = 2f;


                USE_ENERGY_SETTING = true;
                EnrgyLife = 240f;
                HourToSec = 98f;

                Walk_A_Ch = 70;
                WalkAway_A_Ch = 70;
                CharCameraMiss = 5;

                // Changing One Char
                CharStartTime_Min = 35.12f;
                CharStartTime_Max = 58.2f;
                // Changing One Char End

                // Girl Prop.
                GirlISAwake = true;
                GirlAggression = 30;
                GirlChances = new int[] { 30, 70, 30, 70 };

                Girl_MoveSMin = 50f;
                Girl_MoveSMax = 60f;

                // Fat Prop.
                FatISAwake = true;
                FatAggression = 30;
                FatChances = new int[] { 0, 100, 30, 70 };
                Fat_MoveSMin = 52.21f;
                Fat_MoveSMax = 62.81f;


                // Skinny Prop.
                SkinnyISAwake = true;
                SkinnyAggression = 27;
                SkinnyChances = new int[] { 65, 35, 34, 66 };
                Skinny_MoveSMin = 59.21f;
                Skinny_MoveSMax = 68.21f;

            
                // Days ON Map
                Rooms = new string[] { "room_04", "room_06", "room_22", "room_18" };
                // Hard night 3 uses the same on-map names as Normal night 3 but sets room_06's
                // alpha to 0.471 instead of 0.171.
                Rooms_alpha = new float[] { 0.323f, 0.471f, 0.424f, 0.212f };

                // Days OFF Map
                RoomsDis = new string[] { "room_20", "room_06",  "room_21"};        // Remove Forest
                Rooms_alphaDis = new float[] { 0.423f, 0.451f, 0.340f };

                // Rooms - SteamMotor
                SteamMotor_Chal = false;
                progSteamChargingSpeed = 50f;
                progSteamFadingSpeed = 10f;
                SteamThreshold = 15f;

                Puzzle_4Tiles_Chal = true;
                PZ_ChangeChance = 55;
                PuzzleThreshHold = 20;
                PZ_ChangeSMin = 48.55f;
                PZ_ChangeSMax = 61.76f;


                // Rooms - Thermostat
                ThermoControl_Chal = true;
                ThermoAutoSpeed = 0.50f;
                Thermo_EnergyIncreaseRatioSec = 5f;

                // Rooms - PillarLight
                PillarIcon_Chal = false;
                PillarThreshold = 15;
                Pillar_ChangeChance = 40;
                Pill_ChangeSMin = 5f;
                Pill_ChangeSMax = 12f;

                IS_SetFromCode = false;
                
            }
                // Night 4
            else if (_night == "4")
            {
                NightNumber = 4;
                AvailableChars = 3;
                CharThreshold = 14f;

                // Red light for Extended Hide Time
                FountainWait_T = 3f;
                // The desk wait of 3 here and on night 5 is the longest in the file.
                HideDeskWait_T = 3f;

                USE_ENERGY_SETTING = true;
                EnrgyLife = 240f;
                HourToSec = 100f;

                Walk_A_Ch = 55;
                WalkAway_A_Ch = 55;
                CharCameraMiss = 5;

                // Changing One Char
                CharStartTime_Min = 34.12f;
                CharStartTime_Max = 48.2f;
                // Changing One Char End

                // Girl Prop.
                GirlISAwake = true;
                GirlAggression = 32;
                GirlChances = new int[] { 30, 70, 30, 70 };

                Girl_MoveSMin = 56.20f;
                // Girl's move window is only 56.20 to 57.12, a gap of 0.92.
                Girl_MoveSMax = 57.12f;

                // Fat Prop.
                FatISAwake = true;
                FatAggression = 32;
                FatChances = new int[] { 0, 100, 30, 70 };
                Fat_MoveSMin = 52.21f;
                Fat_MoveSMax = 58.810f;


                // Skinny Prop.
                SkinnyISAwake = true;
                SkinnyAggression = 32;
                SkinnyChances = new int[] { 55, 45, 30, 70 };
                Skinny_MoveSMin = 59.21f;
                Skinny_MoveSMax = 68.21f;

            
                // Days ON Map
                Rooms = new string[] { "room_06"};
                Rooms_alpha = new float[] { 0.323f};

                // Days OFF Map
                RoomsDis = new string[] { "room_20", "room_06",  "room_21"};        // Remove Forest
                Rooms_alphaDis = new float[] { 0.123f, 0.251f, 0.340f };

                // Rooms - SteamMotor
                SteamMotor_Chal = true;
                // Hard steam uses charging 40, fading 8 and threshold 20 on nights 4 to 7, against
                // 60, 5 and 30 on Normal nights 4 and 5.
                progSteamChargingSpeed = 40f;
                progSteamFadingSpeed = 8f;
                SteamThreshold = 20f;

                Puzzle_4Tiles_Chal = true;
                PZ_ChangeChance = 55;
                PuzzleThreshHold = 18;
                PZ_ChangeSMin = 48.55f;
                PZ_ChangeSMax = 51.76f;


                // Rooms - Thermostat
                ThermoControl_Chal = true;
                ThermoAutoSpeed = 0.6f;
                Thermo_EnergyIncreaseRatioSec = 5f;

                // Rooms - PillarLight
                PillarIcon_Chal = false;
                PillarThreshold = 15;
                Pillar_ChangeChance = 40;
                Pill_ChangeSMin = 5f;
                Pill_ChangeSMax = 12f;

                IS_SetFromCode = false;
                
            }
                // Night 5
            else if (_night == "5")
            {
                NightNumber = 5;
                AvailableChars = 3;
                CharThreshold = 14f;

                // Red light for Extended Hide Time
                FountainWait_T = 3f;
                HideDeskWait_T = 3f;

                USE_ENERGY_SETTING = true;
                EnrgyLife = 240f;
                HourToSec = 100f;

                Walk_A_Ch = 55;
                WalkAway_A_Ch = 55;
                CharCameraMiss = 5;

                // Changing One Char
                CharStartTime_Min = 34.12f;
                CharStartTime_Max = 48.2f;
                // Changing One Char End

                // Girl Prop.
                GirlISAwake = true;
                GirlAggression = 32;
                GirlChances = new int[] { 30, 70, 30, 70 };

                Girl_MoveSMin = 56.20f;
                Girl_MoveSMax = 57.12f;

                // Fat Prop.
                FatISAwake = true;
                // Fat aggression rises to 39 here and stays there through night 7; its second pair
                // becomes 35/65.
                FatAggression = 39;
                FatChances = new int[] { 0, 100, 35, 65 };
                Fat_MoveSMin = 52.21f;
                Fat_MoveSMax = 58.810f;


                // Skinny Prop.
                SkinnyISAwake = true;
                SkinnyAggression = 32;
                SkinnyChances = new int[] { 55, 45, 30, 70 };
                Skinny_MoveSMin = 59.21f;
                Skinny_MoveSMax = 68.21f;

            
                // Days ON Map
                Rooms = new string[] { };
                Rooms_alpha = new float[] { };

                // Days OFF Map
                RoomsDis = new string[] { };        // Remove Forest
                Rooms_alphaDis = new float[] {  };

                // Rooms - SteamMotor
                SteamMotor_Chal = true;
                progSteamChargingSpeed = 40f;
                progSteamFadingSpeed = 8f;
                SteamThreshold = 20f;

                Puzzle_4Tiles_Chal = true;
                PZ_ChangeChance = 55;
                PuzzleThreshHold = 18;
                PZ_ChangeSMin = 48.55f;
                PZ_ChangeSMax = 51.76f;


                // Rooms - Thermostat
                ThermoControl_Chal = true;
                ThermoAutoSpeed = 0.6f;
                Thermo_EnergyIncreaseRatioSec = 5f;

                // Rooms - PillarLight
                PillarIcon_Chal = true;
                // Hard's pillar challenge uses threshold 33, chance 78 and bounds 90 to 110 on
                // nights 5 to 7.
                PillarThreshold = 33;
                Pillar_ChangeChance = 78;
                Pill_ChangeSMin = 90f; // Should not be less then 10f.
                Pill_ChangeSMax = 110f;

                IS_SetFromCode = false;
                
            }
                // Night 6
            else if (_night == "6")
            {
                NightNumber = 6;
                AvailableChars = 3;
                // CharThreshold reaches its file-wide low of 9 here, and the fountain wait drops
                // from 3 to 2.
                CharThreshold = 9f;

                // Red light for Extended Hide Time
                FountainWait_T = 2f;
                HideDeskWait_T = 2f;

                USE_ENERGY_SETTING = true;
                EnrgyLife = 240f;
                HourToSec = 100f;

                Walk_A_Ch = 55;
                WalkAway_A_Ch = 55;
                CharCameraMiss = 5;

                // Changing One Char
                CharStartTime_Min = 30.12f;
                // The CharStartTime window widens to 30.12 to 78.2, a span of 48.08, against 14.08
                // on nights 4 and 5.
                CharStartTime_Max = 78.2f;
                // Changing One Char End

                // Girl Prop.
                GirlISAwake = true;
                GirlAggression = 39;
                GirlChances = new int[] { 30, 70, 30, 70 };

                Girl_MoveSMin = 56.20f;
                Girl_MoveSMax = 57.12f;

                // Fat Prop.
                FatISAwake = true;
                FatAggression = 39;
                FatChances = new int[] { 0, 100, 35, 65 };
                Fat_MoveSMin = 52.21f;
                Fat_MoveSMax = 58.810f;


                // Skinny Prop.
                SkinnyISAwake = true;
                SkinnyAggression = 32;
                SkinnyChances = new int[] { 55, 45, 30, 70 };
                Skinny_MoveSMin = 59.21f;
                Skinny_MoveSMax = 68.21f;

            
                // Days ON Map
                Rooms = new string[] { };
                Rooms_alpha = new float[] { };

                // Days OFF Map
                RoomsDis = new string[] { };        // Remove Forest
                Rooms_alphaDis = new float[] {  };

                // Rooms - SteamMotor
                SteamMotor_Chal = true;
                progSteamChargingSpeed = 40f;
                progSteamFadingSpeed = 8f;
                SteamThreshold = 20f;

                Puzzle_4Tiles_Chal = true;
                PZ_ChangeChance = 65;
                PuzzleThreshHold = 17;
                PZ_ChangeSMin = 48.55f;
                PZ_ChangeSMax = 51.76f;


                // Rooms - Thermostat
                ThermoControl_Chal = true;
                ThermoAutoSpeed = 0.6f;
                Thermo_EnergyIncreaseRatioSec = 5f;

                // Rooms - PillarLight
                PillarIcon_Chal = true;
                PillarThreshold = 33;
                Pillar_ChangeChance = 78;
                Pill_ChangeSMin = 90f; // Should not be less then 10f.
                Pill_ChangeSMax = 110f;

                IS_SetFromCode = false;
                
            }
                // Night 7
            else if (_night == "7")
            {
                NightNumber = 7;
                AvailableChars = 3;
                CharThreshold = 9f;

                // Red light for Extended Hide Time
                FountainWait_T = 2f;
                HideDeskWait_T = 2f;

                USE_ENERGY_SETTING = true;
                // Night 7 is the same as night 6 except for energy 230, a Girl move window of
                // 46.20 to 47.12 and a Skinny minimum of 49.21.
                EnrgyLife = 230f;
                HourToSec = 100f;

                Walk_A_Ch = 55;
                WalkAway_A_Ch = 55;
                CharCameraMiss = 5;

                // Changing One Char
                CharStartTime_Min = 30.12f;
                CharStartTime_Max = 78.2f;
                // Changing One Char End

                // Girl Prop.
                GirlISAwake = true;
                GirlAggression = 39;
                GirlChances = new int[] { 30, 70, 30, 70 };

                Girl_MoveSMin = 46.20f;
                Girl_MoveSMax = 47.12f;

                // Fat Prop.
                FatISAwake = true;
                FatAggression = 39;
                FatChances = new int[] { 0, 100, 35, 65 };
                Fat_MoveSMin = 52.21f;
                Fat_MoveSMax = 58.810f;

                // Skinny Prop.
                SkinnyISAwake = true;
                SkinnyAggression = 32;
                SkinnyChances = new int[] { 55, 45, 30, 70 };
                Skinny_MoveSMin = 49.21f;
                Skinny_MoveSMax = 68.21f;

            
                // Days ON Map
                Rooms = new string[] { };
                Rooms_alpha = new float[] { };

                // Days OFF Map
                RoomsDis = new string[] { };        // Remove Forest
                Rooms_alphaDis = new float[] {  };

                // Rooms - SteamMotor
                SteamMotor_Chal = true;
                progSteamChargingSpeed = 40f;
                progSteamFadingSpeed = 8f;
                SteamThreshold = 20f;

                Puzzle_4Tiles_Chal = true;
                PZ_ChangeChance = 65;
                PuzzleThreshHold = 17;
                PZ_ChangeSMin = 48.55f;
                PZ_ChangeSMax = 51.76f;


                // Rooms - Thermostat
                ThermoControl_Chal = true;
                ThermoAutoSpeed = 0.6f;
                Thermo_EnergyIncreaseRatioSec = 5f;

                // Rooms - PillarLight
                PillarIcon_Chal = true;
                PillarThreshold = 33;
                Pillar_ChangeChance = 78;
                Pill_ChangeSMin = 90f; // Should not be less then 10f.
                Pill_ChangeSMax = 110f;

                IS_SetFromCode = false;
                
            }

                // For Demo Only
            else if (_night == "demo")
            {
                // The Hard demo shares Hard night 1's AvailableChars, threshold and room lists. It
                // lowers HourToSec from 90 to 70, Girl aggression from 30 to 20 and Skinny
                // aggression from 30 to 15, and raises the puzzle change chance from 45 to 55.
                NightNumber = 1;
                AvailableChars = 1;
                CharThreshold = 15f;                              
                FountainWait_T = 3;
                HideDeskWait_T = 1.5f;

                USE_ENERGY_SETTING = true;
                EnrgyLife = 240f;
                HourToSec = 70f;

                Walk_A_Ch = 50;
                WalkAway_A_Ch = 60;
                CharCameraMiss = 4;

                // Changing One Char
                CharStartTime_Min = 35.12f;
                CharStartTime_Max = 58.2f;
                // Changing One Char End

                // Girl Prop.
                GirlISAwake = true;
                GirlAggression = 20;
                GirlChances = new int[] { 30, 70, 20, 80 };
                Girl_MoveSMin = 40f;   // Should not be less then 30f
                Girl_MoveSMax = 50f;   // Should not be less then 50f

                // Fat Prop.
                FatISAwake = false;
                FatAggression = 1;
                FatChances = new int[] { 30, 70, 20, 80 };
                Fat_MoveSMin = 5f;
                Fat_MoveSMax = 12f;

                // Skinny Prop.
                SkinnyISAwake = true;
                SkinnyAggression = 15;
                SkinnyChances = new int[] { 50, 50, 15, 85 };
                Skinny_MoveSMin = 67f; // Should not be less then 50f
                Skinny_MoveSMax = 80f; // Should not be less then 50f

                // Days ON Map
                Rooms = new string[] { "room_04", "room_02", "room_09", "room_18" };
                Rooms_alpha = new float[] { 0.323f, 0.171f, 0.424f, 0.212f };

                // Days OFF Map
                RoomsDis = new string[] { "room_20", "room_06", "room_08", "room_17", "room_21"};
                Rooms_alphaDis = new float[] { 0.623f, 0.451f, 0.340f, 0.542f, 0.320f };

                // Rooms - SteamMotor
                SteamMotor_Chal = false;
                progSteamChargingSpeed = 50f;
                progSteamFadingSpeed = 10f;
                SteamThreshold = 15f;

                Puzzle_4Tiles_Chal = true;
                PZ_ChangeChance = 55;
                PuzzleThreshHold = 20;
                PZ_ChangeSMin = 48.55f;
                PZ_ChangeSMax = 61.76f; // Should not be less then 30f.


                // Rooms - Thermostat
                ThermoControl_Chal = false;
                ThermoAutoSpeed = 0.5f;
                Thermo_EnergyIncreaseRatioSec = 4f;


                // Rooms - PillarLight
                PillarIcon_Chal = false;
                PillarThreshold = 15;
                Pillar_ChangeChance = 40;
                Pill_ChangeSMin = 5f;
                Pill_ChangeSMax = 12f;

                IS_SetFromCode = false;
            }

        } //Hard Over


        // This is checked after both tables, so on this path neither table has written anything
        // and _night and _diff play no part. SetArcadeNightValues is inherited and receives no
        // arguments.
        if (ARCADE_MODE_IS_ON == true)
        {
            SetArcadeNightValues();
        }
    }
}
