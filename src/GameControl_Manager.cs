/*
 * Runs one night of the office game from setup to win or loss. Start queues twelve setup steps
 * that InitAll runs one per frame, and timed play begins only when the phone message ends and
 * afterPhoneAudio_Ended starts ClockUpdate and the characters. GameUpdate then polls every frame
 * for office panning, the four challenges, hallway and side-room attackers and over-long hiding.
 * Input arrives through ScaryEvents handlers wired in OnEnable, and static flags such as
 * PlayerISGoingTo_Die are shared state cleared by ResetAll_GameValues. A loss leads to
 * showFinalTip and the game-over panel; a survived night goes through start_Morning to
 * showGameWonBlack or showBuyFullGame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using Holoville.HOTween;


public class GameControl_Manager : MonoBehaviour
{
    #region Important Variables
    /// <summary>
    /// When ShowStartBlackScreen is false, startMainGame hides BlackScreen_OBJ and plays the phone
    /// message after 2 s. When it is true, the office fades in from black and the message plays 3 s
    /// after the fade-in ends, so the night starts later.
    /// </summary>
    [Header("Start Black Screen")]
    public bool                         ShowStartBlackScreen = true;

    /// <summary>
    /// The ad manager is asked for a video ad by showGameOverBlack and by showGameWonBlack.
    /// </summary>
    [Header("Heyzap")]
    public Heyzap_Zalvomex                  HeyzapManager;

    /// <summary>
    /// When IS_DEBUG is true, LoadGameData takes the night from DEBUG_NIGHT and the difficulty from
    /// DEBUG_DIFF instead of saved data, and DEBUG_Demo chooses between demo night 1 and the full
    /// game.
    /// </summary>
    [Header("Debuging")]
    public bool                         IS_DEBUG = true;
    /// <summary>
    /// Copied into Current_Night whenever IS_DEBUG is true, then overridden with 1 if DEBUG_Demo is
    /// set; numbers outside 1 to 7 load night script "1" and take night one's play path.
    /// </summary>
    public int                          DEBUG_NIGHT = 2;

    [Header("Localization")]
    public LocalizationManager          LangManager;

    [Header("Game Audio")]
    public Game_AudioManager            game_audioManager;

    [Header("Camera GUI")]
    public Camera                       MainCam;

    #endregion

    #region Office Screen FX Manager
    public GameObject                   Office_FX;
    /// <summary>
    /// Set to 915 in Start before the setup steps run. setUp_DeskOffice uses it as the office's
    /// raised y and, negated, as the resting y of the desk bottom.
    /// </summary>
    float                               hideSlideHeight;
    /// <summary>
    /// Created by LoadGameData, the first setup step. Later steps such as setup_guide and
    /// setup_GameOverBlack read it, so LoadGameData must stay at the head of SceneFunctionList.
    /// </summary>
    GameDataManager                     savedData;
    /// <summary>
    /// GameUpdate stops panning once the office x, rounded to one decimal, reaches +460 or -460, so
    /// the last frame's step can carry it slightly past the limit.
    /// </summary>
    const int                           officeLimit = 460;
    /// <summary>
    /// Set true when a loss is triggered. GameUpdate's challenge, attacker and hide-cheat checks,
    /// ClockUpdate and both energy loops all pause while it is true; continueGame and
    /// ResetAll_GameValues clear it.
    /// </summary>
    public static bool                  PlayerISGoingTo_Die = false;
    /// <summary>
    /// Set by start_Morning and showBuyFullGame and cleared by continueGame. While it is true the
    /// desk and tablet toggles do nothing, and the puzzle and pillar change callbacks return early.
    /// </summary>
    public static bool                  NightISFinished = false;
    DiffGame                            GameDifficulty;
    /// <summary>
    /// Counts how many times the temperature left the 5 to 35 range during the night;
    /// showThermoWarning adds one per exit, and ResetAll_GameValues sets it back to zero.
    /// </summary>
    public static int                   numOfThermoFail;
    public bool                         DEBUG_Demo;
    public DiffGame                     DEBUG_DIFF;

    [Header("Office Chars Appearance")]
    UISprite                            hallway_girl,hallway_fat,hallway_skinny,hallway_monster;
  
    /// <summary>
    /// Replaced by the night challenge's HideDeskWait_T. On Hard, it is the number of seconds a
    /// Girl or Skinny attacker needs the player to stay hidden without a break before it leaves.
    /// </summary>
    float                               waitTime_Hiding = 6f;
    /// <summary>
    /// Replaced by FountainWait_T. On Hard, it is the number of seconds the fountain must keep
    /// running for a Fat attacker to leave.
    /// </summary>
    float                               waitTime_FountainOn = 6f;

    // used to calulate the attacking threshold between the character and player
    float                               charAttackThreshold = 20f;
    float                               attackTime = 5f;
    /// <summary>
    /// Zero means no attacker timing is running. The first frame with an attacker stores Time.time,
    /// and later frames write the elapsed seconds, rounded to two decimals, to
    /// charNearBy_DeltaTime. The hallway and side-room checks share this pair and the hiding pair
    /// below.
    /// </summary>
    float                               charNearBy_StartTime;
    float                               charNearBy_DeltaTime;
    /// <summary>
    /// startHiding and deltaHiding time one unbroken spell of hiding or fountain use on Hard; zero
    /// again means the spell has not started.
    /// </summary>
    float                               startHiding;
    float                               deltaHiding;
    float[]                             charThresArr;
    /// <summary>
    /// Units per second, applied each GameUpdate frame with Time.deltaTime.
    /// </summary>
    public float                        OfficeMoveSpeed = 700f;
    /// <summary>
    /// Set from the OnCharacterAttack_AppearHallway event, and EMPTY means the hallway is clear.
    /// The value picks the rule GameUpdate applies: hiding counters Girl or Skinny, the fountain
    /// counters Fat.
    /// </summary>
    static public CharType              HallwayAttack_Character = CharType.EMPTY;
    static public CharType              SideWayAttack_Character = CharType.EMPTY;
    /// <summary>
    /// Toggled by the left and right buttons; GameUpdate pans the office while it is LEFT or RIGHT
    /// and leaves it still on NONE.
    /// </summary>
    DirScary                            curBG_dir = DirScary.NONE;

    private bool                        weHaveAttack;
    private CharType                    carToAttack = CharType.EMPTY;

    // used for light projector shows red light and calcelling character
    private int                         lightProjector_TapTime;
    /// <summary>
    /// Read by the energy handler, which refuses to stop the drain while it is true;
    /// ResetAll_GameValues clears it.
    /// </summary>
    public static bool                  HallwayRedLight_on = false;

    #endregion

    #region Office Desk
    [Header("Office L & R")]
    public Transform                    Office_TR;
    GameObject                          Office_Obj;
    /// <summary>
    /// The over and under pairs are filled once by setUp_DeskOffice. hideUnder_DeskAnim copies one
    /// pair into deskAnimPos and deskBotAnimPos as the targets of the two slide tweens.
    /// </summary>
    Vector3                             desk_underPos = Vector3.zero;
    Vector3                             desk_overPos = Vector3.zero;
    Vector3                             deskBot_underPos = Vector3.zero;
    Vector3                             deskBot_overPos = Vector3.zero;
    Vector3                             deskAnimPos = Vector3.zero;
    Vector3                             deskBotAnimPos = Vector3.zero;
    /// <summary>
    /// Both glows are turned off by showFinalTip when a loss tip is prepared.
    /// </summary>
    public UISprite                     LeftOffice_glow,RightOffice_glow;
    /// <summary>
    /// Set true by startMainGame; GameUpdate pans the office only while it is true.
    /// </summary>
    bool                                office_IsMoving;

    [Header("Office Desk")]
    public GameObject                   OfficeBot_Obj;
    Transform                           OfficeBot_TR;
    /// <summary>
    /// hideUnder_DeskAnim changes it only when the desk slide tween completes, so during the 0.11 s
    /// slide it still holds the previous state and the attacker checks see the old value.
    /// </summary>
    public static bool                  IsHiding_UnderDesk;

    // cheat to stay in the office
    bool                                easyModeHide = false;
    /// <summary>
    /// Time the current over-long hiding spell began, zero when none. amountOfTimeHidingCheat holds
    /// its length, and totalNumberOfHideCheating counts punishments given during the night.
    /// </summary>
    float                               startOfTimeHidingCheat;
    float                               amountOfTimeHidingCheat;
    int                                 totalNumberOfHideCheating = 0;

    // animation of getting under desk
    bool                                deskAnimValue;
    /// <summary>
    /// deskHasAnim is true only when hideUnder_DeskAnim chose a direction; deskAnimValue is the
    /// hiding state written when that slide completes.
    /// </summary>
    bool                                deskHasAnim;


	#endregion

    #region Tablet Controler
    /// <summary>
    /// Set from tabletAnimValue at the end of each turnOn_Tablet call, and cleared directly by
    /// start_Morning and showBuyFullGame, which cannot use turnOn_Tablet once the night is
    /// finished.
    /// </summary>
    public static bool                  Tablet_Is_Showing;
    bool                                tabletAnimValue;
    /// <summary>
    /// True while the artifact overlay is on the tablet; turnOn_Tablet and turnOnScene turn the
    /// overlay off when it is.
    /// </summary>
    bool                                artifactTabletShowing = false;
    public GameObject                   Tablet_GUI;
    /// <summary>
    /// MAIN_G or UNDER_G. turnOnScene stores the viewed camera in lastSceneMain or lastSceneUnder
    /// by this value, and checkTabletWarning shows per-challenge icons only on MAIN_G.
    /// </summary>
    private MonitorT                    tabletLocation = MonitorT.MAIN_G;

    [Header("Tablet Locations")]
    public GameObject                   MainFloorTablet;
    public GameObject                   UnderGroundTablet;
    /// <summary>
    /// The tween and sprite are enabled together by showOnScreenWarningSign and disabled together
    /// when every warning clears.
    /// </summary>
    public TweenAlpha                   WarningSignTw;
    public UISprite                     WarningSignS;
    /// <summary>
    /// Guards the warning sign so the beep starts once when a warning appears and stops once when
    /// the warnings clear, rather than every frame.
    /// </summary>
    bool                                showingTabletWarning;

    /// <summary>
    /// The first three icons mark a failing tile, steam or pillar challenge on the main-floor map.
    /// Warn_SwitchT lights when the tablet shows the underground floor and any of those challenges
    /// is failing.
    /// </summary>
    public GameObject                   Warn_PZ_T,Warn_SteamT,Warn_PillarIconT,Warn_SwitchT;
    /// <summary>
    /// Set back to false at the start of each checkTabletWarning call, then raised by any failing
    /// challenge seen from underground.
    /// </summary>
    bool                                weHaveWarning = false;

    [Header("Tablet FX")]
    public GameObject                   TabletLine_FX;
    #endregion

    #region Button Screen
    /// <summary>
    /// IsFountainOn is toggled by OnFountainButtonPress. While it is true it counters a Fat
    /// attacker, and the energy handler refuses to stop the drain.
    /// </summary>
    [Header("Fountain Button test")]
    public static bool                  IsFountainOn;
    /// <summary>
    /// Started and stopped by OnFountainButtonPress, which sets FountainBTN's alpha to 1 while on
    /// and 0.3 while off.
    /// </summary>
    public OfficeFountainAnimator       FoutainAnimatorScript;
    public UISprite                     FountainBTN;

    [Header("Button Screen")]
	public GameObject					Left_Btn;
	public GameObject					Right_Btn;
	public GameObject					HideDesk_Btn;
	public GameObject					Tablet_Btn;
	public GameObject					Thermo_Btn;
    public GameObject                   GuideShow_Btn;
    public TweenColor                   ThermoIconTw;
    public UISprite                     ThermoSprite;
    public GameObject                   Energy_Btn;

	#endregion

	#region Steam Room 8 Charging
	//    charging steam
	[Header("Steam Button")]
	public GameObject					SteamButton;
	/// <summary>
	/// SteamCircleIcon shows the charge through BuildCircleMesh.endAngle; Steam_OutOfWork replaces
	/// it on nights without the steam challenge.
	/// </summary>
	public GameObject					SteamCircleIcon;
	public GameObject					Steam_OutOfWork;
	/// <summary>
	/// Charge in degrees, kept between 2 and 360 by generateSteam; a value of exactly 2 means out
	/// of steam.
	/// </summary>
	float								progSteamAngle;
	/// <summary>
	/// Degrees per second gained while charging and lost while not; both values are replaced from
	/// the night challenge in setUpSteamRoom8.
	/// </summary>
	float								progSteamChargingSpeed = 50f;
	float								progSteamFadingAwaySpeed = 10f;
	/// <summary>
	/// SteamFXRoom8.alpha follows the charge through steamAlpha, which is progSteamAngle divided by
	/// 360.
	/// </summary>
	public UIWidget						SteamFXRoom8;
	float								steamAlpha;
	/// <summary>
	/// circleSteamIcon is fetched from SteamCircleIcon in setUpSteamRoom8 and drawn with
	/// progSteamAngle as its end angle.
	/// </summary>
	[HideInInspector]
	public BuildCircleMesh				circleSteamIcon;
	/// <summary>
	/// True while camera room_08 is on the tablet; charging needs it, and leaving the camera lets
	/// the charge fade.
	/// </summary>
	bool								sc8_Is_Showing;
	/// <summary>
	/// Flipped by each steam button event; generateSteam charges while it is true and room 8 is on
	/// the tablet.
	/// </summary>
	bool								_isSteamButtonHoldDown;

	// out of steam
	bool								isOutOfSteam;
	/// <summary>
	/// isOutOfSteam is set when the charge reaches 2. steam_st is then the time the outage started,
	/// zero before its first frame, and steam_delta the seconds since; a loss fires when
	/// steam_delta exceeds steam_max.
	/// </summary>
	float								steam_st;
	float								steam_delta;
	/// <summary>
	/// Replaced by the night challenge's SteamThreshold in setUpSteamRoom8 when the night has the
	/// steam challenge.
	/// </summary>
	float								steam_max = 15f;
	#endregion

    #region ScenesManagement
	[Header("Scenes")]
	public GameObject                   AllSceneHolder;
	/// <summary>
	/// Shown on the tablet instead of a camera when lastScene names no camera in AllSceneDict.
	/// </summary>
	public GameObject                   Tablet_BG;
    /// <summary>
    /// AllSceneDict maps the GameObject name of each SceneManager under AllSceneHolder to that
    /// manager. setUpSceneManagment builds it with Dictionary.Add, which throws on a repeated name.
    /// </summary>
    [HideInInspector]
    public Dictionary<string,SceneManager> AllSceneDict;
    /// <summary>
    /// Camera currently chosen on the tablet, first restored from saved data in LoadGameData;
    /// showAllGameScene and toggleTabletMap look it up in AllSceneDict.
    /// </summary>
    string                              lastScene = string.Empty;
    /// <summary>
    /// Last camera viewed on each floor, written by turnOnScene and restored when toggleTabletMap
    /// switches floors.
    /// </summary>
    string                              lastSceneMain = "room_13";
    string                              lastSceneUnder = "room_16";
    string[]                            DisableCameras = new string[1] {string.Empty};
    #endregion

    #region Thermo
    /// <summary>
    /// True while the thermostat screen is open. GameUpdate closes that screen through
    /// showHideBTN_OnThermoScreen before a challenge loss so the office buttons come back.
    /// </summary>
    public static bool                  IS_TEMPERATURE_SHOWING = false;

    [Header("Thermo Section")]
    public GameObject                   ThermoMainObj;
    public UILabel                      ThermoText;
    /// <summary>
    /// Found in setUpThermo as the child ErrorMessage_en of ThermoText's parent; it is shown
    /// instead of the reading on nights without the thermostat challenge.
    /// </summary>
    UIWidget                            ThermoErrorText;
    public UILabel                      ThermoUp_Icon;
    public UILabel                      ThermoDown_Icon;
    /// <summary>
    /// Direction of the automatic drift; the thermostat buttons change it through
    /// manageTemperature.
    /// </summary>
    bool                                isTemp_GoingUp = true;
    /// <summary>
    /// Rounded reading that GameUpdate compares with THERMO_MIN and THERMO_MAX and shows as two
    /// digits.
    /// </summary>
    int                                 ThermoCurrentRounded;
    bool                                ThermoChallenge_IsOn = false;
    /// <summary>
    /// Degrees per second, replaced by ThermoAutoSpeed in setUpThermo. With 0.25 and a start of 6,
    /// drifting down rounds below 5 once the value reaches 4.5, six seconds later.
    /// </summary>
    float                               TempChangeSpeed = 0.25f;
    /// <summary>
    /// The allowed range is 5 to 35 inclusive, tested on the rounded reading.
    /// </summary>
    const int                       	THERMO_MAX = 35;
    const int                       	THERMO_MIN = 5;
    /// <summary>
    /// Starting temperature of the night; continueGame sets it to 15.
    /// </summary>
    float                               ThermoTempCurrentNum = 6f;
    /// <summary>
    /// True while the too-hot or too-cold warning shows, so showThermoWarning runs once when the
    /// reading leaves the range and once when it returns.
    /// </summary>
    bool                                Thermo_WarningIsShowing = false;
    /// <summary>
    /// True while increaseEnergyUsage adds extra drain; only increaseBatteryUsage sets and clears
    /// it.
    /// </summary>
    bool                                isEnergyIncreased = false;
    #endregion

    #region Energy
    [Header("Energy")]
	public UISprite						energyIndicator;
    public UILabel                      EnergyPercent;
    string                              energyPercentS;
    /// <summary>
    /// useEnergy counts 0.1 s ticks, and EnergyLifeSec_1_10, derived from this value, is the tick
    /// count between drain steps. With 120, a step comes every 121 ticks, about 12.1 s, so twenty
    /// steps last about 242 s of use.
    /// </summary>
    public float 						EnergyLife = 120f;     // in seconds
    /// <summary>
    /// Seconds between extra drain steps while the temperature is out of range; read from the night
    /// challenge when the extra drain starts and set back to 1 when it stops.
    /// </summary>
    float 		                        Thermo_EnergyIncreaseRatioSec = 5f;
    float                               EnergyLifeSec_1_10;
    /// <summary>
    /// Ticks since the last drain step. It keeps its value while the drain is stopped, so a step
    /// can come soon after the drain resumes.
    /// </summary>
    int                                 eSecCount;
    TweenColor                          energyTwColor;
    Color                               energyStartColor;
    /// <summary>
    /// In this class set only by useEnergy, when energyLeft is no longer above zero. It blocks
    /// opening the tablet, turning on the fountain and charging steam, and ends useEnergy.
    /// </summary>
    public static bool                  Is_EnergyEpmty = false;
    /// <summary>
    /// The energy bar's starting x scale. Energy is kept in the same units, and each drain step is
    /// one twentieth of it.
    /// </summary>
    float                               startSizeAmount;
    float                               energyLeft;  // starts at 1 ,and decreased base on percentage
    float                               energyUse__1_10;

    /// <summary>
    /// True while useEnergy runs; the tablet and the fountain request and release energy through
    /// OnUsingEnergy_Func.
    /// </summary>
    public static bool                  Using_Energy = false;
    #endregion

    #region Tile Puzzle

    [Header("Sc15 Tile Puzzle")]
    public GameObject                           Sc15Puzzle01;
    /// <summary>
    /// Fetched and initialised in setUpSceneManagment when it meets the room_15 scene.
    /// </summary>
    TilePuzzleManager                           sc15Puzzle01_Manager;
    bool                                        sc15_Is_Showing = false;
    /// <summary>
    /// False while the tile puzzle is wrong. The tile events set it, and GameUpdate times the loss
    /// from it.
    /// </summary>
    bool                                        sc15TileCorrect = true;
    /// <summary>
    /// Zero means the tile loss timer has not started; the first wrong frame stores Time.time and
    /// later frames measure from it.
    /// </summary>
    float                                       sc15_startTime;
    float                                       sc15_passedTime;
    /// <summary>
    /// sc15_pzTimeThreshold is the number of seconds a wrong puzzle may stay unsolved; it is
    /// replaced by PuzzleThreshHold when the night has the tile challenge.
    /// </summary>
    [HideInInspector]
    public float                                sc15_pzTimeThreshold = 15f;

    // Puzzle Changes
    bool                                        sc15_IsFirstTime = true;
    bool                                        sc15_IsJustStarted = true;
    float                                       sc15_FisrtTime_delay = 12f;
    /// <summary>
    /// Delay from Get_PZ_NextChangeTime before changePZ_Tile runs.
    /// </summary>
    float                                       sc15_nextTimeToChange = 12f;
    /// <summary>
    /// True while a puzzle change is scheduled or has just been made. GameUpdate schedules a new
    /// change only while it is false and the tiles are correct.
    /// </summary>
    bool                                        PZ_isCalled = false;
    bool                                        sc15_PZ_CoroutineRunning = false;

	/// <summary>
	/// Stops the hide-cheat punishment from repeating within one hiding spell; it is cleared when
	/// the spell ends.
	/// </summary>
	bool										underDeskPunish = false;
    #endregion

    #region NightChallenges
    /// <summary>
    /// CUR_NIGHT_CHALL is the NightsChallengeSetup on this GameObject, configured by
    /// loadNightsChallengesScripts; nearly every timer and challenge flag in this class reads it.
    /// </summary>
    [Header("Night Challenges")]
    public static NightsChallengeSetup                 CUR_NIGHT_CHALL;
    /// <summary>
    /// Awake characters for the night, and a scratch list rebuilt before each random start.
    /// </summary>
    List<Character_AI>                          allCharsInGame;
    List<Character_AI>                          notStartedChars;
    /// <summary>
    /// charsAvailable is how many characters startGameCharacters will start; charsIsStarted counts
    /// the starts so far.
    /// </summary>
    int                                         charsAvailable;
    int                                         charsIsStarted;
    /// <summary>
    /// Random wait, in seconds, before the next character start.
    /// </summary>
    float                                       charWakeTime;

    /// <summary>
    /// Set by Run_NightChallengeData. Until then GameUpdate skips the challenge and hide-cheat
    /// checks, and afterPhoneAudio_Ended uses it so the night starts only once.
    /// </summary>
    public static bool                          NightGamePlayIsStarted = false;

    /// <summary>
    /// Count of character-not-detected events this night; evaluateCharNotDetected reacts at exact
    /// counts.
    /// </summary>
    int                                         charNotDetected_Nums = 0;
    /// <summary>
    /// Filled by getAllChars_AI with GetComponentInChildren, which gives null for a character
    /// absent under this object; ChangeCharacterNextMove_Time checks for that.
    /// </summary>
    GirlClown_AI                                Girl_AI;
    FatClown_AI                                 Fat_AI;
    SkinnyClown_AI                              Skinny_AI;
    Monster_AI                                  Monster_AI;

	/// <summary>
	/// ghostFaceCount and ghostFaceTime hold how many faces setGhostFace schedules and the running
	/// delay; testedForGhostFace limits that scheduling to once a night.
	/// </summary>
	int											ghostFaceCount;
	float										ghostFaceTime;
	bool										testedForGhostFace = false;
    #endregion

    #region Pillar Icon Challenge
	[Header("Pillar Icon Container")]
	public GameObject                           PillarContainerObject;
    /// <summary>
    /// Pill_OutSer is shown on nights without the pillar challenge, in place of the red pillars.
    /// </summary>
    public GameObject                           Pill_OutSer;

	// Monster Lock Button
	string							            lockBottom = "icon_1";
	/// <summary>
	/// lockBottom, lockMid and lockTop are the icons chosen with the room 6 buttons; all three
	/// start at icon_1.
	/// </summary>
	string							            lockMid = "icon_1";
	string							            lockTop = "icon_1";

	// Monster lock screen value
	string							            sc_LockBot = "icon_1";
	/// <summary>
	/// Pillar icon names copied from PillarIconManager's static fields by checkMonster_lock; the
	/// lock is correct when all three pairs match.
	/// </summary>
	string							            sc_LockMid = "icon_1";
	string							            sc_LockTop = "icon_1";

	public GameObject					        MonBtn_bot;
	public GameObject					        MonBtn_mid;
	public GameObject					        MonBtn_top;
	
	/// <summary>
	/// Seconds a wrong lock may last, replaced by PillarThreshold. pillar_st and pillar_delta time
	/// it, with zero meaning not started.
	/// </summary>
	float								        pillar_max = 15f; 
	float								        pillar_st;
	float								        pillar_delta;
	/// <summary>
	/// True while a pillar change is scheduled or waiting for the player. doPillarChange is
	/// scheduled only when it is false and the lock is correct.
	/// </summary>
	bool 										pillar_JustStarted = false;

	/// <summary>
	/// Recomputed from false by each checkMonster_lock call.
	/// </summary>
	bool								        is_MonsterLockCorrect = true;
	bool								        sc6Mon_Is_Showing;

	// for pillar icon showing
	bool								        sc20Pillar_Is_Showing;
	PillarIconManager					        pillarManager;

	// check if to change pillar lock
	float								        pillar_nextTimeToChange = 12f;
    bool                                        pillar_IsFirstTime = true;
	bool								        pillar_IS_Running = false;
	/// <summary>
	/// Result of Can_Pillar_Change at the last change callback.
	/// </summary>
	bool								        pillar_canChange = false;
	bool								        pillar_CoroutineStarted;

    #endregion

    #region Clock
    [Header("Clock")]
    public UILabel                      ClockLabel;
    /// <summary>
    /// Clock ticks per game hour. ClockUpdate ticks once a second and compares its int counter with
    /// this value using ==, so only a whole number here ever ends an hour. It is replaced by
    /// HourToSec when the night uses its own energy settings.
    /// </summary>
    public float                        GameHourToSecRatio = 10f;
    /// <summary>
    /// The first tick of ClockUpdate only sets this flag, so counting starts one second after the
    /// clock starts.
    /// </summary>
    bool                                gameClockIsStarted = false;
    /// <summary>
    /// Hour shown, starting at 12, then 1 through 7, and 8 only for a demo with night 7 unlocked.
    /// </summary>
    int                                 currentClock = 12;
    int                                 curAmountSec = 0;
    bool                                changeClockTime = false;
    #endregion

    #region FinalGame Scene

	#region GameOver
	[Header("GameOver Black")]
	public GameObject					GameOverBlack;

    /// <summary>
    /// Set when the game-over fade tween finishes; retryFunc, handleSocial and videoReplayFunc
    /// ignore clicks until then.
    /// </summary>
    bool                                isGameOverShowing = false;
    TweenAlpha                          gameOverB_tw;

    /// <summary>
    /// showFinalTip fills finalTip_str when a loss begins, and showGameOverBlack copies it into
    /// this label.
    /// </summary>
    UILabel                             finalTip_lab;
    string                              finalTip_str;

    /// <summary>
    /// Buttons found by GameObject name in setup_GameOverBlack and wired there to retryFunc and
    /// backToMenuFunc.
    /// </summary>
    UIButton                            reTry_btn,toMenu_btn;

    /// <summary>
    /// The button row BTN_Container, moved 140 units down when no video button is shown.
    /// </summary>
    Transform                           BTN_Group;
    UIButton                            videoReplay_btn;

    // Social
    UILabel                             shareTitleLabel;
    /// <summary>
    /// The button labels are changed by changeSocialText once the network reports a sign-in.
    /// </summary>
    UIButton                            face_btn;
    UILabel                             face_lab;
    UIButton                            tw_btn;
    UILabel                             tw_lab;
    /// <summary>
    /// Wired to continueToNight7; hidden on a loss and shown on some win paths.
    /// </summary>
    UIButton                            continueBtn;
    UISprite                            gameOverBlackS;
    /// <summary>
    /// FullGameOffer, hidden at setup and shown only by showBuyFullGame.
    /// </summary>
    GameObject                          BuyGameObj;

    /// <summary>
    /// Set by OnsignenIn for the network that reported a sign-in.
    /// </summary>
    bool                                isTw_connected = false;
    bool                                isFace_connected = false;
    /// <summary>
    /// The facebook button's parent, hidden at setup and on a loss and shown on some win screens.
    /// </summary>
    GameObject                          socialObj;

    /// <summary>
    /// Hint texts keyed with an en_ prefix in every language; built by populateHint and read by
    /// showFinalTip.
    /// </summary>
    Dictionary<string,string>           finalTips;
    /// <summary>
    /// Store address from saved data, opened by openFullGameStoreLink.
    /// </summary>
    string                              fullGameLink = string.Empty;
	/// <summary>
	/// Address handleSocial passes to the connection check; it is replaced from saved data in
	/// LoadGameData.
	/// </summary>
	string								testLink = "http://www.google.com";

    /// <summary>
    /// Set when the hide-cheat or not-detected counters reach their hint thresholds; showFinalTip
    /// then appends the matching hint to the loss tip.
    /// </summary>
    bool                                hint_hideCheating = false;
    bool                                hint_notDetected = false;

    /// <summary>
    /// Starts false. While false, the video button is hidden, BTN_Container moves down, and
    /// showGameWonBlack takes its branches without a recording.
    /// </summary>
    bool                                everplay_isOn = false;

    /// <summary>
    /// Loaded from saved data and set again by the night 7 unlock event.
    /// </summary>
    bool                                isN7_Unlocked = false;
    /// <summary>
    /// Saved flag that night 7 was won; start_Morning sets it after night 7.
    /// </summary>
    bool                                isgameFinished = false;
    /// <summary>
    /// Full game, arcade or debug full mode. It chooses the night script, the morning hour and the
    /// win screen.
    /// </summary>
    public static bool                  IS_FULL_GAME = false;

    /// <summary>
    /// Night saved as next by start_Morning and read by showGameWonBlack to choose the screen.
    /// </summary>
    int                                 nextNight = 1;

    /// <summary>
    /// Set when a demo clock reaches 8 AM; showGameWonBlack then shows the offer screen.
    /// </summary>
    bool                                is8_oclock = false;
    /// <summary>
    /// Set when the clock starts the morning, so a demo with night 7 unlocked reaches the offer at
    /// 8 AM instead of a second morning.
    /// </summary>
    bool                                morningIsDone = false;
    bool                                hasConnection;
	#endregion

    #region MorningObj
    [Header("Socail Object")]
    public GameObject                   SocialM_Obj;
	[Header("Morning OBJ")]
	public GameObject 					MorningObj;
    /// <summary>
    /// BonusHourText appears 1.5 s after the bonus hour begins, at most once a night because of
    /// BonusHourSignIsShown, and is hidden by AfterShowing_BonusHourImageTween.
    /// </summary>
    public GameObject                   BonusHourText;
    bool                                BonusHourSignIsShown = false;

	#endregion
	#endregion

    #region Artifact Scenes
    /// <summary>
    /// Night being played, set by LoadGameData from debug, saved or arcade data.
    /// </summary>
    public static int                           Current_Night = 1;
    #endregion

    #region Store Zalvomex
    Store_Zalvomex                                  curStore = Store_Zalvomex.GoogleDemo;
	#endregion

    #region Guide
    [Header("Guide")]
    public Transform                                Guide_TR;
    UILabel                                         guidePanel_lebal;
    bool                                            isGuideShowing = false;
    Night_GuideTextManager                          _nightGuideManager;
    #endregion

    #region Init Functions in Array
    /// <summary>
    /// Setup steps that InitAll runs in list order, one per frame.
    /// </summary>
    List<Action>                                    SceneFunctionList;
    #endregion

    /// <summary>
    /// stopStartCoroutine ends the startGameCharacters loop; fisrtCharIsStarted makes that loop's
    /// first pass only wait.
    /// </summary>
    bool                                            stopStartCoroutine;
    bool                                            fisrtCharIsStarted;

    #region ResetAllGameValues
    /// <summary>
    /// Static fields outlive scene loads in Unity, so these flags and the SceneManager and
    /// thumbnail statics are put back to their start values here. Start calls it, and the
    /// On_ResetAllGameValues event calls it before a retry or menu load.
    /// </summary>
    void ResetAll_GameValues(){
        numOfThermoFail = 0;
        IS_FULL_GAME = false;

        NightGamePlayIsStarted = false;
     
        PlayerISGoingTo_Die = false;
        NightISFinished = false;

        Is_EnergyEpmty = false;

        Using_Energy = false;

        SideWayAttack_Character = CharType.EMPTY;
        HallwayAttack_Character = CharType.EMPTY;
        HallwayRedLight_on = false;

        IsFountainOn = false;

        IsHiding_UnderDesk = false;

        Tablet_Is_Showing = false;

        IS_TEMPERATURE_SHOWING = false;

        // Scene Manager
        SceneManager.GirlClown_sc = "room_13";
        SceneManager.FatClown_sc = "room_13";
        SceneManager.SkinnyClown_sc = "room_13";
        SceneManager.MonsterClown_sc = "room_06";
        SceneManager.LiveScene = string.Empty;
        SceneManager.CAN_MOVE_TO = false;
        ScaryEvents.OnCharacterMoved_Func();

        SceneManager.MakeCharDisapear = false;
        SceneManager.SceneScareArti = string.Empty;
        SceneManager.CharThatToScare = CharType.EMPTY;

        Monitor_thumbNailsManager.LastSc_MainFloor = "room_13";
        Monitor_thumbNailsManager.LastSc_Underground = "room_16";

        SceneManager.IsArtifactStarted = false;
        SceneManager.IsArtifactRunning = false;
        ScaryEvents.OnSceneManagerArti_StartFunc(false);

        ScaryEvents.On_ResetAllAudioFunc();

        // Both artifact collections are cleared only when both exist; loadNightsChallengesScripts
        // fills them again for the new night.
        if (SceneManager.CurArti_Scenes != null && SceneManager.CurDisCamera_Scenes != null)
        {
            SceneManager.CurArti_Scenes.Clear();
            SceneManager.CurDisCamera_Scenes.Clear();
        }
    }
    #endregion

    #region On_Enable_OnDisable
    /// <summary>
    /// Each subscription here is paired with a removal in OnDisable; without it the static events
    /// would keep calling this object after it is gone. MorningObj must be assigned and carry a
    /// UITweener, or enabling throws.
    /// </summary>
    void OnEnable(){
        ScaryEvents.On_Unlock_Night7                    += ScaryEvents_On_Unlock_Night7;
        ScaryEvents.OnLoseGameBy                        += ScaryEvents_OnLoseGameBy;
        ScaryEvents.On_FaceBookLoggedIn                 += ScaryEvents_On_FaceBookLoggedIn;
        ScaryEvents.On_TwitterLoggedIn                  += ScaryEvents_On_TwitterLoggedIn;

        ScaryEvents.OnBTN_Left                          += ScaryEvents_OnBTN_Left;
        ScaryEvents.OnBTN_Right                         += ScaryEvents_OnBTN_Right;
		ScaryEvents.OnBTN_ShowTablet 					+= ScaryEvents_OnBTN_ShowTablet;
		ScaryEvents.OnBTN_ShowStartTablet 				+= ScaryEvents_OnBTN_ShowStartTablet;
		ScaryEvents.OnBTN_HideUnderDesk 				+= ScaryEvents_OnBTN_HideUnderDesk;
        ScaryEvents.OnBTN_Thermo                        += ScaryEvents_OnBTN_Thermo;
		ScaryEvents.OnBTN_TurnOnFountain 				+= ScaryEvents_OnBTN_Fountain;
		ScaryEvents.OnBTN_Steam 						+= ScaryEvents_OnBTN_Steam;

		ScaryEvents.OnMonitor_Thumb 					+= ScaryEvents_OnMonitor_Thumb;

		ScaryEvents.OnUsingEnergy 						+= ScaryEvents_OnUsingEnergy;

		ScaryEvents.OnTilePZ_IsMisPlaced				+= ScaryEvents_OnTilePZ_IsMisPlaced;
		ScaryEvents.OnTilePZ_IsRightPlaced				+= ScaryEvents_OnTilePZ_IsRightPlaced;

		ScaryEvents.OnCharacterAttack_FromSideRoom		+= ScaryEvents_OnCharacterAttack_FromSideRoom;
		ScaryEvents.OnCharacterAttack_AppearHallway		+= ScaryEvents_OnCharacterAttack_AppearHallway;

        ScaryEvents.OnCharacterChange_NextMoveTime      += ScaryEvents_OnCharacterChange_NextMoveTime;

		ScaryEvents.OnBTN_MonBot						+= ScaryEvents_OnBTN_MonBot;
		ScaryEvents.OnBTN_MonMid						+= ScaryEvents_OnBTN_MonMid;
		ScaryEvents.OnBTN_MonTop						+= ScaryEvents_OnBTN_MonTop;

		ScaryEvents.ON_KILL_PLAYER						+= ScaryEvents_ON_KILL_PLAYER;

		ScaryEvents.On_PhoneMEnded 					    += ScaryEvents_On_PhoneMEnded;

        ScaryEvents.On_BlackScreenFadeInEnded           += ScaryEvents_On_BlackScreenFadeInEnded;
        ScaryEvents.OnThermoBTN_DOWN                    += ScaryEvents_OnThermoBTN_DOWN;
        ScaryEvents.OnThermoBTN_UP                      += ScaryEvents_OnThermoBTN_UP;

        ScaryEvents.On_ScreenWarning                    += ScaryEvents_On_ScreenWarning;

        ScaryEvents.On_CharacterNotDetected             += ScaryEvents_On_CharacterNotDetected;

        ScaryEvents.On_ResetAllGameValues               += ResetAll_GameValues;

        ScaryEvents.OnFanIsStoped                       += ScaryEvents_OnFanIsStoped;

        ScaryEvents.On_ShowGameOverBlack                += ScaryEvents_On_ShowGameOverBlack;
        ScaryEvents.On_MorningSunRiseFinished           += ScaryEvents_On_MorningSunRiseFinished;
        // The morning view shows at sunrise; its fade ends the morning.
        ScaryEvents.On_MorningSunRise                   += MorningObj.SetActive;
        // EventDelegate.Set replaces the tweener's onFinished list, so enabling again does not add
        // a second call; OnDisable leaves this link in place.
        EventDelegate.Set(MorningObj.GetComponent<UITweener>().onFinished, new EventDelegate(ScaryEvents.On_MorningSunRiseFinishedFunc));

        ScaryEvents.OnAllCharDisapear_beforeScare       += ScaryEvents_OnAllCharDisapear_beforeScare;
    }

    /// <summary>
    /// Mirrors OnEnable handler by handler, including the MorningObj.SetActive method group, which
    /// is removed because delegates match on target and method.
    /// </summary>
    void OnDisable(){
        ScaryEvents.OnAllCharDisapear_beforeScare       -= ScaryEvents_OnAllCharDisapear_beforeScare;
        ScaryEvents.On_Unlock_Night7                    -= ScaryEvents_On_Unlock_Night7;

        ScaryEvents.OnLoseGameBy                        -= ScaryEvents_OnLoseGameBy;

        ScaryEvents.On_FaceBookLoggedIn                 -= ScaryEvents_On_FaceBookLoggedIn;
        ScaryEvents.On_TwitterLoggedIn                  -= ScaryEvents_On_TwitterLoggedIn;
        ScaryEvents.On_ShowGameOverBlack                -= ScaryEvents_On_ShowGameOverBlack;
        ScaryEvents.OnFanIsStoped                       -= ScaryEvents_OnFanIsStoped;
        ScaryEvents.OnBTN_Left                          -= ScaryEvents_OnBTN_Left;
        ScaryEvents.OnBTN_Right                         -= ScaryEvents_OnBTN_Right;
        ScaryEvents.OnBTN_ShowTablet                    -= ScaryEvents_OnBTN_ShowTablet;
        ScaryEvents.OnBTN_ShowStartTablet               -= ScaryEvents_OnBTN_ShowStartTablet;
        ScaryEvents.OnBTN_HideUnderDesk                 -= ScaryEvents_OnBTN_HideUnderDesk;
        ScaryEvents.OnBTN_Thermo                        -= ScaryEvents_OnBTN_Thermo;
        ScaryEvents.OnBTN_TurnOnFountain                -= ScaryEvents_OnBTN_Fountain;
        ScaryEvents.OnBTN_Steam                         -= ScaryEvents_OnBTN_Steam;

        ScaryEvents.OnMonitor_Thumb                     -= ScaryEvents_OnMonitor_Thumb;

        ScaryEvents.OnUsingEnergy                       -= ScaryEvents_OnUsingEnergy;

        ScaryEvents.OnTilePZ_IsMisPlaced                -= ScaryEvents_OnTilePZ_IsMisPlaced;
        ScaryEvents.OnTilePZ_IsRightPlaced              -= ScaryEvents_OnTilePZ_IsRightPlaced;

        ScaryEvents.OnCharacterAttack_FromSideRoom      -= ScaryEvents_OnCharacterAttack_FromSideRoom;
        ScaryEvents.OnCharacterAttack_AppearHallway     -= ScaryEvents_OnCharacterAttack_AppearHallway;

        ScaryEvents.OnCharacterChange_NextMoveTime      -= ScaryEvents_OnCharacterChange_NextMoveTime;

        ScaryEvents.OnBTN_MonBot                        -= ScaryEvents_OnBTN_MonBot;
        ScaryEvents.OnBTN_MonMid                        -= ScaryEvents_OnBTN_MonMid;
        ScaryEvents.OnBTN_MonTop                        -= ScaryEvents_OnBTN_MonTop;

        ScaryEvents.ON_KILL_PLAYER                      -= ScaryEvents_ON_KILL_PLAYER;

        ScaryEvents.On_PhoneMEnded                      -= ScaryEvents_On_PhoneMEnded;

        ScaryEvents.On_BlackScreenFadeInEnded           -= ScaryEvents_On_BlackScreenFadeInEnded;

        ScaryEvents.OnThermoBTN_DOWN                    -= ScaryEvents_OnThermoBTN_DOWN;
        ScaryEvents.OnThermoBTN_UP                      -= ScaryEvents_OnThermoBTN_UP;

        ScaryEvents.On_ScreenWarning                    -= ScaryEvents_On_ScreenWarning;

        ScaryEvents.On_CharacterNotDetected             -= ScaryEvents_On_CharacterNotDetected;

        ScaryEvents.On_ResetAllGameValues               -= ResetAll_GameValues;

        ScaryEvents.On_MorningSunRiseFinished           -= ScaryEvents_On_MorningSunRiseFinished;
        ScaryEvents.On_MorningSunRise                   -= MorningObj.SetActive;
    }
    #endregion

    /// <summary>
    /// Hides every office control, the guide and the thermostat screen before a scare, so the
    /// player has no buttons during it.
    /// </summary>
    private void ScaryEvents_OnAllCharDisapear_beforeScare() {
        HideDesk_Btn.SetActive(false);
        Left_Btn.SetActive(false);
        Right_Btn.SetActive(false);
        Energy_Btn.SetActive(false);
        Tablet_Btn.SetActive(false);
        GuideShow_Btn.SetActive(false);
        Guide_TR.gameObject.SetActive(false);
        ThermoMainObj.SetActive(false);
        Thermo_Btn.SetActive(false);
    }

    /// <summary>
    /// Saves the unlock, reads it back into isN7_Unlocked, then either offers or resumes night 7
    /// through loadJustUnlockedNight7.
    /// </summary>
    private void ScaryEvents_On_Unlock_Night7()
    {
        savedData.SetNight7_Unlocked(true);
        isN7_Unlocked = savedData.GetNight7_Unlocked();

        loadJustUnlockedNight7();
    }

    /// <summary>
    /// The morning tween's end, linked in OnEnable, leads here and then to the win screen.
    /// </summary>
    private void ScaryEvents_On_MorningSunRiseFinished()
    {
        showGameWonBlack();
    }

    /// <summary>
    /// Only prepares the tip text; the panel itself comes from the On_ShowGameOverBlack event,
    /// which must arrive after this one.
    /// </summary>
    private void ScaryEvents_OnLoseGameBy(LOSING_TYPE _loseType)
    {
        showFinalTip(_loseType);
    }

    /// <summary>
    /// Only a true value counts as a sign-in; false is ignored.
    /// </summary>
    private void ScaryEvents_On_TwitterLoggedIn(bool show)
    {
        if(show)
        OnsignenIn("tw");
    }

    private void ScaryEvents_On_FaceBookLoggedIn(bool show)
    {
        if (show)
        OnsignenIn("face");
    }

    private void ScaryEvents_On_ShowGameOverBlack(bool show)
    {
        showGameOverBlack(show);
    }

    /// <summary>
    /// The fan stopping turns into an energy loss two seconds later through StopFan.
    /// </summary>
    private void ScaryEvents_OnFanIsStoped()
    {
        StopFan();
    }

    private void ScaryEvents_On_ScreenWarning(bool show)
    {
        showOnScreenWarningSign(show);
    }

    /// <summary>
    /// The thermostat down button turns the drift downward, and the up button below turns it
    /// upward.
    /// </summary>
    private void ScaryEvents_OnThermoBTN_DOWN()
    {
        manageTemperature(false);
    }

    private void ScaryEvents_OnThermoBTN_UP()
    {
        manageTemperature(true);
    }

    private void ScaryEvents_On_BlackScreenFadeInEnded()
    {
        fadeInFromBlackScreenEnded();
    }

    private void ScaryEvents_OnBTN_Fountain()
    {
        OnFountainButtonPress();
    }

    private void ScaryEvents_OnBTN_Thermo()
    {
        showHideBTN_OnThermoScreen();
    }

    /// <summary>
    /// Tablet thumbnails send camera names, or "ToggleMap" to switch floors, and turnOnScene
    /// handles both.
    /// </summary>
    private void ScaryEvents_OnMonitor_Thumb(string name)
    {
        turnOnScene(name);
    }

	private void ScaryEvents_OnBTN_HideUnderDesk(){
		hideUnder_DeskAnim();
	}

	private void ScaryEvents_OnBTN_ShowTablet(){
		turnOn_Tablet();
	}

    private void ScaryEvents_OnBTN_ShowStartTablet() { }

    /// <summary>
    /// Pressing the active direction again stops panning; pressing the other direction switches to
    /// it.
    /// </summary>
    private void ScaryEvents_OnBTN_Right()
    {
        if (curBG_dir == DirScary.RIGHT)
        {
            curBG_dir = DirScary.NONE;
        }
        else
        {
            curBG_dir = DirScary.RIGHT;
        }
    }

    /// <summary>
    /// LEFT moves the office toward positive x in GameUpdate, RIGHT toward negative x.
    /// </summary>
    private void ScaryEvents_OnBTN_Left()
    {
        if (curBG_dir == DirScary.LEFT)
        {
            curBG_dir = DirScary.NONE;
        }
        else
        {
            curBG_dir = DirScary.LEFT;
        }
    }

    #region Puzzle Tile
    /// <summary>
    /// Clearing PZ_isCalled and the timers lets GameUpdate schedule the next puzzle change on its
    /// next frame; the tablet warnings refresh only while the tablet is open.
    /// </summary>
    private void ScaryEvents_OnTilePZ_IsRightPlaced()
    {
        sc15TileCorrect = true;
        PZ_isCalled = false;
        sc15_startTime = 0;
        sc15_passedTime = 0;
		if (Tablet_Is_Showing) {
			checkTabletWarning();
		}
    }

    /// <summary>
    /// GameUpdate starts the tile loss timer on its next frame once this flag is false.
    /// </summary>
    private void ScaryEvents_OnTilePZ_IsMisPlaced()
    {
        sc15TileCorrect = false;
		if (Tablet_Is_Showing) {
			checkTabletWarning();
		}
    }
    #endregion

    #region Steam Room 8
    private void ScaryEvents_OnBTN_Steam()
    {
        OnPress_SteamBTN();
    }
    #endregion

    #region Character Events
    private void ScaryEvents_OnCharacterAttack_AppearHallway(CharType _char)
    {
        update_OfficeHallwayCharacter(_char);
    }

    private void ScaryEvents_OnCharacterAttack_FromSideRoom(CharType _char)
    {
        update_SidewayCharacter(_char);
    }
    #endregion

    #region Monster Lock
    /// <summary>
    /// Each lock button stores its icon and rechecks the lock. When the lock now matches, the
    /// pillar timer is cleared and pillar_JustStarted is dropped, so GameUpdate schedules the next
    /// pillar change.
    /// </summary>
    private void ScaryEvents_OnBTN_MonTop(string icon_name)
    {
        lockTop = icon_name;
        checkMonster_lock();

        if(is_MonsterLockCorrect)
        {
            pillar_st = 0;
            pillar_delta = 0;
            pillar_JustStarted = false;
        }
    }

    /// <summary>
    /// Same as the top button, for the middle icon.
    /// </summary>
    private void ScaryEvents_OnBTN_MonMid(string icon_name)
    {
        lockMid = icon_name;
        checkMonster_lock();

        if (is_MonsterLockCorrect)
        {
            pillar_st = 0;
            pillar_delta = 0;
            pillar_JustStarted = false;
        }
    }

    /// <summary>
    /// Same as the top button, for the bottom icon.
    /// </summary>
    private void ScaryEvents_OnBTN_MonBot(string icon_name)
    {
        lockBottom = icon_name;
        checkMonster_lock();

        if (is_MonsterLockCorrect)
        {
            pillar_st = 0;
            pillar_delta = 0;
            pillar_JustStarted = false;
        }
    }
    #endregion

    #region Kill Player
    private void ScaryEvents_ON_KILL_PLAYER()
    {
    }
    #endregion

    #region ON_CHARACTER_EACH_NIGHT
    /// <summary>
    /// EMPTY is ignored; other types go to ChangeCharacterNextMove_Time.
    /// </summary>
    private void ScaryEvents_OnCharacterChange_NextMoveTime(CharType _thisCharType)
    {
        if(_thisCharType != CharType.EMPTY)
        ChangeCharacterNextMove_Time(_thisCharType);
    }
    #endregion

    #region Audio Events
    /// <summary>
    /// The end of the phone message starts the night's timed play.
    /// </summary>
    private void ScaryEvents_On_PhoneMEnded()
    {
        afterPhoneAudio_Ended();
    }

    /// <summary>
    /// The count keeps rising through the night; evaluateCharNotDetected acts only at particular
    /// counts.
    /// </summary>
    private void ScaryEvents_On_CharacterNotDetected()
    {
        charNotDetected_Nums++;
        evaluateCharNotDetected(charNotDetected_Nums);
    }
    #endregion

    #region Unity's Game Init and gameUpdate
    /// <summary>
    /// Shared statics are cleared first so values left from the last scene do not leak into setup.
    /// </summary>
    void Start()
    {
        ResetAll_GameValues();


        // Must be set before setUp_DeskOffice runs as the fifth step.
        hideSlideHeight = 915f;

        // Order matters. LoadGameData loads savedData, the night and CUR_NIGHT_CHALL that the
        // later steps read; setUpSceneManagment needs pillarManager and builds the camera
        // dictionary the tablet uses; startMainGame starts GameUpdate, and setUpThermo follows it
        // while the thermostat check is still off.
        SceneFunctionList = new List<Action>() { 

            LoadGameData,
            setup_guide,
            setUp_Tablet,
            setup_GameOverBlack,
            setUp_DeskOffice,
            setUpEnergy,
            setUpSteamRoom8,
            setupMonsterLockButton,
            setUpSceneManagment,
            setupGameChararcter,
            startMainGame,
            setUpThermo
        };

        // The steps run across twelve frames through the coroutine rather than all inside Start.
        StartCoroutine(InitAll());
    }

	private void init_everplay()
	{

	}

    void TestToLose()
    {
        ScaryEvents.OnShowFaceOne_Func();
    }

    /// <summary>
    /// Runs one step, then waits for the end of the frame; the first step runs in Start's frame,
    /// and the loop ends when the counter reaches the list count.
    /// </summary>
    IEnumerator InitAll()
    {
        int _count = 0;

        while (_count < SceneFunctionList.Count)
        {
            SceneFunctionList[_count].Invoke();
            _count++;
            yield return new WaitForEndOfFrame();
            if(_count == SceneFunctionList.Count)
            {
                StopCoroutine(InitAll());
            }
        }
    }
    #endregion

    /// <summary>
    /// Reads saved data and decides the night, full or demo mode and difficulty, then configures
    /// the night challenge. The blocks must stay in this order because loadNightsChallengesScripts
    /// reads all three results.
    /// </summary>
    void LoadGameData()
    {
        IS_FULL_GAME = false;
        PlayerISGoingTo_Die = false;
        savedData = new GameDataManager();
        // Sends the current language to analytics.
        Analytics_ScaryM.SendEvent("Language", savedData.Get_LanguageScaryGame().ToString(), "currentLanguage"); 
        curStore = savedData.GetCurStoreType();
		// Restores the tablet's last camera from saved data.
		lastScene = savedData.GetTabletScene();
        #region Setting Current Night
        // Debug: DEBUG_NIGHT in full mode, or night 1 as a demo when DEBUG_Demo is set.
        if (IS_DEBUG)
        {
            Current_Night = DEBUG_NIGHT;
            if (DEBUG_Demo)
            {
                Current_Night = 1;
                IS_FULL_GAME = false;
            }
            else
            {
                IS_FULL_GAME = true;
            }
        }
        else
        {
            // Not debug: demo night 1 unless saved data marks the full game, then the saved night;
            // arcade mode overrides both with its saved night and full mode.
            Current_Night = 1;
            if (savedData.Get_IsFullGame())
            {
                Current_Night = savedData.GetCurrentNight();

                IS_FULL_GAME = true;
                Debug.Log("FULL GAME FULL GAME");
            }
            if (ArcadeManager.ARCADE_MODE_IS_ON)
            {
                Current_Night = savedData.LoadArcadeNight();
                IS_FULL_GAME = true;
                Debug.Log("arcade night "+Current_Night);
            }
        }
        #endregion

        // Difficulty
        if (IS_DEBUG)
        {
            GameDifficulty = DEBUG_DIFF;
        }
        else
        {
            GameDifficulty = savedData.GetGameDifficulty();
            Debug.Log("Difficulty : " + savedData.GetGameDifficulty().ToString());
        }

        Analytics_ScaryM.Diff = GameDifficulty;

        // Needs Current_Night, IS_FULL_GAME and GameDifficulty set above.
        loadNightsChallengesScripts();

        Debug.Log(Current_Night);

        Analytics_ScaryM.NightNum = Current_Night;

        // Pillar Manager
        pillarManager = PillarContainerObject.GetComponent<PillarIconManager>();

        // Saved progress flags and addresses read by the win, offer and social screens.
        isN7_Unlocked = savedData.GetNight7_Unlocked();
        isgameFinished = savedData.GetGameIsFinished();
        fullGameLink = savedData.GetLinkFullGame();
		testLink = savedData.Get_TestLink();

    }

    #region Office Desk
    /// <summary>
    /// The over position is where the office rests; the under position lifts it to y 915 while the
    /// desk bottom rises from y -915 to 0. With the office resting at y 0, hiding slides both up by
    /// 915.
    /// </summary>
    void setUp_DeskOffice()
    {
        IsHiding_UnderDesk = false;

        Office_Obj = Office_TR.gameObject;
        OfficeBot_TR = OfficeBot_Obj.transform;

        // initialize value of desk position
        desk_overPos = new Vector3(Office_TR.localPosition.x, Office_TR.localPosition.y, Office_TR.localPosition.z);
        desk_underPos = new Vector3(Office_TR.localPosition.x, hideSlideHeight, Office_TR.localPosition.z);

        // initialize value of desk bottom position
        deskBot_overPos = new Vector3(OfficeBot_TR.localPosition.x, -hideSlideHeight, OfficeBot_TR.localPosition.z);
        deskBot_underPos = new Vector3(OfficeBot_TR.localPosition.x, 0, OfficeBot_TR.localPosition.z);
    }

    /// <summary>
    /// Going under hides the tablet, pan, thermostat, energy and guide buttons; coming up shows
    /// them again. Once the night is finished neither branch runs and no slide starts.
    /// </summary>
    private void hideUnder_DeskAnim(){
        deskHasAnim = false;
		if (!IsHiding_UnderDesk && !NightISFinished) {
            ScaryEvents.On_Audio_HideUnderFunc();
            deskHasAnim = true;
			deskAnimValue = true;
            deskAnimPos = desk_underPos;
            deskBotAnimPos = deskBot_underPos;

			Tablet_Btn.SetActive(false);
			Left_Btn.SetActive(false);
			Right_Btn.SetActive(false);
			Thermo_Btn.SetActive(false);
			Energy_Btn.SetActive(false);
            GuideShow_Btn.SetActive(false);
		} else if (IsHiding_UnderDesk && !NightISFinished) {
            ScaryEvents.On_Audio_HideUnderFunc();
            deskHasAnim = true;
			deskAnimValue = false;
            deskAnimPos = desk_overPos;
            deskBotAnimPos = deskBot_overPos;

			Tablet_Btn.SetActive(true);
			Left_Btn.SetActive(true);
			Right_Btn.SetActive(true);
			Thermo_Btn.SetActive(true);
			Energy_Btn.SetActive(true);
            GuideShow_Btn.SetActive(true);
		}

        // Completing a running tween with the same id first keeps taps from stacking slides. The
        // direction is chosen from IsHiding_UnderDesk before the current slide ends, so a second
        // tap mid-slide repeats the same direction.
        if (deskHasAnim)
        {
            // For Office
            HOTween.Complete("desk_t");
            // The hiding state flips here, on completion, so attacker checks see it 0.11 s after
            // the tap.
            HOTween.To(Office_TR, 0.110f, new TweenParms().Prop("localPosition", deskAnimPos).Id("desk_t").OnComplete(delegate () {
                IsHiding_UnderDesk = deskAnimValue;
			}));

            // For Office DeskBottom
            HOTween.Complete("deskBottom_t");
            HOTween.To(OfficeBot_TR, 0.111f, new TweenParms().Prop("localPosition", deskBotAnimPos).Id("deskBottom_t").OnComplete(delegate () {
            }));
		}
	}
	#endregion

	#region Monitor Tablet
	void setUp_Tablet()
    {
        Tablet_Is_Showing = false;
    }

	/// <summary>
	/// Opening needs energy left and the night running; closing needs only the night running.
	/// Opening hides the office buttons, shows the last camera and starts energy use, and closing
	/// does the reverse. When neither branch runs, the last line reapplies the previous
	/// tabletAnimValue.
	/// </summary>
	void turnOn_Tablet(){
		if (!Tablet_Is_Showing && !NightISFinished && !Is_EnergyEpmty) {
            tabletAnimValue = true;
			HideDesk_Btn.SetActive(false);
			Left_Btn.SetActive(false);
			Right_Btn.SetActive(false);
			Thermo_Btn.SetActive(false);
			Energy_Btn.SetActive(false);
            GuideShow_Btn.SetActive(false);

			showAllGameScene(true);

			// Starts the drain. Closing asks to stop it, which the handler refuses while the
			// fountain or the red light is on.
			ScaryEvents.OnUsingEnergy_Func(true);

            if(artifactTabletShowing){
                showTabletArtifact(false);
            }

        }else if (Tablet_Is_Showing && !NightISFinished) {
			tabletAnimValue = false;
			HideDesk_Btn.SetActive(true);
			Left_Btn.SetActive(true);
			Right_Btn.SetActive(true);
			Thermo_Btn.SetActive(true);
			Energy_Btn.SetActive(true);
            GuideShow_Btn.SetActive(true);

			showAllGameScene(false);

			ScaryEvents.OnUsingEnergy_Func(false);

            if(artifactTabletShowing){
                showTabletArtifact(false);
            }

        }
		Tablet_Is_Showing = tabletAnimValue;
	}

    /// <summary>
    /// The sign and beep start on the first warning. They stop only when the tiles are right and
    /// steam is not out, so clearing one problem does not hide another; pillar state is not read
    /// here, but checkMonster_lock calls this every GameUpdate frame with its own result when that
    /// challenge runs.
    /// </summary>
    void showOnScreenWarningSign(bool warn){
        if(warn && !showingTabletWarning){
            WarningSignTw.enabled = true;
            WarningSignS.enabled = true;
            showingTabletWarning = true;
            ScaryEvents.On_Audio_beepWarnFunc(true);
        }else if(!warn && showingTabletWarning && sc15TileCorrect && !isOutOfSteam){
            WarningSignTw.enabled = false;
            WarningSignS.enabled = false;
            showingTabletWarning = false;
            ScaryEvents.On_Audio_beepWarnFunc(false);
        }
    }

    #endregion

    #region Main Game
    /// <summary>
    /// GetComponentInChildren gives null for a character absent under this object;
    /// ChangeCharacterNextMove_Time checks for that.
    /// </summary>
    void getAllChars_AI()
    {
        Girl_AI = transform.GetComponentInChildren<GirlClown_AI>();
        Fat_AI = transform.GetComponentInChildren<FatClown_AI>();
        Skinny_AI = transform.GetComponentInChildren<SkinnyClown_AI>();
        Monster_AI = transform.GetComponentInChildren<Monster_AI>();
    }

    /// <summary>
    /// Run by InitAll as the eleventh step; GameUpdate begins here, before the character references
    /// are looked up.
    /// </summary>
    void startMainGame()
    {
        StartCoroutine(GameUpdate());

        getAllChars_AI();

        // Allows panning from now on.
        office_IsMoving = true;
        
        Using_Energy = false;

        // The On_PhoneMEnded event leads to afterPhoneAudio_Ended, which starts the night, so the
        // night starts 2 s later here than after a fade.
        if (!ShowStartBlackScreen)
        {
            BlackScreen_OBJ.SetActive(false);
            // Invoke looks the method up by name, so renaming playCurrentPhoneAudio stops this
            // call without a compile error.
            Invoke("playCurrentPhoneAudio", 2f);
        }
        else
        {
            fadeInFromBlackScreen();
        }
    }

    void playCurrentPhoneAudio()
    {
        game_audioManager.playPhone_Message();
    }

    public GameObject                           BlackScreen_OBJ;

    /// <summary>
    /// Office_FX stays off until the On_BlackScreenFadeInEnded event calls
    /// fadeInFromBlackScreenEnded.
    /// </summary>
    void fadeInFromBlackScreen()
    {
        Office_FX.SetActive(false);
        BlackScreen_OBJ.SetActive(true);

        ScaryEvents.On_BlackScreenFadeIn_Func(new float[2] { 3f, 1f });
    }


    /// <summary>
    /// Turns the office effect back on and plays the phone message three seconds later.
    /// </summary>
    void fadeInFromBlackScreenEnded()
    {
        Office_FX.SetActive(true);
        Invoke("playCurrentPhoneAudio", 3f);
    }

    #endregion

    #region Next MoveTime
    /// <summary>
    /// Sets the next move delay of Fat, Girl or Skinny from the night challenge; other types and
    /// absent references change nothing.
    /// </summary>
    void ChangeCharacterNextMove_Time(CharType _char)
    {
        switch (_char)
        {
            case CharType.FAT_CLOWN:
                if (Fat_AI != null && CUR_NIGHT_CHALL !=null)
                {
                    Fat_AI.MovingTime = CUR_NIGHT_CHALL.Get_FatNextMoveTime();
                }
                break;
            case CharType.GIRL_CLOWN:
                if (Girl_AI != null && CUR_NIGHT_CHALL != null)
                {
                    Girl_AI.MovingTime = CUR_NIGHT_CHALL.Get_GirlNextMoveTime();

                }
                break;
            case CharType.SKINNY_CLOWN:
                if (Skinny_AI != null && CUR_NIGHT_CHALL != null)
                {
                    Skinny_AI.MovingTime = CUR_NIGHT_CHALL.Get_SkinnyNextMoveTime();

                }
                break;
            
        }
    }
    #endregion

    #region Night Challenges

    /// <summary>
    /// Picks the night script name: "demo" in demo mode, "1" to "7" for those nights in full mode,
    /// and "1" for any other night, so arcade night 12 loads "1". It then copies the night's
    /// timings and artifact rooms.
    /// </summary>
    void loadNightsChallengesScripts()
    {
        string _scrName = "demo";

        if (IS_FULL_GAME)
        {
            switch (Current_Night)
            {
                case 1:
                    _scrName = "1";
                    break;
                case 2:
                    _scrName = "2";
                    break;
                case 3:
                    _scrName = "3";
                    break;
                case 4:
                    _scrName = "4";
                    break;
                case 5:
                    _scrName = "5";
                    break;
                case 6:
                    _scrName = "6";
                    break;
                case 7:
                    _scrName = "7";
                    break;
                default:
                    _scrName = "1";
                    break;
            }

            Debug.Log(_scrName+ "   "+Current_Night);

        }else if(!IS_FULL_GAME){

            _scrName = "demo";
            Debug.Log("Demo Night");
        }


        // Needs a NightsChallengeSetup on this same GameObject.
        CUR_NIGHT_CHALL = gameObject.GetComponent<NightsChallengeSetup>();
        CUR_NIGHT_CHALL.SetNightValue(_scrName, GameDifficulty);

        // Overwrites the defaults with the night's values; energy life and clock speed change only
        // when the night asks for its own energy settings.
        charAttackThreshold = CUR_NIGHT_CHALL.CharThreshold;

        waitTime_Hiding = CUR_NIGHT_CHALL.HideDeskWait_T;
        waitTime_FountainOn = CUR_NIGHT_CHALL.FountainWait_T;

        if (CUR_NIGHT_CHALL.USE_ENERGY_SETTING)
        {
            EnergyLife = CUR_NIGHT_CHALL.EnrgyLife;
            GameHourToSecRatio = CUR_NIGHT_CHALL.HourToSec;
        }

        // Rooms pair with Rooms_alpha by index, and RoomsDis with Rooms_alphaDis, so each alpha
        // array must be at least as long as its room array.
        if (CUR_NIGHT_CHALL.Rooms.Length > 0)
        {
            for (int j = 0; j < CUR_NIGHT_CHALL.Rooms.Length; j++)
            {
                SceneManager.CurArti_Scenes.Add(CUR_NIGHT_CHALL.Rooms[j], CUR_NIGHT_CHALL.Rooms_alpha[j]);
                SceneManager.CurArtiScActivated.Add(CUR_NIGHT_CHALL.Rooms[j]);
            }
        }

        if (CUR_NIGHT_CHALL.RoomsDis.Length > 0)
        {
            for (int j = 0; j < CUR_NIGHT_CHALL.RoomsDis.Length; j++)
            {
                SceneManager.CurDisCamera_Scenes.Add(CUR_NIGHT_CHALL.RoomsDis[j], CUR_NIGHT_CHALL.Rooms_alphaDis[j]);
            }
        }

    }

    /// <summary>
    /// Runs its body once: Run_NightChallengeData sets NightGamePlayIsStarted, so later phone
    /// endings do nothing. It starts the clock, the night and, when the night has artifact rooms,
    /// the artifact scenes.
    /// </summary>
    void afterPhoneAudio_Ended()
    {
        if (!NightGamePlayIsStarted)
        {
            StartCoroutine(ClockUpdate());
            selectCurrentNight_Gameplay(Current_Night);
            ScaryEvents.OnGameManagerFinishedAudio_Func();
            if(CUR_NIGHT_CHALL.Rooms.Length > 0) {
                ScaryEvents.OnSceneManagerArti_StartFunc(true);
            }
        }
    }

    /// <summary>
    /// Every night number leads to Run_NightChallengeData; numbers outside 1 to 7 take night one's
    /// path.
    /// </summary>
    void selectCurrentNight_Gameplay(int night)
    {
        switch (night)
        {
            case 1:
            playNight_One();
                break;
            case 2:
            playNight_Two();
                break;
            case 3:
            playNight_Three();
                break;
            case 4:
            playNight_Four();
                break;
            case 5:
            playNight_Five();
                break;
            case 6:
            playNight_Six();
                break;
            case 7:
            playNight_Seven();
                break;
            default:
            playNight_One();
                break;
        }
    }

    /// <summary>
    /// The first pass only draws a random wait. Each later pass starts one random unstarted
    /// character and waits again until charsAvailable starts are done. With two available: wait,
    /// start one, wait, start the other, then the loop ends.
    /// </summary>
    IEnumerator startGameCharacters()
    {
        while (!stopStartCoroutine)
        {
            if (fisrtCharIsStarted)
            {
                // The pick needs at least one character not yet started, so charsAvailable must
                // not exceed the number of awake characters.
                if (charsIsStarted < charsAvailable){

                    notStartedChars.Clear();

                    foreach (Character_AI char_ai in allCharsInGame)
                    {
                        if (!char_ai.IS_STARTED)
                        {
                            notStartedChars.Add(char_ai);
                        }
                    }

                    // UnityEngine.Random.Range with ints excludes the maximum, so the index stays
                    // within the list.
                    notStartedChars[UnityEngine.Random.Range(0, notStartedChars.Count)].StartCharCoroutine();
                    
                }

                charsIsStarted++;
            }


            if(charsIsStarted < charsAvailable)
            {
                charWakeTime = UnityEngine.Random.Range(CUR_NIGHT_CHALL.CharStartTime_Min, CUR_NIGHT_CHALL.CharStartTime_Max);
                fisrtCharIsStarted = true;
            }else{
                stopStartCoroutine = true;
                StopCoroutine("startGameCharacters");
            }

            yield return new WaitForSeconds(charWakeTime);
        }
    }

    /// <summary>
    /// Builds the awake list from the night flags, starts characters if any are awake, sets the
    /// puzzle threshold and thermostat flag, and marks the night started last, which enables the
    /// challenge checks in GameUpdate.
    /// </summary>
    void Run_NightChallengeData()
    {
        allCharsInGame = new List<Character_AI>();

        // chars in game
        if (CUR_NIGHT_CHALL.FatISAwake) { allCharsInGame.Add(Fat_AI); }
        if (CUR_NIGHT_CHALL.GirlISAwake) { allCharsInGame.Add(Girl_AI); }
        if (CUR_NIGHT_CHALL.SkinnyISAwake) { allCharsInGame.Add(Skinny_AI); }

        charsAvailable = CUR_NIGHT_CHALL.AvailableChars;

        notStartedChars = new List<Character_AI>();

        if (allCharsInGame.Count > 0)
        {
            StartCoroutine(startGameCharacters());
        }


        // puzzle challenge
        if (CUR_NIGHT_CHALL.Puzzle_4Tiles_Chal) {
            sc15_pzTimeThreshold = CUR_NIGHT_CHALL.PuzzleThreshHold;
            sc15_PZ_CoroutineRunning = true;
        }


        if (CUR_NIGHT_CHALL.PillarIcon_Chal) { }
        ThermoChallenge_IsOn = CUR_NIGHT_CHALL.ThermoControl_Chal;
        NightGamePlayIsStarted = true;

    }

    void playNight_One()
    {
        Run_NightChallengeData();
    }

    void playNight_Two()
    {
        Debug.Log("Playing Night 2");
        Run_NightChallengeData();
    }

    void playNight_Three()
    {
        Debug.Log("Playing Night 3");
        Run_NightChallengeData();
    }

    void playNight_Four()
    {
        Run_NightChallengeData();
    }

    void playNight_Five()
    {
        Run_NightChallengeData();
    }

    void playNight_Six()
    {
        Run_NightChallengeData();
    }

    void playNight_Seven()
    {
        Run_NightChallengeData();
    }
    #endregion

    #region guide
    /// <summary>
    /// Guide_TR is enabled first because GetComponentsInChildren skips inactive objects, so
    /// guide_Label can be found; the panel is hidden again afterwards.
    /// </summary>
    void setup_guide()
    {
        _nightGuideManager = new Night_GuideTextManager(savedData.Get_LanguageScaryGame());

        Guide_TR.gameObject.SetActive(true);
        foreach (Transform t in Guide_TR.GetComponentsInChildren<Transform>())
        {
            if (t.gameObject.name == "guide_Label")
            {
                guidePanel_lebal = t.GetComponent<UILabel>();
                guidePanel_lebal.text = _nightGuideManager.Get_NightGuide(Current_Night);
                break;
            }
        }

        Guide_TR.gameObject.SetActive(false);
    }

    /// <summary>
    /// Toggles the guide panel and six office buttons; the guide button itself stays visible so the
    /// guide can be closed.
    /// </summary>
    public void ShowGuide()
    {
        if (isGuideShowing)
        {
            HideDesk_Btn.SetActive(true);
            Left_Btn.SetActive(true);
            Right_Btn.SetActive(true);
            Thermo_Btn.SetActive(true);
            Energy_Btn.SetActive(true);
            Tablet_Btn.SetActive(true);
            Guide_TR.gameObject.SetActive(false);
            isGuideShowing = false;
            Debug.Log("hide guide");
        }
        else if (!isGuideShowing)
        {
            HideDesk_Btn.SetActive(false);
            Left_Btn.SetActive(false);
            Right_Btn.SetActive(false);
            Thermo_Btn.SetActive(false);
            Energy_Btn.SetActive(false);
            Tablet_Btn.SetActive(false);
            Guide_TR.gameObject.SetActive(true);
            isGuideShowing = true;
            Debug.Log("show guide");
        }
    }
    #endregion

    #region Ghost Faces
    /// <summary>
    /// Skipped once a loss has begun.
    /// </summary>
    void showGhostFace()
    {
		if(!PlayerISGoingTo_Die){
			ScaryEvents.OnShowFaceOne_Func();
		}
    }

    /// <summary>
    /// Nights 6 and 7 schedule 2 or 3 faces at growing delays, each adding a random 2.635 to 7.457
    /// s; draws of 3 and 5 give faces at 3 s and 8 s. testedForGhostFace is set on every night, so
    /// scheduling happens once.
    /// </summary>
    void setGhostFace()
    {
        if(Current_Night == 6 || Current_Night == 7)
        {
            if (Current_Night == 6)
            {
                ghostFaceCount = 2;
            }
            else if (Current_Night == 7)
            {
                ghostFaceCount = 3;
            }

            ghostFaceTime = 0f;

            for (int i = 0; i < ghostFaceCount; i++)
            {
                ghostFaceTime += UnityEngine.Random.RandomRange(2.635f, 7.457f);

                Invoke("showGhostFace", ghostFaceTime);
            }
        }

        testedForGhostFace = true;
    }
    #endregion

    #region Clock
    /// <summary>
    /// Ticks once a second and stops counting while a loss is under way. After GameHourToSecRatio
    /// counted ticks the hour moves from 12 to 1, on up to 6, then to 7, where the morning or bonus
    /// hour starts. With a ratio of 10, 1 AM comes 10 s after the clock starts and 7 AM at 70 s.
    /// </summary>
    IEnumerator ClockUpdate()
    {
        while (true)
        {
            if (!PlayerISGoingTo_Die)
            {
                if (!gameClockIsStarted)
                {
                    gameClockIsStarted = true;
                }
                else
                {
                    changeClockTime = false;

                    curAmountSec++;
                    // Exact == comparison of the int counter with the ratio.
                    if (curAmountSec == GameHourToSecRatio)
                    {
                        curAmountSec = 0;
                        changeClockTime = true;
                    }

                    if (changeClockTime)
                    {
                        if (currentClock == 12)
                        {
                            currentClock = 1;
                            ScaryEvents.On_ClockChangeFunc(currentClock);
                        }
                        else if (currentClock != 12 && currentClock < 6)
                        {
                            currentClock++;

                            // Reaching 6 AM schedules the ghost faces, once per night.
                            if(currentClock == 6 && !testedForGhostFace)
                            {
                                setGhostFace();
                            }

                            ScaryEvents.On_ClockChangeFunc(currentClock);

                        }
                        else if (currentClock == 6)
                        {
                            currentClock = 7;
                            ScaryEvents.On_ClockChangeFunc(currentClock);

                            // At 7 AM a demo without night 7 ends the night; a demo with night 7
                            // unlocked shows the bonus hour and goes on to 8; the full game,
                            // arcade included, ends the night.
                            if (!isN7_Unlocked && !IS_FULL_GAME && !morningIsDone)
                            {
                                start_Morning();
                                morningIsDone = true;
                            }
                            else if (isN7_Unlocked && !IS_FULL_GAME && !morningIsDone)
                            {
                                if(!BonusHourSignIsShown){
                                    Invoke("setActive_BonusImage",1.5f);
                                    BonusHourSignIsShown = true;
                                }
                            }
                            else if (IS_FULL_GAME)
                            {
                                start_Morning();
                                morningIsDone = true;
                            }

                            Debug.Log("Time is Up");
                        }
                        else if (currentClock == 7 && isN7_Unlocked && !IS_FULL_GAME)
                        {
                            // 8 AM exists only for a demo with night 7 unlocked. If the morning
                            // already ran, as after a demo morning followed by a continue, the
                            // offer screen shows instead of a second morning.
                            currentClock = 8;
                            is8_oclock = true;

                            ScaryEvents.On_ClockChangeFunc(currentClock);

                            if (!morningIsDone){
                                start_Morning();
                            }
                            else{
                                showBuyFullGame();
                                Debug.Log("buy full game");
                            }
                        }

                        // The label and analytics follow the hour on every hour change.
                        Analytics_ScaryM.NightHour = currentClock;
                        ClockLabel.text = string.Format(currentClock + " AM");
                    }
                }
            }

            yield return new WaitForSeconds(1f);
        }
    }
    #endregion

    #region DifficultyLevel
    /// <summary>
    /// Adds num to each of the three aggression values only if the sum stays under 100; 95 plus 7
    /// would give 102, so that value stays at 95.
    /// </summary>
    void makeCharsMoreAggeresive(int num)
    {
        if (CUR_NIGHT_CHALL.SkinnyAggression + num < 100)
        {
            CUR_NIGHT_CHALL.SkinnyAggression += num;
        }

        if (CUR_NIGHT_CHALL.FatAggression + num < 100)
        {
            CUR_NIGHT_CHALL.FatAggression += num;
        }

        if (CUR_NIGHT_CHALL.GirlAggression + num < 100)
        {
            CUR_NIGHT_CHALL.GirlAggression += num;
        }
    }

    void makeRandomCharsMoveFaster(){
    }

    /// <summary>
    /// Narrows the random delay range between tile puzzle changes.
    /// </summary>
    void speedUpPuzzleSwitch(float min, float max)
    {
        CUR_NIGHT_CHALL.PZ_ChangeSMin = min;
        CUR_NIGHT_CHALL.PZ_ChangeSMax = max;
    }

    /// <summary>
    /// Normal: nights 1 and 2 react at counts 4 (hint, +7) and 7 (+7), later nights at 6 and 8.
    /// Hard: nights 1 and 2 at 3 (hint, +9) and 5 (+12), later nights at 4 and 6. Exact equality
    /// makes each step fire once a night.
    /// </summary>
    void evaluateCharNotDetected(int num)
    {
        Debug.Log(num + " char not detected");

        if (GameDifficulty == DiffGame.Normal)
        {
            if (Current_Night < 3)
            {
                if (num == 4)
                {
                    hint_notDetected = true;
                    makeCharsMoreAggeresive(7);
                }
                else if (num == 7)
                {
                    makeCharsMoreAggeresive(7);
                }
            }
            else if (Current_Night >= 3)
            {
                if (num == 6)
                {
                    hint_notDetected = true;
                    makeCharsMoreAggeresive(7);
                }
                else if (num == 8)
                {
                    makeCharsMoreAggeresive(7);
                }
            }
        }
        else if (GameDifficulty == DiffGame.Hard)
        {
            if (Current_Night < 3)
            {
                if (num == 3)
                {
                    hint_notDetected = true;
                    makeCharsMoreAggeresive(9);
                }
                else if (num == 5)
                {
                    makeCharsMoreAggeresive(12);
                }
            }
            else if (Current_Night >= 3)
            {
                if (num == 4)
                {
                    hint_notDetected = true;
                    makeCharsMoreAggeresive(9);
                }
                else if (num == 6)
                {
                    makeCharsMoreAggeresive(12);
                }
            }
        }
    }
    #endregion

    #region Morning
    /// <summary>
    /// Ends the night. StopAllCoroutines halts GameUpdate, ClockUpdate, the character starter and
    /// the energy loops; pending Invoke calls are not coroutines and still run, and the puzzle and
    /// pillar callbacks return early through NightISFinished.
    /// </summary>
    void start_Morning()
    {
        StopAllCoroutines();

		ScaryEvents.On_AudioMorningFunc();

        NightISFinished = true;

		// turnOn_Tablet refuses once NightISFinished is set, so the tablet is closed here by hand.
		if (Tablet_Is_Showing) {
			tabletAnimValue = false;
			HideDesk_Btn.SetActive(true);
			Left_Btn.SetActive(true);
			Right_Btn.SetActive(true);
			Thermo_Btn.SetActive(true);
			Energy_Btn.SetActive(true);

			showAllGameScene (false);

			ScaryEvents.OnUsingEnergy_Func (false);

			Tablet_Is_Showing = false;
		}

        // The full game hides the scenes at once; the demo keeps them.
        if (IS_FULL_GAME){
            AllSceneHolder.SetActive(false);
        }

        Office_FX.SetActive(false);

        // Outside arcade, nights 1 to 6 save the following night; night 7 marks the game finished
        // and stays at 7. Either way the sunrise starts and the win is recorded.
        if (!ArcadeManager.ARCADE_MODE_IS_ON)
        {
            if (Current_Night < 7)
            {
                nextNight = Current_Night + 1;

                ScaryEvents.On_MorningSunRise_Func(true);
            }
            else if (Current_Night == 7)
            {
                savedData.SetGameIsFinished(true);
                isgameFinished = true;

                nextNight = Current_Night;

                Debug.Log("Game is Finished");

                ScaryEvents.On_MorningSunRise_Func(true);
            }

            string _nightEventName = "Night_" + Analytics_ScaryM.NightNum.ToString();
            savedData.SetNightIsFinallyWon(Analytics_ScaryM.NightNum);
            Analytics_ScaryM.SendEvent(_nightEventName, "success", GameDifficulty.ToString(), 1, "screen", "game");

            // Saved at once, not when the win screen shows.
            savedData.SetCurrentNight(nextNight);
        }else if (ArcadeManager.ARCADE_MODE_IS_ON)
        {
            // Arcade counts up to night 99 and then stays there.
            if (Current_Night < 99)
            {
                nextNight = Current_Night + 1;
                ScaryEvents.On_MorningSunRise_Func(true);
            }else if (Current_Night == 99) {

                nextNight = Current_Night;
                ScaryEvents.On_MorningSunRise_Func(true);
            }

            string _nightEventName = "Night_" + Analytics_ScaryM.NightNum.ToString();
            savedData.SetNightIsFinallyWon(Analytics_ScaryM.NightNum);
            Analytics_ScaryM.SendEvent(_nightEventName, "success_arcade", GameDifficulty.ToString(), 1, "screen", "game");
            savedData.SaveArcadeNight(nextNight);
        }
    }
    #endregion

    #region Desk_Office_Char_Detect
    /// <summary>
    /// Started on Normal when the player hides or runs the fountain; after the delay the hallway
    /// attacker leaves and every attack and hiding timer resets.
    /// </summary>
    IEnumerator makeHallCharGoAway(float delay)
    {
        yield return new WaitForSeconds(delay);
        ScaryEvents.OnCharacterAttack_StopAppearHallway_Func(HallwayAttack_Character);
        HallwayAttack_Character = CharType.EMPTY;
        ScaryEvents.OnCharacterAttack_AppearHallway_Func(CharType.EMPTY);
        resetValuesLocal();
    }

    /// <summary>
    /// Side-room counterpart; it does not broadcast a hallway change.
    /// </summary>
    IEnumerator makeSideCharGoAway(float delay)
    {
        yield return new WaitForSeconds(delay);
        ScaryEvents.OnCharacterAttack_StopSideRoom_Func(SideWayAttack_Character);
        SideWayAttack_Character = CharType.EMPTY;
        resetValuesLocal();
    }

    /// <summary>
    /// Runs once a frame until StopAllCoroutines. Sections run in a fixed order: panning, tile,
    /// steam, hallway and side attackers, thermostat, pillar and hide-cheat. Each loss path sets
    /// PlayerISGoingTo_Die first, which stops the later sections in the same frame.
    /// </summary>
    IEnumerator GameUpdate()
    {
        while(true)
        {
            if(office_IsMoving){
                // To Right
                if(curBG_dir == DirScary.LEFT)
                {
                    // The check uses x rounded to one decimal; at speed 700 and 60 frames per
                    // second each step is about 11.7, so x can end up to that far past 460.
                    if ((float)Math.Round(Office_TR.localPosition.x, 1) < officeLimit)
                    {
                        Office_TR.localPosition += Vector3.right * OfficeMoveSpeed * Time.deltaTime;
                    }
                }else if(curBG_dir == DirScary.RIGHT){
                    if ((float)Math.Round(Office_TR.localPosition.x, 1) > -officeLimit)
                    {
                        Office_TR.localPosition += Vector3.left * OfficeMoveSpeed * Time.deltaTime;
                    }
                }
            }

            // do the test game for tile puzzle
            if (CUR_NIGHT_CHALL.Puzzle_4Tiles_Chal && !(PlayerISGoingTo_Die) && !NightISFinished && NightGamePlayIsStarted)
            {
                // With a 15 s threshold, tiles misplaced at t=100 start the timer that frame and
                // the loss fires on the first frame after t=115.
                if (!sc15TileCorrect)
                {
                    if(sc15_startTime==0){
                        sc15_startTime = Time.time;
                    }else{
                        sc15_passedTime = Time.time - sc15_startTime;
                        if(sc15_passedTime > sc15_pzTimeThreshold && !PlayerISGoingTo_Die)
                        {
							// The thermostat screen is closed first so its hidden buttons return.
							if (IS_TEMPERATURE_SHOWING)
							{
								showHideBTN_OnThermoScreen();
							}
                            PlayerISGoingTo_Die = true;
                            ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.PZ_TILE);
                        }
                    }

				}
				else if (sc15TileCorrect && !PZ_isCalled)
				{
					// Schedules the next change; PZ_isCalled keeps this from repeating every
					// frame.
					runPuzzleTile();
				}
            }

            // check for steam engine
            if (CUR_NIGHT_CHALL.SteamMotor_Chal && !(PlayerISGoingTo_Die) && !NightISFinished && NightGamePlayIsStarted)
            {
                // The charge updates every frame, and the outage timer runs on top once the charge
                // reaches 2.
                generateSteam();
                if (isOutOfSteam && !PlayerISGoingTo_Die)
                {
                    // showSteamWarning zeroes steam_st when an outage starts, so each outage times
                    // from its own start.
                    if (steam_st == 0)
                    {
                        steam_st = Time.time;
                    }
                    else
                    {
                        steam_delta = Time.time - steam_st;
                        if (steam_delta > steam_max && !PlayerISGoingTo_Die)
                        {
						PlayerISGoingTo_Die = true;
						if (IS_TEMPERATURE_SHOWING)
						{
							showHideBTN_OnThermoScreen();
						}
                            ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.STEAM_CH);
                            Debug.Log("you are dead,because out of steam");
                        }
                    }
                }
            }

            #region Desk_Office Characters
            // Girl and Skinny are countered by hiding, Fat by the fountain; the side-room blocks
            // below repeat this with the same shared timers.
            if (HallwayAttack_Character == CharType.EMPTY)
            {
                // do nothing
            }
            else if (HallwayAttack_Character == CharType.GIRL_CLOWN || HallwayAttack_Character == CharType.SKINNY_CLOWN)
            {
                // On Hard with a threshold of 20 and a hiding wait of 6: hiding from t=10 sends
                // the attacker away at t=16, while hiding from t=15 would need until t=21, so the
                // loss fires just after t=20.
                if (!(PlayerISGoingTo_Die))
                {
                    if (charNearBy_StartTime == 0)
                    {
                        charNearBy_StartTime = Time.time;
                    }
                    else
                    {
                        charNearBy_DeltaTime = Time.time - charNearBy_StartTime;
                        charNearBy_DeltaTime = (float)Math.Round(charNearBy_DeltaTime, 2);
                    }

                    // Coming out before the hiding wait is reached resets the hiding timer, so
                    // Hard needs one unbroken spell.
                    if (!IsHiding_UnderDesk)
                    {
                        if (deltaHiding < waitTime_Hiding)
                        {
                            startHiding = 0;
                            deltaHiding = 0;
                        }
                    } else if(GameDifficulty == DiffGame.Normal){
                        // Normal: the first hiding frame schedules the leave in 1.2 to 2.12 s, and
                        // easyModeHide suppresses the loss until resetValuesLocal clears it.
                        if(!easyModeHide){
                            easyModeHide = true;
                            float _time = UnityEngine.Random.RandomRange(1.2f,2.12f);
                            StartCoroutine(makeHallCharGoAway(_time));
                        }
                    }
                    else if(GameDifficulty == DiffGame.Hard)
                    {
                        if (startHiding == 0)
                        {
                            startHiding = Time.time;
                        }
                        else
                        {
                            deltaHiding = Time.time - startHiding;
                            deltaHiding = (float)Math.Round(deltaHiding, 2);

                            if (deltaHiding >= waitTime_Hiding)
                            {
                                ScaryEvents.OnCharacterAttack_StopAppearHallway_Func(HallwayAttack_Character);
                                HallwayAttack_Character = CharType.EMPTY;
                                ScaryEvents.OnCharacterAttack_AppearHallway_Func(CharType.EMPTY);
                                resetValuesLocal();
                            }
                        }
                    }

                    // The loss is skipped while easyModeHide is set; after a loss the hallway is
                    // broadcast as empty.
                    if (charNearBy_DeltaTime > charAttackThreshold && !easyModeHide)
                    {
                        PlayerISGoingTo_Die = true;
                        if(HallwayAttack_Character == CharType.FAT_CLOWN)
                        {
                            ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.FAT_ATK);
                        }
                        else if (HallwayAttack_Character == CharType.GIRL_CLOWN)
                        {
                            ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.GIRL_ATK);
                        }
                        else if (HallwayAttack_Character == CharType.SKINNY_CLOWN)
                        {
                            ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.SK_ATK);
                        }

                        ScaryEvents.OnCharacterAttack_AppearHallway_Func(CharType.EMPTY);
                    }
                }
            }
            else if (HallwayAttack_Character == CharType.FAT_CLOWN)
            {
                // Fat uses the same timers, with the fountain as the counter and
                // waitTime_FountainOn as the Hard wait.
                if (!(PlayerISGoingTo_Die))
                {
                    if (charNearBy_StartTime == 0)
                    {
                        charNearBy_StartTime = Time.time;
                    }
                    else
                    {
                        charNearBy_DeltaTime = Time.time - charNearBy_StartTime;
                        charNearBy_DeltaTime = (float)Math.Round(charNearBy_DeltaTime, 2);
                    }

                    if (!IsFountainOn)
                    {
                        if (deltaHiding < waitTime_FountainOn)
                        {
                            startHiding = 0;
                            deltaHiding = 0;
                        }
                    }
                    else if(GameDifficulty == DiffGame.Normal)
                    {
                        if (!easyModeHide)
                        {
                            easyModeHide = true;
                            float _time = UnityEngine.Random.RandomRange(1.2f, 2.12f);
                            StartCoroutine(makeHallCharGoAway(_time));
                        }
                    }
                    else if (GameDifficulty == DiffGame.Hard)
                    {
                        if (startHiding == 0)
                        {
                            startHiding = Time.time;
                        }
                        else
                        {
                            deltaHiding = Time.time - startHiding;
                            deltaHiding = (float)Math.Round(deltaHiding, 2);

                            if (deltaHiding >= waitTime_FountainOn)
                            {
                                ScaryEvents.OnCharacterAttack_StopAppearHallway_Func(HallwayAttack_Character);
                                HallwayAttack_Character = CharType.EMPTY;
                                ScaryEvents.OnCharacterAttack_AppearHallway_Func(CharType.EMPTY);
                                resetValuesLocal();
                            }
                        }
                    }

                    if (charNearBy_DeltaTime > charAttackThreshold && !easyModeHide)
                    {
                        Debug.Log("you will die");
                        PlayerISGoingTo_Die = true;
                        if (HallwayAttack_Character == CharType.FAT_CLOWN)
                        {
                            ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.FAT_ATK);
                        }
                        else if (HallwayAttack_Character == CharType.GIRL_CLOWN)
                        {
                            ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.GIRL_ATK);
                        }
                        else if (HallwayAttack_Character == CharType.SKINNY_CLOWN)
                        {
                            ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.SK_ATK);
                        }

                        ScaryEvents.OnCharacterAttack_AppearHallway_Func(CharType.EMPTY);
                    }
                }
            }

			// Side-room attackers use the same charNearBy and hiding timers as the hallway, so
			// with both present both blocks update one timer pair.
			if (SideWayAttack_Character == CharType.EMPTY)
			{
				// do nothing
			}
			else if (SideWayAttack_Character == CharType.GIRL_CLOWN || SideWayAttack_Character == CharType.SKINNY_CLOWN)
			{
				// Here the leave goes through makeSideCharGoAway or the Hard wait, and a loss does
				// not broadcast a hallway change.
				if (!(PlayerISGoingTo_Die))
				{
					if (charNearBy_StartTime == 0)
					{
						charNearBy_StartTime = Time.time;
					}
					else
					{
						charNearBy_DeltaTime = Time.time - charNearBy_StartTime;
						charNearBy_DeltaTime = (float)Math.Round(charNearBy_DeltaTime, 2);
					}

					if (!IsHiding_UnderDesk)
					{
						if (deltaHiding < waitTime_Hiding)
						{
							startHiding = 0;
							deltaHiding = 0;
						}
					} else if(GameDifficulty == DiffGame.Normal){
						if(!easyModeHide){
							easyModeHide = true;
							float _time = UnityEngine.Random.RandomRange(1.2f,2.12f);
							StartCoroutine(makeSideCharGoAway(_time));
						}
					}
					else if(GameDifficulty == DiffGame.Hard)
					{
						if (startHiding == 0)
						{
							startHiding = Time.time;
						}
						else
						{
							deltaHiding = Time.time - startHiding;
							deltaHiding = (float)Math.Round(deltaHiding, 2);

							if (deltaHiding >= waitTime_Hiding)
							{
								ScaryEvents.OnCharacterAttack_StopSideRoom_Func(SideWayAttack_Character);
								SideWayAttack_Character = CharType.EMPTY;
								resetValuesLocal();
							}
						}
					}

					if (charNearBy_DeltaTime > charAttackThreshold && !easyModeHide)
					{
						Debug.Log("you will die");
						PlayerISGoingTo_Die = true;
						if(SideWayAttack_Character == CharType.FAT_CLOWN)
						{
							ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.FAT_ATK);
						}
						else if (SideWayAttack_Character == CharType.GIRL_CLOWN)
						{
							ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.GIRL_ATK);
						}
						else if (SideWayAttack_Character == CharType.SKINNY_CLOWN)
						{
							ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.SK_ATK);
						}
					}
				}
			}
			else if(SideWayAttack_Character == CharType.FAT_CLOWN)
			{
				if (!(PlayerISGoingTo_Die))
				{
					if (charNearBy_StartTime == 0)
					{
						charNearBy_StartTime = Time.time;
					}
					else
					{
						charNearBy_DeltaTime = Time.time - charNearBy_StartTime;
						charNearBy_DeltaTime = (float)Math.Round(charNearBy_DeltaTime, 2);
					}

					if (!IsFountainOn)
					{
						if (deltaHiding < waitTime_FountainOn)
						{
							startHiding = 0;
							deltaHiding = 0;
						}
					}
					else if(GameDifficulty == DiffGame.Normal)
					{
						if (!easyModeHide)
						{
							easyModeHide = true;
							float _time = UnityEngine.Random.RandomRange(1.2f, 2.12f);
							StartCoroutine(makeSideCharGoAway(_time));
						}
					}
					else if (GameDifficulty == DiffGame.Hard)
					{
						if (startHiding == 0)
						{
							startHiding = Time.time;
						}
						else
						{
							deltaHiding = Time.time - startHiding;
							deltaHiding = (float)Math.Round(deltaHiding, 2);

							if (deltaHiding >= waitTime_FountainOn)
							{
								ScaryEvents.OnCharacterAttack_StopSideRoom_Func(SideWayAttack_Character);
								SideWayAttack_Character = CharType.EMPTY;
								resetValuesLocal();
							}
						}
					}

					if (charNearBy_DeltaTime > charAttackThreshold && !easyModeHide)
					{
						Debug.Log("you will die");
						PlayerISGoingTo_Die = true;
						if (SideWayAttack_Character == CharType.FAT_CLOWN)
						{
							ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.FAT_ATK);
						}
						else if (SideWayAttack_Character == CharType.GIRL_CLOWN)
						{
							ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.GIRL_ATK);
						}
						else if (SideWayAttack_Character == CharType.SKINNY_CLOWN)
						{
							ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.SK_ATK);
						}
					}
				}
			}
            // end of Desk_Office_Char_Detect

            #endregion

            #region Thermo
            if (!PlayerISGoingTo_Die && !NightISFinished && NightGamePlayIsStarted && ThermoChallenge_IsOn){

                // The reading drifts each frame by Time.deltaTime times TempChangeSpeed without a
                // bound; at 0.25 upward from 6 it rounds above 35 after about 118 s.
                if (isTemp_GoingUp){
                    ThermoTempCurrentNum += Time.deltaTime * TempChangeSpeed;
                    ThermoCurrentRounded = (int)Math.Round(ThermoTempCurrentNum);
                }else{
                    ThermoTempCurrentNum -= Time.deltaTime * TempChangeSpeed;
                    ThermoCurrentRounded = (int)Math.Round(ThermoTempCurrentNum);
                }

                // Warnings are judged only while ThermoText is enabled; the drift itself continues
                // either way.
                if (ThermoText.enabled)
                {
                    // Leaving the range sets Thermo_WarningIsShowing, so the warning and extra
                    // drain start once and stop when the reading returns within 5 to 35.
                    if (ThermoCurrentRounded > THERMO_MAX && !Thermo_WarningIsShowing)
                    {
                        Debug.Log("Too Hot");
                        Thermo_WarningIsShowing = true;
                        showThermoWarning(true,true);

					}else if(ThermoCurrentRounded < THERMO_MIN && !Thermo_WarningIsShowing){
                        Debug.Log("Too Cold");

                        Thermo_WarningIsShowing = true;
                        showThermoWarning(true, false); 
					}
					else if(ThermoCurrentRounded >= THERMO_MIN && ThermoCurrentRounded <= THERMO_MAX  && Thermo_WarningIsShowing){
                        Debug.Log("Normal");

                        Thermo_WarningIsShowing = false;
                        showThermoWarning(false, false);
					}

                    // Two digits, so 7 shows as 07.
                    ThermoText.text = string.Format("{0:00}", ThermoCurrentRounded);

                }


            }
            #endregion

            // does pillar challenge
			if (CUR_NIGHT_CHALL.PillarIcon_Chal && !(PlayerISGoingTo_Die) && !NightISFinished && NightGamePlayIsStarted)
			{
				// Rechecks the lock every frame, which also refreshes the screen warning and the
				// main-floor tablet warnings.
				checkMonster_lock();
				if (!is_MonsterLockCorrect)
				{
					// With a 15 s limit, a lock that turns wrong at t=40 loses on the first frame
					// after t=55, unless a lock button makes it match, which zeroes the timer.
					if (pillar_st == 0)
					{
						pillar_st = Time.time;
					}
					else
					{
						pillar_delta = Time.time - pillar_st;
						if (pillar_delta > pillar_max)
						{
							if (IS_TEMPERATURE_SHOWING)
							{
								showHideBTN_OnThermoScreen();
							}
							PlayerISGoingTo_Die = true;
							ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.PILLAR_CH);
						}
					}

				}else if(is_MonsterLockCorrect && !pillar_JustStarted){
                    // pillar_JustStarted stays set after a change until a lock button makes the
                    // lock match again, or until changePillar_new declines to change.
                    pillar_JustStarted = true;
                    doPillarChange();
                }
			}

            // end of pillar challenge

            #region hideUnder Check Cheating
            if (!(PlayerISGoingTo_Die) && NightGamePlayIsStarted)
            {
                // Hiding counts as over-long only while neither Girl nor Skinny is in room_01,
                // room_02 or room_03.
                if (SceneManager.GirlClown_sc != "room_03" && SceneManager.GirlClown_sc != "room_01" && SceneManager.GirlClown_sc != "room_02" &&
                        SceneManager.SkinnyClown_sc != "room_03" && SceneManager.SkinnyClown_sc != "room_01" && SceneManager.SkinnyClown_sc != "room_02" &&
                        IsHiding_UnderDesk)
                {
                    // Times one hiding spell while the room conditions above hold; it resets once
                    // they fail.
                    if (startOfTimeHidingCheat == 0)
                    {
                        startOfTimeHidingCheat = Time.time;
                    }
                    else
                    {
                        amountOfTimeHidingCheat = Time.time - startOfTimeHidingCheat;
                    }

                    // After 14 s the tile puzzle is misplaced once per spell. On Normal the 4th
                    // punishment adds the hint and sets change delays of 32 to 37 s, the 7th 19 to
                    // 24 s; on Hard the 2nd gives 29 to 31 s and the 3rd 18 to 22 s.
                    if (amountOfTimeHidingCheat > 14f && !underDeskPunish)
                    {
						ScaryEvents.OnDoMisPlaceTilePuzzle_Func();
						underDeskPunish = true;

                        totalNumberOfHideCheating++;

                        if(GameDifficulty == DiffGame.Normal)
                        {
                            if (totalNumberOfHideCheating == 4)
                            {
                                hint_hideCheating = true;
                                speedUpPuzzleSwitch(32f, 37f);
                            }
                            else if (totalNumberOfHideCheating == 7)
                            {
                                speedUpPuzzleSwitch(19f, 24f);
                            }
                        }
                        else if (GameDifficulty == DiffGame.Hard)
                        {
                            if (totalNumberOfHideCheating == 2)
                            {
                                hint_hideCheating = true;
                                speedUpPuzzleSwitch(29f, 31f);
                            }
                            else if (totalNumberOfHideCheating == 3)
                            {
                                speedUpPuzzleSwitch(18f, 22f);
                            }
                        }
                    }
                }
                else
                {
					// Ending the spell rearms the punishment for the next one.
					if (startOfTimeHidingCheat != 0)
					{
						underDeskPunish = false;
						startOfTimeHidingCheat = 0;
						amountOfTimeHidingCheat = 0;
					}
                }
            }
            #endregion

            // Waits for the end of the frame, so the loop runs once per rendered frame.
            yield return new WaitForEndOfFrame();
		}

	}

	/// <summary>
	/// Clears the attacker, hiding and hide-cheat timers together; because the attacker timers are
	/// shared, one attacker leaving also restarts the timing of one that remains.
	/// </summary>
	void resetValuesLocal()
	{
		easyModeHide = false;
		charNearBy_StartTime = 0;
		charNearBy_DeltaTime = 0;
		startHiding = 0;
		deltaHiding = 0;
		startOfTimeHidingCheat = 0;
		amountOfTimeHidingCheat = 0;
	}
	#endregion

	#region Scenes managment

	/// <summary>
	/// On show, turns on lastScene's camera and the overlay its room needs, or the plain background
	/// when lastScene is not a camera, then the scan lines and warnings. On hide, turns off every
	/// camera and all four overlays.
	/// </summary>
	void showAllGameScene(bool v)
	{
        if (v)
        {
            if (AllSceneDict.ContainsKey(lastScene))
            {
                AllSceneDict[lastScene].TurnOnScene(true);

                if (lastScene == "room_15")
                {
                    sc15Puzzle01_Manager.ShowPuzzle(true);
                }
                else if (lastScene == "room_08")
                {
                    showSteamRoom8(true);
                }
                else if (lastScene == "room_06")
                {
                    show_sc6_MonsterBTN(true);
                }
                else if (lastScene == "room_20")
                {
                    showSc20_PillarIcons(true);
                }
            }else{
                Tablet_BG.SetActive(true);
            }

            TabletLine_FX.SetActive(true);
            checkTabletWarning();
        }
        else
        {
            foreach (System.Collections.Generic.KeyValuePair<string, SceneManager> item in AllSceneDict)
            {
                item.Value.TurnOnScene(false);
            }

            sc15Puzzle01_Manager.ShowPuzzle(false);
            showSteamRoom8(false);
            show_sc6_MonsterBTN(false);
            showSc20_PillarIcons(false);

            TabletLine_FX.SetActive(false);
            Tablet_BG.SetActive(false);
            
        }
	}

	/// <summary>
	/// AllSceneHolder is enabled before GetComponentsInChildren, which skips inactive objects; the
	/// underground map is hidden only after the gathering. Every camera starts turned off.
	/// </summary>
	void setUpSceneManagment()
	{
        // open both scenes
        MainFloorTablet.SetActive(true);
        UnderGroundTablet.SetActive(true);
        UnderGroundTablet.SetActive(true);

        lastSceneMain = "room_13";
        lastSceneUnder = "room_16";
        tabletLocation = MonitorT.MAIN_G;
        // Gives the thumbnail managers the starting camera of each floor, then announces that the
        // tablet is set up.
        Monitor_thumbNailsManager.LastSc_MainFloor = lastSceneMain;
        Monitor_thumbNailsManager.LastSc_Underground = lastSceneUnder;
        ScaryEvents.OnGameManagerFinTabletSetUp_Func();

        AllSceneHolder.SetActive(true);
        AllSceneDict = new Dictionary<string, SceneManager>();
        SceneManager[] allScenes = AllSceneHolder.GetComponentsInChildren<SceneManager>();

        // disable underground scene
        UnderGroundTablet.SetActive(false);

		foreach(SceneManager sc in allScenes)
        {
            AllSceneDict.Add(sc.gameObject.name, sc);
            // room_15's puzzle manager is set up here; showAllGameScene(false) below calls into
            // it, so a scene of that name is required.
            if (sc.gameObject.name == "room_15")
            {
				sc15Puzzle01_Manager = Sc15Puzzle01.GetComponent<TilePuzzleManager>();
				sc15Puzzle01_Manager.Init();
                sc15Puzzle01_Manager.ShowPuzzle(false);
            }

            sc.TurnOnScene(false);
		}

        showSteamRoom8(false);

		showAllGameScene(false);
	}

	/// <summary>
	/// Turns off the current camera, updates the room overlays, records the new camera as last for
	/// the current floor and turns it on. Names that are not cameras skip this block; "ToggleMap"
	/// then switches floors.
	/// </summary>
	void turnOnScene(string sceneName)
	{
		if (AllSceneDict.ContainsKey(sceneName))
		{
            if (lastScene.Length > 0)
            {
                AllSceneDict[lastScene].TurnOnScene(false);
            }

            check_Sc15(sceneName);
            check_Sc8(sceneName);
            check_Sc6(sceneName);
            check_Sc20(sceneName);
			lastScene = sceneName;

            if(tabletLocation == MonitorT.MAIN_G)
			{
				lastSceneMain = sceneName;
			}
			else if(tabletLocation == MonitorT.UNDER_G)
			{
				lastSceneUnder = sceneName;
			}

            AllSceneDict[sceneName].TurnOnScene(true);
		}

        if(artifactTabletShowing){
            showTabletArtifact(false);
        }
        
        if(sceneName == "ToggleMap"){
            toggleTabletMap();
        }
	}

    /// <summary>
    /// On the main floor, each running challenge shows or hides its own icon and Warn_SwitchT goes
    /// off. Underground, any failing challenge lights Warn_SwitchT instead.
    /// </summary>
    void checkTabletWarning(){
        weHaveWarning = false;
        // check for sc15 - Tile Puzzle
        if(CUR_NIGHT_CHALL.Puzzle_4Tiles_Chal && tabletLocation == MonitorT.MAIN_G)
        {
			if(!sc15TileCorrect && !Warn_PZ_T.activeSelf){
				Warn_PZ_T.SetActive(true);
			}else if (sc15TileCorrect && Warn_PZ_T.activeSelf){
				Warn_PZ_T.SetActive(false);
			}

        }else if(CUR_NIGHT_CHALL.Puzzle_4Tiles_Chal && tabletLocation == MonitorT.UNDER_G && !sc15TileCorrect){
            weHaveWarning = true;
        }

        // check for pillar chal
        if(CUR_NIGHT_CHALL.PillarIcon_Chal && tabletLocation == MonitorT.MAIN_G)
        {
			if(!is_MonsterLockCorrect){
				Warn_PillarIconT.SetActive(true);
			}else{
				Warn_PillarIconT.SetActive(false);
			}

        }else if(CUR_NIGHT_CHALL.PillarIcon_Chal && tabletLocation == MonitorT.UNDER_G && !is_MonsterLockCorrect){
            weHaveWarning = true;
        }

        // check for steam
        if(CUR_NIGHT_CHALL.SteamMotor_Chal && tabletLocation == MonitorT.MAIN_G)
        {
            if(!isOutOfSteam){
				Warn_SteamT.SetActive(false);
            }else{
				Warn_SteamT.SetActive(true);
            }

        }else if(CUR_NIGHT_CHALL.SteamMotor_Chal && tabletLocation == MonitorT.UNDER_G && isOutOfSteam){
            weHaveWarning = true;
        }

        if(weHaveWarning){
            Warn_SwitchT.SetActive(true);
        }else{
            Warn_SwitchT.SetActive(false);
        }
    }

	/// <summary>
	/// Sends the overlay state to listeners and records it in artifactTabletShowing.
	/// </summary>
	void showTabletArtifact(bool value){
        if (value)
        {
            ScaryEvents.OnTabletArtiShow_Func(true);
            artifactTabletShowing = value;
        }else{
            ScaryEvents.OnTabletArtiShow_Func(false);
            artifactTabletShowing = value;

        }
    }

    /// <summary>
    /// Hides the current camera and turns on the other floor's last viewed one through turnOnScene,
    /// which records it. On the main floor with room_13 shown, toggling shows room_16 by default.
    /// lastScene must be a key of AllSceneDict here.
    /// </summary>
    void toggleTabletMap()
    {
        if(tabletLocation == MonitorT.MAIN_G)
        {
            tabletLocation = MonitorT.UNDER_G;
            MainFloorTablet.SetActive(false);
            UnderGroundTablet.SetActive(true);
            AllSceneDict[lastScene].TurnOnScene(false);
            lastScene = lastSceneUnder;
            turnOnScene(lastScene);
            checkTabletWarning();
        }else if(tabletLocation == MonitorT.UNDER_G)
        {
            tabletLocation = MonitorT.MAIN_G;
            MainFloorTablet.SetActive(true);
            UnderGroundTablet.SetActive(false);
            AllSceneDict[lastScene].TurnOnScene(false);
            lastScene = lastSceneMain;
            turnOnScene(lastScene);
            checkTabletWarning();
        }
    }
    #endregion

    /// <summary>
    /// The energy loss comes two seconds after the fan stops, through Invoke by name.
    /// </summary>
    void StopFan()
    {
        Invoke("StopFanWithDelay", 2f);
    }

    void StopFanWithDelay()
    {
		ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.ENERGY_OUT);
    }

    #region Energy
    /// <summary>
    /// Runs before any drain. Energy starts at the bar's x scale and one step is a twentieth of it,
    /// so a full bar lasts twenty steps whatever its width.
    /// </summary>
    void setUpEnergy()
    {
        startSizeAmount = energyIndicator.transform.localScale.x;
        energyTwColor = energyIndicator.GetComponent<TweenColor>();
        energyStartColor = energyIndicator.color;

        energyLeft = startSizeAmount;
        energyUse__1_10 = startSizeAmount / 20f;
        // Multiplying and dividing by 10 leaves EnergyLife, used as the tick count between steps.
        EnergyLifeSec_1_10 = EnergyLife * 10f / 10f;
    }

    /// <summary>
    /// Stopping also needs the fountain and the hallway red light off. Closing the tablet therefore
    /// keeps the drain running while either is on. Stopping ends the drain loop at once.
    /// </summary>
    void ScaryEvents_OnUsingEnergy(bool value)
    {
        // Started by name so StopCoroutine("useEnergy") can stop it; the Using_Energy check keeps
        // a second request from running two loops.
        if(value && !Using_Energy)
        {
			Using_Energy = true;
			StartCoroutine("useEnergy");
        }else if(!value && Using_Energy && !IsFountainOn && !HallwayRedLight_on) {
            Using_Energy = false;

            StopCoroutine("useEnergy");


        }
    }

    /// <summary>
    /// Only the first call acts; it marks the loss as begun and turns the fan off.
    /// </summary>
    void notifyEnergyEmpty()
    {
        if (!PlayerISGoingTo_Die)
        {
            PlayerISGoingTo_Die = true;
            ScaryEvents.On_PlayFan_Func(false);
        }
    }

    /// <summary>
    /// Extra drain while the temperature is out of range: one 1/20 step every
    /// Thermo_EnergyIncreaseRatioSec seconds on top of normal use. increaseBatteryUsage(false) ends
    /// the loop at once. It does not set Is_EnergyEpmty.
    /// </summary>
    IEnumerator increaseEnergyUsage()
    {
        while (isEnergyIncreased)
        {
			if (!PlayerISGoingTo_Die)
			{
				// The percent label is energyLeft times 100 cut to an int, so 0.5 shows 50%.
				if (energyLeft > 0)
				{
					energyLeft -= energyUse__1_10;

					energyPercentS = ((int)(energyLeft * 100)).ToString() + "%";
					EnergyPercent.text = energyPercentS;

					energyIndicator.transform.localScale = new Vector2(energyLeft, 1);
				}
				else if (!PlayerISGoingTo_Die)
				{
					notifyEnergyEmpty();
					Debug.Log("Out of Battery");
				}
			}

            yield return new WaitForSeconds(Thermo_EnergyIncreaseRatioSec);
        }
    }

    /// <summary>
    /// Ticks every 0.1 s, and eSecCount decides when a step is taken. Reaching zero writes 0%, sets
    /// Is_EnergyEpmty and starts the loss; an empty or stopped state ends the loop.
    /// </summary>
    IEnumerator useEnergy()
    {
        while (Using_Energy)
        {
			if (Using_Energy && !Is_EnergyEpmty){
				if (!PlayerISGoingTo_Die)
				{
					if (energyLeft > 0)
					{
						if (eSecCount < EnergyLifeSec_1_10)
						{
							eSecCount++;
						}
						else if (eSecCount >= EnergyLifeSec_1_10)
						{
							eSecCount = 0;
							energyLeft -= energyUse__1_10;

							energyPercentS = ((int)(energyLeft * 100)).ToString() + "%";
							EnergyPercent.text = energyPercentS;

							energyIndicator.transform.localScale = new Vector2(energyLeft, 1);
						}
					}
					else if (!PlayerISGoingTo_Die)
					{
						energyPercentS = "0%";
						EnergyPercent.text = energyPercentS;
						Is_EnergyEpmty = true;
						notifyEnergyEmpty();
						Debug.Log("Out of Battery");
					}
				}
			}else{
                Using_Energy = false;
                StopCoroutine("useEnergy");
			}

            yield return new WaitForSeconds(0.1f);
            }
    }
    #endregion

    #region Tile Puzzle 15
    /// <summary>
    /// The flag keeps ShowPuzzle from being called on every camera change.
    /// </summary>
    void check_Sc15(string sc)
    {
        if(sc == "room_15" && !sc15_Is_Showing)
        {
            sc15_Is_Showing = true;

            sc15Puzzle01_Manager.ShowPuzzle(true);

        }
        else if(sc != "room_15" && sc15_Is_Showing)
        {
            sc15_Is_Showing = false;
            sc15Puzzle01_Manager.ShowPuzzle(false);
        }
    }

	void doMisplace_P15Tile(){
        ScaryEvents.OnDoMisPlaceTilePuzzle_Func();
	}

	void doMisplace_P15TileWithDelay(float _time){
		ScaryEvents.OnDoMisPlacePZDelay_Func(_time);
	}

	void hideArtifacts(){
        ScaryEvents.OnTabletArtiShow_Func(false);
	}

	/// <summary>
	/// Invoked after the delay from runPuzzleTile and acts only if the tiles are still right. When
	/// Can_PZ_Change declines, PZ_isCalled is cleared so GameUpdate schedules again next frame;
	/// otherwise the misplace event fires and, if camera 15 is on, the artifact overlay flashes for
	/// 0.14 s.
	/// </summary>
	void changePZ_Tile()
	{
		if (!PlayerISGoingTo_Die && !NightISFinished && sc15TileCorrect) {

            if(CUR_NIGHT_CHALL.Can_PZ_Change())
            {
                ScaryEvents.OnDoMisPlaceTilePuzzle_Func();

                Debug.Log("changing puzzle");

                if(sc15_Is_Showing){
                    ScaryEvents.OnTabletArtiShow_Func(true);
                    Invoke("hideArtifacts", 0.14f);
                }
            }else{
                PZ_isCalled = false;
            }
        }
	}

    /// <summary>
    /// PZ_isCalled stays true until the tiles are put right or a change is declined.
    /// </summary>
    void runPuzzleTile()
    {
        if (!PlayerISGoingTo_Die)
        {
            PZ_isCalled = true;
            sc15_nextTimeToChange = CUR_NIGHT_CHALL.Get_PZ_NextChangeTime();
            Debug.Log("puzzle  time : " + sc15_nextTimeToChange);
            Invoke("changePZ_Tile", sc15_nextTimeToChange);
        }
    }

    #endregion

    /// <summary>
    /// Starting an outage zeroes the steam loss timer and raises the screen warning through the
    /// event this class also handles; the tablet warnings refresh when the tablet is open.
    /// </summary>
    void showSteamWarning(bool _show)
    {
        if (_show)
        {
            Debug.Log("Out of steam ,and start warning");

            steam_st = 0;
            steam_delta = 0;

            ScaryEvents.On_ScreenWarning_Func(true);

            if (Tablet_Is_Showing)
            {
                checkTabletWarning();
            }
        }
        else
        {

            Debug.Log("Not Out of steam ,stop warning");

            ScaryEvents.On_ScreenWarning_Func(false);

            if (Tablet_Is_Showing)
            {
                checkTabletWarning();
            }
        }

    }

	#region Charging Steam
	/// <summary>
	/// Runs after LoadGameData, so the night's settings exist. With the challenge the charge starts
	/// at 350 of 360; without it the icon is tinted, set to 123 degrees and swapped for the
	/// out-of-work sign.
	/// </summary>
	void setUpSteamRoom8()
	{
		circleSteamIcon = SteamCircleIcon.GetComponent<BuildCircleMesh>();

		if(CUR_NIGHT_CHALL.SteamMotor_Chal)
		{
			Steam_OutOfWork.SetActive(false);
			SteamCircleIcon.SetActive(true);

			progSteamAngle = 350;
			progSteamChargingSpeed = CUR_NIGHT_CHALL.progSteamChargingSpeed;
			progSteamFadingAwaySpeed = CUR_NIGHT_CHALL.progSteamFadingSpeed;
			steam_max = CUR_NIGHT_CHALL.SteamThreshold;
			circleSteamIcon.endAngle = progSteamAngle;
		}else{
			Color alp = new Color(1.0f,0.1f,0.1F,0.3f);
			SteamCircleIcon.renderer.material.color = alp;
			circleSteamIcon.endAngle = 123;
			Steam_OutOfWork.SetActive(true);
			SteamCircleIcon.SetActive(false);

		}
	}

	void showSteamRoom8(bool value)
	{
		if (value)
		{
			SteamButton.SetActive(true);
			SteamCircleIcon.SetActive(true);
		}
		else
		{
			SteamButton.SetActive(false);
			SteamCircleIcon.SetActive(false);
		}

	}

	/// <summary>
	/// Each event flips the charging switch.
	/// </summary>
	void OnPress_SteamBTN()
	{
		if (!_isSteamButtonHoldDown)
		{
			_isSteamButtonHoldDown = true;
		}
		else
		{
			_isSteamButtonHoldDown = false;
		}
	}

	/// <summary>
	/// Same pattern as check_Sc15, for room_08 and the steam controls.
	/// </summary>
	void check_Sc8(string sc)
	{
		if (sc == "room_08" && !sc8_Is_Showing)
		{
			sc8_Is_Showing = true;
			showSteamRoom8(true);

		}
		else if (sc != "room_08" && sc8_Is_Showing)
		{
			sc8_Is_Showing = false;
			showSteamRoom8(false);
		}
	}


	/// <summary>
	/// Charging needs the switch on, room 8 showing and energy left; otherwise the charge fades.
	/// With the switch on and room 8 showing but energy empty, neither branch runs and the charge
	/// holds. Fading at 10 per second from 350 reaches the floor of 2 after 34.8 s.
	/// </summary>
	void generateSteam()
	{
		if(CUR_NIGHT_CHALL.SteamMotor_Chal)
		{
			if (_isSteamButtonHoldDown && sc8_Is_Showing)
			{
				if (!Is_EnergyEpmty)
				{

					progSteamAngle += Time.deltaTime * progSteamChargingSpeed;
					
					if (progSteamAngle > 360)
					{
						progSteamAngle = 360;
					}
					circleSteamIcon.endAngle = progSteamAngle;
				}
			}
			else if (!_isSteamButtonHoldDown || !sc8_Is_Showing)
			{
				progSteamAngle -= Time.deltaTime * progSteamFadingAwaySpeed;
				
				if (progSteamAngle <= 2)
				{
					progSteamAngle = 2f;
				}

				if (SteamCircleIcon.activeInHierarchy)
				{
					circleSteamIcon.endAngle = progSteamAngle;
				}
			}

			// The room effect's alpha follows the charge, so 180 degrees gives 0.5.
			steamAlpha = progSteamAngle / 360f;
			if (sc8_Is_Showing)
			{
				SteamFXRoom8.alpha = steamAlpha;
			}



			// The floor assigns exactly 2f, so the equality test matches it.
			if (progSteamAngle == 2 && !isOutOfSteam)
			{
				isOutOfSteam = true;
				showSteamWarning(true);
			}
			else if (progSteamAngle > 2 && isOutOfSteam)
			{
				isOutOfSteam = false;
				showSteamWarning(false);
			}
		}

	}
	#endregion

    #region Pillar Monster Lock
    /// <summary>
    /// With the challenge, the pillars are set red, the out-of-service sign is hidden and the time
    /// limit loaded. The room 6 buttons are active while the pillar event fires and hidden
    /// afterwards.
    /// </summary>
    void setupMonsterLockButton()
    {
        MonBtn_bot.SetActive(true);
        MonBtn_mid.SetActive(true);
        MonBtn_top.SetActive(true);

        if (CUR_NIGHT_CHALL.PillarIcon_Chal)
        {
            ScaryEvents.OnSetPill_Red_Func(true);
            Pill_OutSer.SetActive(false);
            pillar_max = CUR_NIGHT_CHALL.PillarThreshold;
        }
        else
        {
            ScaryEvents.OnSetPill_Red_Func(false);
            Pill_OutSer.SetActive(true);
        }

        MonBtn_bot.SetActive(false);
        MonBtn_mid.SetActive(false);
        MonBtn_top.SetActive(false);
        sc6Mon_Is_Showing = false;

    }

    /// <summary>
    /// Same pattern as check_Sc15, for room_06 and its lock buttons.
    /// </summary>
    void check_Sc6(string sc)
    {
        if (sc == "room_06" && !sc6Mon_Is_Showing)
        {
            sc6Mon_Is_Showing = true;
            show_sc6_MonsterBTN(true);
        }
        else if (sc != "room_06" && sc6Mon_Is_Showing)
        {
            sc6Mon_Is_Showing = false;
            show_sc6_MonsterBTN(false);
        }
    }

    void show_sc6_MonsterBTN(bool value)
    {
        if (value)
        {
            MonBtn_bot.SetActive(true);
            MonBtn_mid.SetActive(true);
            MonBtn_top.SetActive(true);
        }
        else if (!value)
        {
            MonBtn_bot.SetActive(false);
            MonBtn_mid.SetActive(false);
            MonBtn_top.SetActive(false);
        }
    }

    /// <summary>
    /// The lock matches when all three chosen icons equal the current pillar icons. A match clears
    /// the screen warning if nothing else is wrong, and a mismatch raises it; the main-floor tablet
    /// warnings refresh either way.
    /// </summary>
    void checkMonster_lock()
    {
        is_MonsterLockCorrect = false;

        sc_LockBot = PillarIconManager.BotIconName;
        sc_LockMid = PillarIconManager.MidIconName;
        sc_LockTop = PillarIconManager.TopIconName;

        if (lockBottom == sc_LockBot && lockMid == sc_LockMid && lockTop == sc_LockTop)
        {
            is_MonsterLockCorrect = true;
            showOnScreenWarningSign(false);

			if (tabletLocation == MonitorT.MAIN_G)
			{
				checkTabletWarning();
			}
        }
        else
        {
			if (tabletLocation == MonitorT.MAIN_G)
			{
				checkTabletWarning();
			}

            showOnScreenWarningSign(true);
        }
    }

    #region Pillar New
    /// <summary>
    /// Runs by Invoke. If the lock still matches and the night allows, the pillar icons are
    /// renamed, so the next check fails and the loss timer starts; when room_20 is viewed
    /// underground the icons and artifact flash. If no change is allowed, pillar_JustStarted is
    /// cleared so GameUpdate schedules again.
    /// </summary>
    void changePillar_new()
    {
        checkMonster_lock();
        pillar_canChange = CUR_NIGHT_CHALL.Can_Pillar_Change();

        if (!PlayerISGoingTo_Die && !NightISFinished && is_MonsterLockCorrect)
        {
            if (pillar_canChange)
            {
                pillarManager.Change_AllPillarIconsName();

                if (tabletLocation == MonitorT.UNDER_G && lastSceneUnder == "room_20" && Tablet_Is_Showing)
                {
                    Debug.Log("Yes Pillar");
                    pillarManager.Show_AllIconImages();
                    showSc20Artifact();
                }
            }
            else
            {
                Debug.Log("No Pillar");
                pillar_JustStarted = false;
            }
        }       
    }



    /// <summary>
    /// Schedules changePillar_new after the night's random delay, unless the night has ended or a
    /// loss has begun.
    /// </summary>
    void doPillarChange()
    {
        if (!PlayerISGoingTo_Die && !NightISFinished)
        {
            pillar_nextTimeToChange = CUR_NIGHT_CHALL.Get_Pillar_NextChangeTime();
            Debug.Log("pillar time : " + pillar_nextTimeToChange);
            Invoke("changePillar_new", pillar_nextTimeToChange);
        }
    }
    #endregion
    /// <summary>
    /// Closes the artifact only if room_20 is still the underground view on an open tablet.
    /// </summary>
    void turnOffSc20Artifact()
	{
		if (tabletLocation == MonitorT.UNDER_G && lastSceneUnder == "room_20" && Tablet_Is_Showing) {
            showTabletArtifact(false);
		}
	}

	/// <summary>
	/// The artifact shows for 2 s.
	/// </summary>
	void showSc20Artifact()
	{
        showTabletArtifact(true);
		Invoke ("turnOffSc20Artifact", 2f);
	}

	void showSc20_PillarIcons(bool v)
	{
		if (v)
		{
			pillarManager.Show_AllIconImages();
		}
		else if (!v)
		{
			pillarManager.Hide_AllIconImages();
		}

	}

	/// <summary>
	/// Same pattern as check_Sc15, for room_20 and its pillar icons.
	/// </summary>
	void check_Sc20(string sc)
	{
		if (sc == "room_20" && !sc20Pillar_Is_Showing)
		{
			sc20Pillar_Is_Showing = true;
			showSc20_PillarIcons(true);
		}
		else if (sc != "room_20" && sc20Pillar_Is_Showing)
		{
			sc20Pillar_Is_Showing = false;
			showSc20_PillarIcons(false);
		}
	}
	#endregion

	#region AttackAllCharacters
	/// <summary>
	/// Same start rooms as ResetAll_GameValues.
	/// </summary>
	void setupGameChararcter()
	{
		SceneManager.GirlClown_sc = "room_13";
		SceneManager.FatClown_sc = "room_13";
		SceneManager.SkinnyClown_sc = "room_13";
		SceneManager.MonsterClown_sc = "room_06";
        ScaryEvents.OnCharacterMoved_Func();
	}

	void doAttackAllChars()
	{
		if(!PlayerISGoingTo_Die)
		{
			weHaveAttack = false;
			carToAttack = CharType.EMPTY;

			if(HallwayAttack_Character == CharType.GIRL_CLOWN || HallwayAttack_Character == CharType.SKINNY_CLOWN)
			{
				if(!IsHiding_UnderDesk)
				{
					weHaveAttack = true;
                    carToAttack = HallwayAttack_Character;
				}
				else
				{
                    ScaryEvents.OnCharacterAttack_StopAppearHallway_Func(HallwayAttack_Character);
                    HallwayAttack_Character = CharType.EMPTY;
                    ScaryEvents.OnCharacterAttack_AppearHallway_Func(CharType.EMPTY);
				}
			}else if (HallwayAttack_Character == CharType.FAT_CLOWN)
			{
				if (!IsFountainOn)
				{
					weHaveAttack = true;
                    carToAttack = HallwayAttack_Character;
                }
				else
				{
                    ScaryEvents.OnCharacterAttack_StopAppearHallway_Func(HallwayAttack_Character);
                    HallwayAttack_Character = CharType.EMPTY;
                    ScaryEvents.OnCharacterAttack_AppearHallway_Func(CharType.EMPTY);

                }
			}

			if (SideWayAttack_Character == CharType.GIRL_CLOWN || SideWayAttack_Character == CharType.SKINNY_CLOWN)
			{
				if (!IsHiding_UnderDesk)
				{
					weHaveAttack = true;
                    carToAttack = SideWayAttack_Character;
				}
				else
				{
                    ScaryEvents.OnCharacterAttack_StopSideRoom_Func(SideWayAttack_Character);
                    SideWayAttack_Character = CharType.EMPTY;
				}
			}else if (SideWayAttack_Character == CharType.FAT_CLOWN)
			{
				if (!IsFountainOn)
				{
					weHaveAttack = true;
                    carToAttack = SideWayAttack_Character;
                }
				else
				{
                    ScaryEvents.OnCharacterAttack_StopSideRoom_Func(SideWayAttack_Character);
                    SideWayAttack_Character = CharType.EMPTY;

                }
			}

			if(weHaveAttack){
				PlayerISGoingTo_Die = true;
				if(carToAttack == CharType.FAT_CLOWN)
				{
					ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.FAT_ATK);
				}
				else if(carToAttack == CharType.GIRL_CLOWN)
				{
					ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.GIRL_ATK);
				}
                else if (carToAttack == CharType.SKINNY_CLOWN)
                {
                    ScaryEvents.OnLoseGameBy_Func(LOSING_TYPE.SK_ATK);
                }
			}
		}
	}
	#endregion

	#region Character Side Hide

	/// <summary>
	/// Called by the side-room attack event; GameUpdate reads the new value on its next frame.
	/// </summary>
	void update_SidewayCharacter(CharType _char)
	{
		SideWayAttack_Character = _char;
	}

	void update_OfficeHallwayCharacter(CharType _char)
	{
		HallwayAttack_Character = _char;
	}
	#endregion

	#region FOUNTAIN_KILLER
	/// <summary>
	/// Turning on needs energy, while turning off always works. IsFountainOn is cleared before the
	/// energy stop request, because the stop is refused while the fountain is on.
	/// </summary>
	public void OnFountainButtonPress()
	{
		if (!IsFountainOn && !Is_EnergyEpmty)
		{
			FoutainAnimatorScript.StartFountain_Anim(true);
			IsFountainOn = true;
			ScaryEvents.OnUsingEnergy_Func(true);
			FountainBTN.alpha = 1f;
		}
		else if (IsFountainOn)
		{
			FoutainAnimatorScript.StartFountain_Anim(false);
			IsFountainOn = false;
			ScaryEvents.OnUsingEnergy_Func(false);
			FountainBTN.alpha = 0.3f;
		}
	}
	#endregion

    #region Thermostat_Warning
    /// <summary>
    /// Each exit from the range counts a failure, sets the icon tint to red for hot or cyan for
    /// cold and starts the extra drain; the return stops the tint and the drain.
    /// </summary>
    void showThermoWarning(bool _show,bool _hot)
    {

        if (_show)
        {
            if (_hot)
            {
                ThermoIconTw.to = Color.red;

                numOfThermoFail++; 
            }else{
                numOfThermoFail++;
            ThermoIconTw.to = Color.cyan;
            }
            increaseBatteryUsage(true);

            ThermoIconTw.enabled = true;
        }
        else
        {
            increaseBatteryUsage(false);
            ThermoIconTw.enabled = false;
            ThermoSprite.color = Color.white;
        }

    }

    /// <summary>
    /// Toggles the thermostat screen and hides or shows the office buttons; the thermostat button
    /// stays so the screen can be closed.
    /// </summary>
    void showHideBTN_OnThermoScreen(){
        if (IS_TEMPERATURE_SHOWING)
        {
            IS_TEMPERATURE_SHOWING = false;
            HideDesk_Btn.SetActive(true);
            Left_Btn.SetActive(true);
            Right_Btn.SetActive(true);
            Energy_Btn.SetActive(true);
            Tablet_Btn.SetActive(true);
            GuideShow_Btn.SetActive(true);
        }else{
            IS_TEMPERATURE_SHOWING = true;
            HideDesk_Btn.SetActive(false);
            Left_Btn.SetActive(false);
            Right_Btn.SetActive(false);
            Energy_Btn.SetActive(false);
            GuideShow_Btn.SetActive(false);
            Tablet_Btn.SetActive(false);
            
        }
    }
    #endregion

    #region Thermo
    /// <summary>
    /// Acts only on a change of direction, and only while the thermostat challenge runs.
    /// </summary>
    void manageTemperature(bool isGoingUp){
		if (isGoingUp && !isTemp_GoingUp && ThermoChallenge_IsOn)
		{
			isTemp_GoingUp = true;
			ThermoDown_Icon.gameObject.SetActive(false);
			ThermoUp_Icon.gameObject.SetActive(true);
		}else if (!isGoingUp && isTemp_GoingUp && ThermoChallenge_IsOn)
		{
			isTemp_GoingUp = false;
			ThermoDown_Icon.gameObject.SetActive(true);
			ThermoUp_Icon.gameObject.SetActive(false);
		}
	}

    /// <summary>
    /// The last setup step. With the challenge it shows the reading and direction icon; without it
    /// the error message replaces them. FindChild gives null when the child is absent, and the
    /// GetComponent call would then throw.
    /// </summary>
    void setUpThermo()
    {
        ThermoChallenge_IsOn = CUR_NIGHT_CHALL.ThermoControl_Chal;
        TempChangeSpeed = CUR_NIGHT_CHALL.ThermoAutoSpeed;

		ThermoErrorText = ThermoText.parent.transform.FindChild("ErrorMessage_en").GetComponent<UIWidget>();
		if (ThermoChallenge_IsOn)
        {
            if(isTemp_GoingUp){
                // Formats the float, so 6 shows as 06.
                ThermoText.text = string.Format("{0:00}",ThermoTempCurrentNum);
                ThermoDown_Icon.gameObject.SetActive(false);
                ThermoUp_Icon.gameObject.SetActive(true);
            }else{
                ThermoDown_Icon.gameObject.SetActive(true);
                ThermoUp_Icon.gameObject.SetActive(false);
            }

			ThermoText.gameObject.SetActive(true);
            ThermoErrorText.gameObject.SetActive(false);
        }
        else
        {
            ThermoDown_Icon.gameObject.SetActive(false);
            ThermoUp_Icon.gameObject.SetActive(false);
			ThermoText.gameObject.SetActive(false);
			ThermoErrorText.gameObject.SetActive(true);
        }

    }

    /// <summary>
    /// Started and stopped by name and guarded by isEnergyIncreased, so one loop runs at a time;
    /// stopping restores the bar colour and sets the interval back to 1.
    /// </summary>
    void increaseBatteryUsage(bool increase)
    {
        if (increase && !isEnergyIncreased)
        {
            isEnergyIncreased = increase;
            energyTwColor.enabled = true;
            Thermo_EnergyIncreaseRatioSec = CUR_NIGHT_CHALL.Thermo_EnergyIncreaseRatioSec;
            StartCoroutine("increaseEnergyUsage");
        }
        else if (!increase &&  isEnergyIncreased)
        {
            isEnergyIncreased = increase;
            energyTwColor.enabled = false;
            energyIndicator.color = energyStartColor;
            StopCoroutine("increaseEnergyUsage");
            Thermo_EnergyIncreaseRatioSec = 1f;
        }
    }
    #endregion

	void increaseCharsSpeed()
	{
	}

	#region GAME_FINAL_Scene

	#region GameOver
	/// <summary>
	/// Full game: the continue button appears, which loads through continueToNight7. Demo: the
	/// panel closes and the current night resumes through continueGame.
	/// </summary>
	void loadJustUnlockedNight7()
    {
		if (IS_FULL_GAME) {
            socialObj.SetActive(false);
			continueBtn.gameObject.SetActive(true);
        } else if (!IS_FULL_GAME) {
            socialObj.SetActive(false);

			GameOverBlack.SetActive(false);
			continueGame();
		}
	}

    /// <summary>
    /// Public so the bonus sign's tween can call it when it ends.
    /// </summary>
    public void AfterShowing_BonusHourImageTween(){
        BonusHourText.SetActive(false);
    }

    void setActive_BonusImage()
    {
        BonusHourText.SetActive(true);
    }

    /// <summary>
    /// Resumes a finished night: clears attackers and their nearby and hiding timers, resets each
    /// challenge, tops energy up to 0.234 if it is under 0.2, sets steam to 250 and temperature to
    /// 15. It then restarts the clock and GameUpdate, which StopAllCoroutines halted.
    /// </summary>
    void continueGame()
    {
		// The extra-hour audio receives the night's hour length.
		ScaryEvents.On_StartExtraHourAudio_Func(CUR_NIGHT_CHALL.HourToSec);
		NightISFinished = false;
		ScaryEvents.On_ContinueAfterLosing_Func();
		GameOverBlack.SetActive(false);
		PlayerISGoingTo_Die = false;

        ScaryEvents.OnCharacterAttack_StopSideRoom_Func(SideWayAttack_Character);
		SideWayAttack_Character = CharType.EMPTY;

		ScaryEvents.OnCharacterAttack_StopAppearHallway_Func(HallwayAttack_Character);
		HallwayAttack_Character = CharType.EMPTY;
		ScaryEvents.OnCharacterAttack_AppearHallway_Func(CharType.EMPTY);
		// Clears every attack and hiding timer after both attackers are sent away.
		resetValuesLocal();

        // add energy when continue
        if (energyLeft < 0.2f)
        {
            energyLeft = 0.234f;
        }

		if (CUR_NIGHT_CHALL.Puzzle_4Tiles_Chal)
		{
			sc15Puzzle01_Manager.Correct_PZTiles();
		}

		if (CUR_NIGHT_CHALL.SteamMotor_Chal)
		{
			progSteamAngle = 250;
		}

		if (CUR_NIGHT_CHALL.PillarIcon_Chal)
		{
			pillarManager.Correct_AllPillarIconsName();
			ScaryEvents.ON_SetMonsterBTNToOneFunc();
		}

		if (CUR_NIGHT_CHALL.ThermoControl_Chal)
		{
			ThermoTempCurrentNum = 15;
			ThermoText.text = string.Format("{0:00}", ThermoTempCurrentNum);
		}

		// gameClockIsStarted is already true, so the restarted clock counts from its first tick.
		StartCoroutine(ClockUpdate());
		StartCoroutine(GameUpdate());

		
		MorningObj.SetActive(false);
		AllSceneHolder.SetActive(true);
		Tablet_GUI.SetActive(true);

        if (!BonusHourSignIsShown){
            Invoke("setActive_BonusImage",1.5f);
            BonusHourSignIsShown = true;
        }
    }

    /// <summary>
    /// Clears statics and stops the artifact scenes before loading the transition scene.
    /// </summary>
    void continueToNight7()
    {
        ScaryEvents.On_ResetAllGameValues_Func();
        ScaryEvents.OnSceneManagerArti_StartFunc(false);
        Application.LoadLevel("transition");
    }

	/// <summary>
	/// Marks the network as signed in and relabels its button.
	/// </summary>
	void OnsignenIn(string network)
    {


        if (network == "tw")
        {
            isTw_connected = true;
        }
        else if (network == "face")
        {
            isFace_connected = true;
        }

        changeSocialText();
    }


    void changeSocialText()
    {
        if (isTw_connected && tw_lab != null)
        {
            tw_lab.text = "Twitter share";
        }

        if (isFace_connected && face_lab != null)
        {
            face_lab.text = "Facebook share";
        }   
    }


    /// <summary>
    /// Only true acts. It shows an ad, resets the panel alpha and restarts its fade, and fills the
    /// tip prepared by showFinalTip, so the lose event must come first. It also records a failure
    /// for this night.
    /// </summary>
    void showGameOverBlack(bool _show)
    {
        if (_show)
        {
            HeyzapManager.showAds(HeyzapAdType.Video);
            Everplay_stopRecording();

            GameOverBlack.SetActive(true);

			continueBtn.gameObject.SetActive(false);

            GameOverBlack.GetComponent<UIPanel>().alpha = 0;
            gameOverB_tw.ResetToBeginning();
            gameOverB_tw.enabled = true;
            finalTip_lab.gameObject.SetActive(true);
            finalTip_lab.text = finalTip_str;
            socialObj.SetActive(false);
            BuyGameObj.SetActive(false);
            BTN_Group.gameObject.SetActive(true);

            savedData.AddFailTimes(Current_Night);
        }
    }

    /// <summary>
    /// Works only after the fade ends; clears statics and reloads through the transition scene.
    /// </summary>
    void retryFunc()
    {
        if (isGameOverShowing)
        {
            ScaryEvents.On_ResetAllGameValues_Func();
            Application.LoadLevel("transition");
        }
    }

    void backToMenuFunc()
    {
        ScaryEvents.OnSceneManagerArti_StartFunc(false);
        ScaryEvents.On_ResetAllGameValues_Func();
        Application.LoadLevel("startingMenu");
    }

    /// <summary>
    /// Checks the connection first; SendMessage with RequireReceiver logs an error when SocialM_Obj
    /// has no such method.
    /// </summary>
    void handleSocial(string name)
    {
        if (isGameOverShowing)
        {
			hasConnection = Social_ScaryManager.CheckConnection (testLink);
            if (name == "twitter" && hasConnection)
            {
                SocialM_Obj.SendMessage("ConnectTwitter", SendMessageOptions.RequireReceiver);

            }
            else if (name == "facebook" && hasConnection)
            {
                SocialM_Obj.SendMessage("ConnectFacebook", SendMessageOptions.RequireReceiver);
            }
        }
    }

    /// <summary>
    /// Called when the game-over fade finishes, enabling the panel's buttons.
    /// </summary>
    void afterGameOverTW()
    {
        isGameOverShowing = true;
    }

    void videoReplayFunc()
    {
        if (isGameOverShowing)
        {
            Everplay_editRecording();
        }

        Debug.Log("Video Replay");
    }

	/// <summary>
	/// Starts from en_sideHide and picks a tip by loss type. Energy with the thermostat challenge
	/// uses en_thermo when GetTip_Energy is true, else en_energy; Fat uses en_sideWater or
	/// en_hallway by GetTip_Fat; Girl and Skinny pick by which slot held them. Hints are appended
	/// when their flags are set.
	/// </summary>
	void showFinalTip(LOSING_TYPE _type){
		RightOffice_glow.enabled = false;
		LeftOffice_glow.enabled = false;

        // Every language branch of populateHint adds the same ten keys, so these lookups find
        // them.
        finalTip_str = finalTips["en_sideHide"];

		switch (_type)
		{
			case LOSING_TYPE.ENERGY_OUT:
                finalTip_str = finalTips["en_sideHide"];
                if (CUR_NIGHT_CHALL.ThermoControl_Chal)
                {
                    if (savedData.GetTip_Energy())
                    {
                        finalTip_str = finalTips["en_thermo"];
                    }
                    else
                    {
                        finalTip_str = finalTips["en_energy"];
                    }

                    savedData.SetTip_Energy();
                }
                else
                {
                    finalTip_str = finalTips["en_energy"];
                }
				break;
            case LOSING_TYPE.FAT_ATK:
                finalTip_str = finalTips["en_sideHide"];

                if (savedData.GetTip_Fat())
                {
                    finalTip_str = finalTips["en_sideWater"];
                }
                else
                {
                    finalTip_str = finalTips["en_hallway"];
                }

                savedData.SetTip_Fat();
                break;
			case LOSING_TYPE.GIRL_ATK:
                finalTip_str = finalTips["en_sideHide"];
				if (SideWayAttack_Character == CharType.GIRL_CLOWN)
				{
                    finalTip_str = finalTips["en_sideHide"];
				}
				else if (HallwayAttack_Character == CharType.GIRL_CLOWN)
				{
					finalTip_str = finalTips["en_hallway"];
				}
				break;
            case LOSING_TYPE.SK_ATK:
                finalTip_str = finalTips["en_sideHide"];
                if (SideWayAttack_Character == CharType.SKINNY_CLOWN)
                {
                    finalTip_str = finalTips["en_sideHide"];
                }
                else if (HallwayAttack_Character == CharType.SKINNY_CLOWN)
                {
                    finalTip_str = finalTips["en_hallway"];
                }
                break;
            case LOSING_TYPE.PILLAR_CH:
                finalTip_str = finalTips["en_pillar"];
                break;
            case LOSING_TYPE.STEAM_CH:
                finalTip_str = finalTips["en_steam"];
                break;
            case LOSING_TYPE.PZ_TILE:
                finalTip_str = finalTips["en_tile"];
                break;
            case LOSING_TYPE.HIDING_CHEAT:
                finalTip_str = finalTips["en_sideHide"];
                break;
        }

		if (hint_hideCheating)
		{
			finalTip_str += " " + finalTips["en_hideCheat"];
		}

        if (hint_notDetected)
        {
            finalTip_str += " " + finalTips["en_notDetect"];
        }
	}

	void RecordingStarted()
	{

	}

	void RecordingStopped()
	{

	}

	void ReadyForRecording(bool enabled)
	{

	}

	void FaceCamRecordingPermission(bool granted)
	{

	}

	void Everplay_startRecording()
	{
      
    }

    void Everplay_setMetaData()
    {
        string[] tags = { "Night One", "Night Two", "Night Three", "Night Four", "Night Five", "Night Six", "Night Of Hell" };
    }


    void Everplay_stopRecording()
    {
        

	}

	void Everplay_shareRecording()
	{
        
	}

	void Everplay_editRecording()
	{
        
    }

    /// <summary>
    /// The language is read from saved data for each branch test; an unlisted language falls
    /// through to the English branch. Keys keep the en_ prefix in every language.
    /// </summary>
    void populateHint()
    {
        finalTips = new Dictionary<string, string>();

        if (savedData.Get_LanguageScaryGame() == LanguageScary.ch)
        {
            finalTips.Add("en_sideHide", "提示：当Logi或者Sally靠近时，要躲在桌子底下。");
            finalTips.Add("en_hideCheat", "要记住，如果你躲得时间太长就会发生奇怪的事情。");
            finalTips.Add("en_notDetect", "如果你无法追踪到全部的小丑们，就会使他们更具攻击性。");
            finalTips.Add("en_sideWater", "提示：Pogo（那个胖胖的小丑）讨厌水的声音。");
            finalTips.Add("en_hallway", "提示：点击桌面的红色按钮来检查你面前的走廊。");
            finalTips.Add("en_energy", "提示：喷泉、安全监视器和走廊的红灯都会消耗能量，所以谨慎使用。");
            finalTips.Add("en_thermo", "提示：当恒温器消耗你能量时，请注意观察恒温器的温度。");
            finalTips.Add("en_tile", "提示：请安装好15号摄像机处的瓷砖，因为奇怪的事情可能会发生。");
            finalTips.Add("en_steam", "提示：确保8号房间充满水蒸汽。");
            finalTips.Add("en_pillar", "提示：在地下通道内，6号房间的图标必须和20号房间的图标相匹配。");
        }
        else if (savedData.Get_LanguageScaryGame() == LanguageScary.rus)
        {
            finalTips.Add("en_sideHide", "Подсказка: Когда приближаются Логи или Сали, спрячьтесь под стол.");
            finalTips.Add("en_hideCheat", "Имейте в виду, что если вы будете прятаться слишком долго, могут произойти странные вещи.");
            finalTips.Add("en_notDetect", "Если вы не сможете уследить за всеми клоунами, они станут более агрессивными.");
            finalTips.Add("en_sideWater", "Подсказка: Пого (толстый клоун) не очень любит звук воды.");
            finalTips.Add("en_hallway", "Подсказка: Нажмите на красную кнопку на вашем столе, чтобы проверить находящийся перед вами проход.");
            finalTips.Add("en_energy", "Подсказка: Водяной фонтан, мониторы видеонаблюдения и красное освещение прохода потребляют энергию, поэтому используйте их разумно.");
            finalTips.Add("en_thermo", "Подсказка: Следите за температурой термостата, поскольку она истощает вашу энергию.");
            finalTips.Add("en_tile", "Подсказка: Постарайтесь зафиксировать плитки камеры 15, иначе могут происходить странные вещи.");
            finalTips.Add("en_steam", "Подсказка: Следите, чтобы в комнате 8 всегда был пар.");
            finalTips.Add("en_pillar", "Подсказка: Пиктограммы в комнате 6 должны соответствовать пиктограммам в комнате 20 подземного туннеля.");
        }
        else if (savedData.Get_LanguageScaryGame() == LanguageScary.spa)
        {
            finalTips.Add("en_sideHide", "Pista: cuando Logi o Sally estén cerca, escóndete debajo del escritorio.");
            finalTips.Add("en_hideCheat", "Ten en cuenta que al esconderte por mucho tiempo hace que sucedan cosas extrañas.");
            finalTips.Add("en_notDetect", "Si Fallas al seguir el rastro de todos los payasos los hará mucho más agresivos.");
            finalTips.Add("en_sideWater", "Pista: Pogo (el payaso gordo) no le agrada el sonido del agua.");
            finalTips.Add("en_hallway", "Pista: Presiona el botón rojo en tu escritorio para observar el pasillo frente a ti.");
            finalTips.Add("en_energy", "Pista: La fuente de agua, los monitores de seguridad y la luz roja del pasillo consumen energía, úsalos sabiamente.");
            finalTips.Add("en_thermo", "Pista: Observa la temperatura del termostato al mismo tiempo que consume tu energía.");
            finalTips.Add("en_tile", "Pista: Intenta arreglar las baldosas en la cámara 15 ya que cosas extrañas pueden suceder.");
            finalTips.Add("en_steam", "Pista: Asegúrate de que la habitación 8 esté siempre llena de vapor.");
            finalTips.Add("en_pillar", "Pista: Los íconos en la habitación 6 deben coincidir con aquellos en la habitación 20 dentro de los túneles subterráneos.");
        }
        else if (savedData.Get_LanguageScaryGame() == LanguageScary.por)
        {
            finalTips.Add("en_sideHide", "Dica: Quando Logi ou Sally estiverem por perto, esconda-se debaixo da mesa.");
            finalTips.Add("en_hideCheat", "Tenha em mente que se esconder por muito tempo faz coisas estranhas acontecerem.");
            finalTips.Add("en_notDetect", "Falhar em rastrear todos os palhaços os deixará mais agressivos.");
            finalTips.Add("en_sideWater", "Dica: Pogo (o palhaço gordo) não é muito fã do barulho da água.");
            finalTips.Add("en_hallway", "Dica: Pressione o botão vermelho na sua mesa para verificar o corredor à sua frente.");
            finalTips.Add("en_energy", "Dica: a fonte de água, os monitores de segurança e a luz vermelha do corredor consomem energia. Use-as sabiamente.");
            finalTips.Add("en_thermo", "Dica: observe a temperatura do termostato, pois ele drena sua energia.");
            finalTips.Add("en_tile", "Dica: tente arrumar os azulejos na camera 15, pois do contrário coisas estranhas podem acontecer.");
            finalTips.Add("en_steam", "Dica: certifique-se que a sala 8 esteja sempre vaporizada.");
            finalTips.Add("en_pillar", "Dica: os ícones na sala 6 devem combinar com os da sala 20 dentro dos túneis subterrâneos.");
        }
        else if (savedData.Get_LanguageScaryGame() == LanguageScary.ita)
        {
            finalTips.Add("en_sideHide", "Suggerimento: Quando Logi o Sally sono nelle vicinanze, nasconditi sotto la scrivania.");
            finalTips.Add("en_hideCheat", "Tieni a mente che nascondersi per troppo tempo fa accadere le cose strane.");
            finalTips.Add("en_notDetect", "Fallire nel tenere traccia di tutti i clown li renderà più aggressivi.");
            finalTips.Add("en_sideWater", "Suggerimento: Pogo (il clown grasso) non è un grande fan del suono dell'acqua.");
            finalTips.Add("en_hallway", "Suggerimento: premi il pulsante rosso sulla tua scrivania per controllare il corridoio di fronte a te.");
            finalTips.Add("en_energy", "Suggerimento: La fontana d'acqua, i monitor di sicurezza e la luce rossa del corridoio consumano energia, quindi utilizzali con saggezza.");
            finalTips.Add("en_thermo", "Suggerimento: Guardare la temperatura del termostato mentre si prosciuga la tua energia.");
            finalTips.Add("en_tile", "Suggerimento: tentare di riparare le piastrelle nella camera 15 può far accadere cose strane.");
            finalTips.Add("en_steam", "Suggerimento: Assicurati che la sala 8 sia sempre piena di vapore.");
            finalTips.Add("en_pillar", "Suggerimento: Le icone nella stanza 6 devono combaciare con quelle nella stanza 20 nei tunnel sotterranei.");
        }
        else if (savedData.Get_LanguageScaryGame() == LanguageScary.fr)
        {
            finalTips.Add("en_sideHide", "Astuce: Lorsque Logi ou Sally sont proche, il faut se cacher sous le bureau.");
            finalTips.Add("en_hideCheat", "Gardez à l'esprit que lorsque vous vous cachez pour longtemps des choses étranges se produisent.");
            finalTips.Add("en_notDetect", "Mal surveiller les clowns les rend plus agressives.");
            finalTips.Add("en_sideWater", "Astuce: Pogo (le gros clown) n’aime pas trop le bruit de l'eau.");
            finalTips.Add("en_hallway", "Astuce: Appuyez sur le bouton rouge sur votre bureau pour surveiller le couloir en face de vous.");
            finalTips.Add("en_energy", "Astuce: La fontaine de l'eau, les moniteurs de sécurité et la lumière rouge du couloir consomment de l'énergie, alors utilisez les judicieusement.");
            finalTips.Add("en_thermo", "Astuce: faites attention à la température du thermostat car il consomme de l’énergie.");
            finalTips.Add("en_tile", "Astuce: Essayez de réparer les tuiles de la caméra 15 vu que des choses étranges peuvent se produire.");
            finalTips.Add("en_steam", "Astuce: Assurez-vous que la chambre 8 reste toujours embuée.");
            finalTips.Add("en_pillar", "Astuce: Les icônes de la chambre 6 doivent correspondre à ceux de la chambre 20 dans les tunnels souterrains.");
        }
        else if (savedData.Get_LanguageScaryGame() == LanguageScary.ger)
        {
            finalTips.Add("en_sideHide", "Tipp: Wenn Logi oder Sally in der Nähe ist, verstecke dich unter dem Schreibtisch.");
            finalTips.Add("en_hideCheat", "Denke daran, dass eigenartige Dinge passieren, wenn du dich zu lang versteckst.");
            finalTips.Add("en_notDetect", "Wenn du nicht auf alle Clowns aufpasst, werden sie noch aggressiver.");
            finalTips.Add("en_sideWater", "Tipp: Pogo (der dicke Clown) ist kein großer Fan von Wasser-Geräuschen.");
            finalTips.Add("en_hallway", "Tipp: Drücke den roten Knopf auf dem Schreibtisch, um den Flur vor dir zu prüfen.");
            finalTips.Add("en_energy", "Tipp: Der Brunnen, Sicherheitsbildschirme und das rote Licht im Flur verbrauchen Energie, also nutze sie weise.");
            finalTips.Add("en_thermo", "Tipp: Achte auf die Temperatur des Thermostats, da sie dir deine Energie entzieht.");
            finalTips.Add("en_tile", "Tipp: Versuche, die Fliesen in Kamera 15 zu befestigen, eigenartige Dinge könnten passieren.");
            finalTips.Add("en_steam", "Tipp: Stelle sicher, dass es in Raum 8 immer dampft.");
            finalTips.Add("en_pillar", "Tipp: Symbole in Raum 6 müssen mit denen in Raum 20 in den unterirdischen Tunneln übereinstimmen.");
        }
        else if (savedData.Get_LanguageScaryGame() == LanguageScary.indo)
        {
            finalTips.Add("en_sideHide", "Petunjuk: Ketika Logi atau Sally mendekati, bersembunyi di bawah meja.");
            finalTips.Add("en_hideCheat", "Perlu diingat bahwa sembunyi terlalu lama membuat hal-hal aneh terjadi.");
            finalTips.Add("en_notDetect", "Gagal untuk melacak semua badut akan membuat mereka lebih agresif.");
            finalTips.Add("en_sideWater", "Petunjuk: Pogo (badut gemuk) adalah bukan penggemar besar dari bunyi air.");
            finalTips.Add("en_hallway", "Petunjuk: Tekan tombol merah di meja Anda untuk memeriksa lorong di depan Anda.");
            finalTips.Add("en_energy", "Petunjuk: air mancur, monitor keamanan dan lampu merah dalam lorong mengkonsumsi energi, jadi gunakan dengan bijaksana.");
            finalTips.Add("en_thermo", "Petunjuk: Perhatikan suhu thermostat karena itu menguras energi Anda.");
            finalTips.Add("en_tile", "Petunjuk: Cobalah untuk memperbaiki ubin di kamera 15 karena hal-hal aneh bisa terjadi.");
            finalTips.Add("en_steam", "Petunjuk: Pastikan kamar 8 selalu beruap.");
            finalTips.Add("en_pillar", "Petunjuk: Ikon di ruangan 6 harus sesuai dengan ruang 20 dalam terowongan bawah tanah.");
        }
        else if (savedData.Get_LanguageScaryGame() == LanguageScary.fi)
        {
            finalTips.Add("en_sideHide", "Vihje: Kun Logi tai Sally on lähellä, piiloudu pöydän alle.");
            finalTips.Add("en_hideCheat", "Muista, että ollessasi liian pitkään piilossa, outoja asioita alkaa tapahtua.");
            finalTips.Add("en_notDetect", "Epäonnistuminen kaikkien klovnien seuraamisessa saa heidät entistä aggressiivisemmiksi.");
            finalTips.Add("en_sideWater", "Vihje: Pogo (lihava klovni) ei erityisemmin pidä veden äänestä.");
            finalTips.Add("en_hallway", "Vihje: Paina punaista nappia pöydälläsi tarkistaaksesi edessäsi olevan käytävän.");
            finalTips.Add("en_energy", "Vihje: suihkulähde, turvakamerat ja käytävän punainen valo kuluttavat energiaa, joten käytä niitä viisaasti.");
            finalTips.Add("en_thermo", "Vihje: Tarkkaile termostaatin lämpötilaa, sillä se voi kuluttaa energiaasi.");
            finalTips.Add("en_tile", "Vihje: Yritä korjata laatat kamerassa 15, koska outoja asioita voi tapahtua.");
            finalTips.Add("en_steam", "Vihje: Huolehdi, että huone 8 on aina höyryinen.");
            finalTips.Add("en_pillar", "Vihje: Huoneen 6 ikonit täytyy täsmätä ikoneihin huoneessa 20, jossa on maanalaiset tunnelit.");
        }
        else if (savedData.Get_LanguageScaryGame() == LanguageScary.ja)
        {
            finalTips.Add("en_sideHide", "ヒント：ロギーかサリーが近くに来た時は、デスクの下に隠れる。");
            finalTips.Add("en_hideCheat", " 隠れすぎはおかしなことが起こる原因になると覚えておくように。");
            finalTips.Add("en_notDetect", "クラウン達の動向追跡に失敗すると、彼らは攻撃的になるだろう。");
            finalTips.Add("en_sideWater", "ヒント：ポギー(太ったクラウン)は水の音を嫌がる。");
            finalTips.Add("en_hallway", "ヒント：デスクの上にある赤いボタンを押して君の前にある廊下を確認しておくように。");
            finalTips.Add("en_energy", "ヒント：噴水、セキュリティーモニター、そして廊下の赤いライトはエネルギーを消耗させる。賢く使うように。");
            finalTips.Add("en_thermo", "ヒント：温度自動調節器の温度がエネルギーを消耗するので気をつけるように");
            finalTips.Add("en_tile", "ヒント：万が一おかしなことが起きた場合は15カメラのタイルの修復を試すように。");
            finalTips.Add("en_steam", "ヒント：8番部屋は常に多湿にしておくこと。");
            finalTips.Add("en_pillar", "ヒント：地下のトンネルの中で6番部屋のアイコンは20番部屋のものと一致しなければならない。");
        }
        else if (savedData.Get_LanguageScaryGame() == LanguageScary.ko)
        {
            finalTips.Add("en_sideHide", "힌트: 루기와 샐리가 근처에 있을 때 책상 밑으로 숨어라.");
            finalTips.Add("en_hideCheat", "너무 오래 숨어있다가는 기괴한 일이 생기고 만다.");
            finalTips.Add("en_notDetect", "광대들을 지속적으로 주시하지 못하면 그들을 더 격분하게 만들 것이다.");
            finalTips.Add("en_sideWater", "힌트: 포기(뚱뚱한 광대)는 물소리를 싫어한다.");
            finalTips.Add("en_hallway", "힌트: 당신 앞에있는 복도를 확인하려면 책상위의 빨간 버튼을 눌러라.");
            finalTips.Add("en_energy", "힌트: 식수대, 감시카메라, 복도의 빨간 전조등은 에너지를 소비하니 현명하게 사용해라.");
            finalTips.Add("en_thermo", "힌트: 당신의 에너지가 줄어들 때 온도계를 꼭 확인하라.");
            finalTips.Add("en_tile", "힌트: 기괴한 일이 생긴다면 15번 카메라에서 타일을 고쳐라.");
            finalTips.Add("en_steam", "힌트: 8번방이 항상 뜨겁게 유지되는지 확인해라.");
            finalTips.Add("en_pillar", "지하 터널 내부에서 6번방의 아이콘들과 20번방의 아이콘들은 꼭 일치해야한다.");
        }
        else
        {
            finalTips.Add("en_sideHide", "Hint: When Logi or Sally is nearby, hide under the desk.");
            finalTips.Add("en_hideCheat", "Keep in mind that hiding for too long makes strange things happen.");
            finalTips.Add("en_notDetect", "Failure to keep track of all the clowns will make them more aggressive.");
            finalTips.Add("en_sideWater", "Hint: Pogo (the fat clown) is not a big fan of the sound of water.");
            finalTips.Add("en_hallway", "Hint: Press the red button on your desk to check the hallway in front of you.");
            finalTips.Add("en_energy", "Hint: The water fountain, security monitors and the hallway’s red light consume energy, so use them wisely.");
            finalTips.Add("en_thermo", "Hint: Watch the thermostat’s temperature as it drains your energy.");
            finalTips.Add("en_tile", "Hint: Try to fix the tiles in camera 15 as strange things may happen.");
            finalTips.Add("en_steam", "Hint: Make sure room 8 is always steamy.");
            finalTips.Add("en_pillar", "Hint: Icons in room 6 must match those in room 20 within the underground tunnels.");
        }


    }

    /// <summary>
    /// Enables the panel so GetComponentsInChildren reaches its children, wires each child by its
    /// GameObject name, then hides the panel; other names are ignored.
    /// </summary>
    void setup_GameOverBlack()
    {
        GameOverBlack.SetActive(true);

        gameOverB_tw = GameOverBlack.transform.GetComponent<TweenAlpha>();

        populateHint();

        EventDelegate gameOverTW_Func = new EventDelegate(this, "afterGameOverTW");
        EventDelegate.Set(gameOverB_tw.onFinished, gameOverTW_Func);

        Transform[] allTrans = GameOverBlack.transform.GetComponentsInChildren<Transform>();

        foreach (Transform tt in allTrans)
        {
            // retry Button
            if (tt.gameObject.name == "retry_btn")
            {
                reTry_btn = tt.GetComponent<UIButton>();
                EventDelegate reTryS = new EventDelegate(this, "retryFunc");
                EventDelegate.Set(reTry_btn.onClick, reTryS);
                continue;
            }
            	// back menu
            	if (tt.gameObject.name == "menu_btn")
            	{
            	    toMenu_btn = tt.GetComponent<UIButton>();
            	    EventDelegate menu_btn_Func = new EventDelegate(this, "backToMenuFunc");
            	    EventDelegate.Set(toMenu_btn.onClick, menu_btn_Func);
            	    continue;
            	}
            // title Share
            if (tt.gameObject.name == "share_title")
            {
                shareTitleLabel = tt.GetComponent<UILabel>();
                shareTitleLabel.text = savedData.GetRewardM();
                continue;
            }

			if (tt.gameObject.name == "facebook")
			{
			    face_btn = tt.GetComponent<UIButton>();
			    face_lab = tt.GetComponentInChildren<UILabel>();

			    EventDelegate _delegateFb = new EventDelegate(this, "handleSocial");
			    // The delegate passes the network name to handleSocial through its first
			    // parameter.
			    _delegateFb.parameters[0].value = "facebook";
			    EventDelegate.Set(face_btn.onClick, _delegateFb);


			    // socialObj is the facebook button's parent; it is hidden at the end of setup.
			    socialObj = tt.parent.gameObject;
			    continue;
			}


			if (tt.gameObject.name == "twitter")
			{
			    tw_btn = tt.GetComponent<UIButton>();
			    tw_lab = tt.GetComponentInChildren<UILabel>();

			    EventDelegate _delegateTw = new EventDelegate(this, "handleSocial");
			    _delegateTw.parameters[0].value = "twitter";
			    EventDelegate.Set(tw_btn.onClick, _delegateTw);
			    continue;
			}

            if (tt.gameObject.name == "video_btn")
            {
                videoReplay_btn = tt.GetComponent<UIButton>();

                if (everplay_isOn)
                {
                    EventDelegate videoReplay_delegateTw = new EventDelegate(this, "videoReplayFunc");
                    EventDelegate.Set(videoReplay_btn.onClick, videoReplay_delegateTw);
                }else{
                    tt.gameObject.SetActive(false);
                }


                continue;
            }

            if (tt.gameObject.name == "hint_label")
            {
                finalTip_lab = tt.GetComponent<UILabel>();
                continue;
            }

            if (tt.gameObject.name == "BTN_Container")
            {
                BTN_Group = tt;

                if(!everplay_isOn){
                    // Without the video button the button row moves down 140 units.
                    tt.localPosition += Vector3.down*140f;
                }
                continue;
            }

			if (tt.gameObject.name == "continue_btn")
			{
				continueBtn = tt.GetComponent<UIButton>();

				EventDelegate continueS = new EventDelegate(this, "continueToNight7");
				EventDelegate.Set(continueBtn.onClick, continueS);
				continue;
			}

			if (tt.gameObject.name == "BlackSprite")
			{
			    gameOverBlackS = tt.GetComponent<UISprite>();
			    continue;
			}

            if (tt.gameObject.name == "offer_title")
            {
                // Arcade hides the offer title; otherwise it shows the saved title.
                if (!ArcadeManager.ARCADE_MODE_IS_ON)
                {
                    UILabel offerTitle_lbl = tt.GetComponent<UILabel>();
                    offerTitle_lbl.text = savedData.GetFullGameTitle();
                }
                else
                {
                    tt.gameObject.SetActive(false);
                }
                continue;
            }

			if (tt.gameObject.name == "fullGameBtn")
			{
				UIButton buyFullBTn = tt.GetComponent<UIButton>();

				// Outside arcade the button opens the store link; in arcade it loads the next
				// night instead.
				if (!ArcadeManager.ARCADE_MODE_IS_ON)
				{
                    EventDelegate fullGameFunc = new EventDelegate(this, "openFullGameStoreLink");
					EventDelegate.Set(buyFullBTn.onClick, fullGameFunc);
                    tt.FindChild("Label").GetComponent<UILabel>().text = "Get The Full Game, 70% OFF";
				}
				else
				{
					EventDelegate.Set(buyFullBTn.onClick, new EventDelegate(this, "continueToNight7"));
				}

                continue;
			}

			if (tt.gameObject.name == "FullGameOffer")
			{
				BuyGameObj = tt.gameObject;
                BuyGameObj.SetActive(false);
				continue;
			}
        }

        if (socialObj)
        {
            socialObj.SetActive(false);
        }

        GameOverBlack.SetActive(false);
    }

	/// <summary>
	/// Opens the saved full-game address and logs an analytics event.
	/// </summary>
	void openFullGameStoreLink()
	{
        Application.OpenURL(fullGameLink);

		Analytics_ScaryM.SendEvent("GetFullGame", "linkClick", "afterDemo", 1, "fullgame", "get");
	}

    /// <summary>
    /// Ends the night like start_Morning but saves nothing and shows only the offer; the scenes,
    /// office effect, tip, continue button and button row are hidden.
    /// </summary>
    void showBuyFullGame()
    {
        NightISFinished = true;

		StopAllCoroutines();
		ScaryEvents.On_AudioMorningExtraFunc();

		if (Tablet_Is_Showing) {
			tabletAnimValue = false;
			HideDesk_Btn.SetActive(true);
			Left_Btn.SetActive(true);
			Right_Btn.SetActive(true);
			Thermo_Btn.SetActive(true);
			Energy_Btn.SetActive(true);

			showAllGameScene (false);

			ScaryEvents.OnUsingEnergy_Func (false);

			Tablet_Is_Showing = false;
		}

		AllSceneHolder.SetActive(false);
		Office_FX.SetActive(false);

		GameOverBlack.SetActive(true);
		GameOverBlack.GetComponent<UIPanel>().alpha = 0;
		gameOverB_tw.ResetToBeginning();
		gameOverB_tw.enabled = true;
		finalTip_lab.gameObject.SetActive(false);
		continueBtn.gameObject.SetActive(false);
		BTN_Group.gameObject.SetActive(false);

        BuyGameObj.SetActive(true);
    }

    #region WIN_GAME_SCREEN
    void showGameWonBlack()
    {
        // Picks the screen after a survived night from mode, nextNight and unlock flags; with
        // recording off, some paths load the menu or the next night after 0.2 s.
        HeyzapManager.showAds(HeyzapAdType.Video);

        finalTip_lab.gameObject.SetActive(false);

        Debug.Log("Night : "+nextNight);
        Debug.Log("Night 7 is: "+isN7_Unlocked);

        #region NonArcady
        if (!ArcadeManager.ARCADE_MODE_IS_ON)
        {
            // if it is the last night : seven
            if (nextNight == 7)
            {
                // nextNight is 7 both after night 6 and after night 7; isgameFinished tells them
                // apart. Finished: back to the menu. Night 7 unlocked: continue to it. Otherwise:
                // the panel with only the social buttons.
                if (isgameFinished)
                {
                    if (everplay_isOn)
                    {
                        Everplay_stopRecording();
                        GameOverBlack.SetActive(true);
                        GameOverBlack.GetComponent<UIPanel>().alpha = 0;
                        gameOverB_tw.ResetToBeginning();
                        gameOverB_tw.enabled = true;

                        if (socialObj) { socialObj.SetActive(true);}
					}
					else
					{
						Invoke("backToMenuFunc", 0.2f);
					}
                }
                else if (isN7_Unlocked)
                {
                    if (everplay_isOn)
                    {
                        Everplay_stopRecording();
                        GameOverBlack.SetActive(true);
                        GameOverBlack.GetComponent<UIPanel>().alpha = 0;
                        gameOverB_tw.ResetToBeginning();
                        gameOverB_tw.enabled = true;
                        BTN_Group.gameObject.SetActive(false);
                        continueBtn.gameObject.SetActive(true);
					}
					else
					{
						Invoke("continueToNight7", 0.2f);
					}
                }
                else if (!isN7_Unlocked)
                {
					if (everplay_isOn) {
						Everplay_stopRecording();
					}

                    GameOverBlack.SetActive(true);
                    GameOverBlack.GetComponent<UIPanel>().alpha = 0;
                    gameOverB_tw.ResetToBeginning();
                    gameOverB_tw.enabled = true;
                    continueBtn.gameObject.SetActive(false);
                    BTN_Group.gameObject.SetActive(false);
                    if (socialObj) { socialObj.SetActive(true); }
                }
            }
            else if (nextNight < 7)
            {
                // check if full game or demo then buy button show
                if (IS_FULL_GAME){
                    // Full game: continue to the next night after 0.2 s.
                    if (everplay_isOn)
                    {
                        Everplay_stopRecording();
                        GameOverBlack.SetActive(true);
                        GameOverBlack.GetComponent<UIPanel>().alpha = 0;
                        gameOverB_tw.ResetToBeginning();
                        gameOverB_tw.enabled = true;
                        BTN_Group.gameObject.SetActive(false);
                        continueBtn.gameObject.SetActive(true);
					}
					else
					{
						Invoke("continueToNight7", 0.2f);
					}
				}
                else if (!IS_FULL_GAME)
                {
                    // Demo: the offer screen when a full-game link exists; with night 7 unlocked,
                    // the offer only at 8 AM; otherwise the panel with the social buttons.
                    if (savedData.Get_IsLinkedToFullGameExist())
                    {
                        showBuyFullGame();
                    }
                    else if (isN7_Unlocked)
                    {
                        if (everplay_isOn)
                        {
                            Everplay_stopRecording();
                            GameOverBlack.SetActive(true);
                            GameOverBlack.GetComponent<UIPanel>().alpha = 0;
                            gameOverB_tw.ResetToBeginning();
                            gameOverB_tw.enabled = true;
                            BTN_Group.gameObject.SetActive(false);
                            continueBtn.gameObject.SetActive(true);
						}
						else if (is8_oclock)
						{
							showBuyFullGame();
						}
                    }
                    else if (!isN7_Unlocked)
                    {
						if (everplay_isOn) {
							Everplay_stopRecording ();
						}
						GameOverBlack.SetActive(true);
                        GameOverBlack.GetComponent<UIPanel>().alpha = 0;
                        gameOverB_tw.ResetToBeginning();
                        gameOverB_tw.enabled = true;
                        continueBtn.gameObject.SetActive(false);
                        BTN_Group.gameObject.SetActive(false);
                        if (socialObj) { socialObj.SetActive(true); }
                    }
                }
            }
        }
        #endregion
        else if (ArcadeManager.ARCADE_MODE_IS_ON){
            // Arcade shows the offer panel, whose button continues to the next arcade night.
            showBuyFullGame();
        }
    }
    #endregion
	#endregion
	#endregion
}
