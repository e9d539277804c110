/*
 * Acts as a central static event hub: every event is paired with a public raiser method that
 * publishers call, while subscribers attach handlers with += and detach them with -=, as
 * BTN_MonsterLockManager does in OnEnable and OnDisable. Each raiser only checks that at least one
 * handler is attached, then invokes the event with its arguments passed through unchanged, so a
 * publisher needs no reference to any subscriber. Delegate types are declared once and shared by
 * groups of events with the same signature. The class holds no state beyond the event fields;
 * nothing is queued, so a raise with no subscribers is simply lost.
 */
using UnityEngine;

/// <summary>
/// The event fields are static, so a handler and its target object stay referenced until the
/// handler is removed with -=; a component that subscribes must unsubscribe when it is disabled or
/// destroyed.
/// </summary>
public class ScaryEvents {
	
	/// <summary>
	/// Parameterless signature shared by many events in the class; a handler must take no arguments
	/// and return void to attach to any of them.
	/// </summary>
	public delegate void GameEvent();

	public static event GameEvent OnSecurityMonitorIsUp;
	/// <summary>
	/// Raiser pattern repeated below: the event field is null while no handler is attached, so the
	/// check skips the call. Otherwise every attached handler runs synchronously on the caller's
	/// thread in attachment order, and an exception from one stops the later ones and propagates
	/// back to the caller.
	/// </summary>
	public static void OnSecurityMonitorIsUp_Func() {
		if(OnSecurityMonitorIsUp != null)
			OnSecurityMonitorIsUp();
	}

	public static event GameEvent OnMagazineIsUp;
	public static void OnMagazineIsUp_Func() {
		if(OnMagazineIsUp != null)
			OnMagazineIsUp();
	}

	public static event GameEvent OnMonitor_Screen_ON;
	public static void OnMonitor_Screen_ON_Func() {
		if(OnMonitor_Screen_ON != null)
			OnMonitor_Screen_ON();
	}

	public static event GameEvent OnMonitor_Screen_OFF;
	public static void OnMonitor_Screen_OFF_Func() {
		if(OnMonitor_Screen_OFF != null)
			OnMonitor_Screen_OFF();
	}

	/// <summary>
	/// Bool-argument signature; besides OnUsingEnergy it also types On_Audio_DeskRedLight and
	/// On_Audio_beepWarn further down, so one handler method can attach to any of the three.
	/// </summary>
	public delegate void GameEnergy( bool value );
	public static event GameEnergy OnUsingEnergy;
	public static void OnUsingEnergy_Func(bool v){
		if(OnUsingEnergy != null)
			OnUsingEnergy(v);
	}

	/// <summary>
	/// Raised by BTN_ScreenManager.MoveLeft; OnBTN_Right below is the matching MoveRight channel.
	/// </summary>
	public static event GameEvent OnBTN_Left;
	public static void OnBTN_Left_Func() {
		if(OnBTN_Left != null)
			OnBTN_Left();
	}

	public static event GameEvent OnBTN_Right;
	public static void OnBTN_Right_Func() {
		if(OnBTN_Right != null)
			OnBTN_Right();
	}

	/// <summary>
	/// Raised by BTN_ScreenManager.HideUnderDesk with no preceding tick sound, unlike the tablet,
	/// fountain and thermo buttons.
	/// </summary>
	public static event GameEvent OnBTN_HideUnderDesk;
	public static void OnBTN_HideUnderDesk_Func() {
		if(OnBTN_HideUnderDesk != null)
			OnBTN_HideUnderDesk();
	}

	/// <summary>
	/// BTN_ScreenManager.ShowTablet raises On_Audio_DeviceLongTick first and this event second, so
	/// the sound handlers have all run before any tablet handler starts.
	/// </summary>
	public static event GameEvent OnBTN_ShowTablet;
	public static void OnBTN_ShowTablet_Func() {
		if(OnBTN_ShowTablet != null)
			OnBTN_ShowTablet();
	}

	public static event GameEvent OnBTN_ShowStartTablet;
	public static void OnBTN_ShowStartTablet_Func() {
		if(OnBTN_ShowStartTablet != null)
			OnBTN_ShowStartTablet();
	}

	/// <summary>
	/// Raised by BTN_ScreenManager.EnergyReset right after the short device tick.
	/// </summary>
	public static event GameEvent OnBTN_TurnOnFountain;
	public static void OnBTN_TurnOnFountain_Func() {
		if(OnBTN_TurnOnFountain != null)
			OnBTN_TurnOnFountain();
	}

	/// <summary>
	/// Raised by BTN_ScreenManager.ThermoControl after the long device tick; the separate up and
	/// down events below carry no argument, so direction is told only by which event fires.
	/// </summary>
	public static event GameEvent OnBTN_Thermo;
	public static void OnBTN_Thermo_Func() {
		if(OnBTN_Thermo != null)
			OnBTN_Thermo();
	}

	/// <summary>
	/// Raised by BTN_ScreenManager.SteamControl, which plays no tick first.
	/// </summary>
	public static event GameEvent OnBTN_Steam;
	public static void OnBTN_Steam_Func() {
		if(OnBTN_Steam != null)
			OnBTN_Steam();
	}

	public static event GameEvent OnThermoBTN_UP;
	public static void OnThermoBTN_UP_Func() {
		if(OnThermoBTN_UP != null)
			OnThermoBTN_UP();
	}

	public static event GameEvent OnThermoBTN_DOWN;
	public static void OnThermoBTN_DOWN_Func() {
		if(OnThermoBTN_DOWN != null)
			OnThermoBTN_DOWN();
	}


	#region CHARACTER_RELATED_EVENTS
	public static event GameEvent OnCharacterMoved;
	public static void OnCharacterMoved_Func(){
		if(OnCharacterMoved != null)
			OnCharacterMoved();
	}




	#region BEFORE_LEAVING_SCENE
	public static event GameEvent OnLeavingGameScene;
	public static void OnLeavingGameScene_Func(){
		if(OnLeavingGameScene != null)
			OnLeavingGameScene();
	}
	#endregion //BEFORE_LEAVING_SCENE

	/// <summary>
	/// Delegate carrying a LOSING_TYPE; only OnLoseGameBy uses it, while On_ContinueAfterLosing
	/// right after it is a plain GameEvent.
	/// </summary>
	public delegate void GameLost(LOSING_TYPE _loseType);
	public static event GameEvent On_ContinueAfterLosing;
	public static void On_ContinueAfterLosing_Func(){
		if(On_ContinueAfterLosing != null)
			On_ContinueAfterLosing();
	}

	public static event GameLost OnLoseGameBy;

	/// <summary>
	/// Forwards the loss reason to each handler, so every subscriber sees the same LOSING_TYPE
	/// value for one raise.
	/// </summary>
	public static void OnLoseGameBy_Func(LOSING_TYPE _loseType){
		if(OnLoseGameBy != null)
			OnLoseGameBy(_loseType);
	}

	public static event GameEvent ON_KILL_PLAYER;
	public static void ON_KILL_PLAYER_Func(){
		if(ON_KILL_PLAYER != null)
			ON_KILL_PLAYER();
	}

	public static event GameEvent ON_FinishMonsAnim;
	public static void ON_FinishMonsAnim_Func(){
		if(ON_FinishMonsAnim != null)
			ON_FinishMonsAnim();
	}

	public static event GameEvent ON_NightIsFinished;
	public static void ON_NightIsFinished_Func(){
		if(ON_NightIsFinished != null)
			ON_NightIsFinished();
	}

	/// <summary>
	/// Carries one CharType; seven events share it, so a single event covers every character and
	/// handlers filter by the value.
	/// </summary>
	public delegate void CharacterEvent (CharType _thisCharType);
	public static event CharacterEvent OnCharacterChange_NextMoveTime;
	public static void OnCharacterChange_NextMoveTime_Func(CharType _charType){
		if(OnCharacterChange_NextMoveTime != null)
			OnCharacterChange_NextMoveTime(_charType);
	}

	/// <summary>
	/// Attack start and stop arrive as separate events for the side room and the hallway; the hub
	/// keeps no record of which attacks are active, so any pairing of start and stop is up to the
	/// handlers.
	/// </summary>
	public static event CharacterEvent OnCharacterAttack_FromSideRoom;
	public static void OnCharacterAttack_FromSideRoom_Func(CharType _charType){
		if(OnCharacterAttack_FromSideRoom != null)
			OnCharacterAttack_FromSideRoom(_charType);
	}

	public static event CharacterEvent OnCharacterAttack_AppearHallway;
	public static void OnCharacterAttack_AppearHallway_Func(CharType _charType){
		if(OnCharacterAttack_AppearHallway != null)
			OnCharacterAttack_AppearHallway(_charType);
	}

	public static event CharacterEvent OnCharacterAttack_StopSideRoom;
	public static void OnCharacterAttack_StopSideRoom_Func(CharType _charType){
		if(OnCharacterAttack_StopSideRoom != null)
			OnCharacterAttack_StopSideRoom(_charType);
	}

	public static event CharacterEvent OnCharacterAttack_StopAppearHallway;
	public static void OnCharacterAttack_StopAppearHallway_Func(CharType _charType){
		if(OnCharacterAttack_StopAppearHallway != null)
			OnCharacterAttack_StopAppearHallway(_charType);
	}

	public static event CharacterEvent OnCharacter_WakeUP;
	public static void OnCharacter_WakeUP_Func(CharType _charType){
		if(OnCharacter_WakeUP != null)
			OnCharacter_WakeUP(_charType);
	}

	public static event CharacterEvent OnCharacter_GoToSleep;
	public static void OnCharacter_GoToSleep_Func(CharType _charType){
		if(OnCharacter_GoToSleep != null)
			OnCharacter_GoToSleep(_charType);
	}

	public static event GameEvent On_CharacterNotDetected;
	public static void On_CharacterNotDetectedFunc(){
		if(On_CharacterNotDetected != null)
			On_CharacterNotDetected();
	}

	/// <summary>
	/// Room name plus character; OfficeChar near the end has the same parameter list but is a
	/// distinct delegate type, so one method can attach to both events, while a delegate instance
	/// of one type can't be assigned to the other.
	/// </summary>
	public delegate void CharRoomEvent (string room, CharType _Char);
	public static event CharRoomEvent OnGetRoomStatus;
	public static void OnGetRoomStatusFunc(string _room, CharType _char){
		if(OnGetRoomStatus != null)
			OnGetRoomStatus(_room, _char);
	}



	/// <summary>
	/// One-string signature shared by four events: OnMonitor_Thumb, OnGamePlay_GetSceneState,
	/// OnSceneTransitionEnded and OnJust_LeftScene; the string is passed through as is, with no
	/// check for null or empty.
	/// </summary>
	public delegate void MonitorThumbEvent(string name);

	public static event MonitorThumbEvent OnMonitor_Thumb;

	public static void OnMonitor_Thumb_Func(string name){
		if(OnMonitor_Thumb != null)
			OnMonitor_Thumb(name);
	}

	public static event MonitorThumbEvent OnGamePlay_GetSceneState;

	public static void OnGamePlay_GetSceneStateFunc(string name){
		if(OnGamePlay_GetSceneState != null)
			OnGamePlay_GetSceneState(name);
	}

	public static event MonitorThumbEvent OnSceneTransitionEnded;

	public static void OnSceneTransitionEndedFunc(string scene_name){
		if(OnSceneTransitionEnded != null)
			OnSceneTransitionEnded(scene_name);
	}

	public static event MonitorThumbEvent OnJust_LeftScene;

	public static void OnJust_LeftSceneFunc(string scene_name){
		if(OnJust_LeftScene != null)
			OnJust_LeftScene(scene_name);
	}

	/// <summary>
	/// Float signature for OnNoiseAmountChange; the value is forwarded unmodified, with no clamping
	/// or range check here.
	/// </summary>
	public delegate void MonitorNoise(float amount);
	public static event MonitorNoise OnNoiseAmountChange;

	public static void OnNoiseAmountChange_Func(float amount){
		if(OnNoiseAmountChange != null)
			OnNoiseAmountChange(amount);
	}
		

	#endregion //CHARACTER_RELATED_EVENTS

	public static event GameEvent OnTabletFlash;

	public static void OnTabletFlash_Func(){
		if(OnTabletFlash != null)
			OnTabletFlash();

	}

	/// <summary>
	/// Bool signature shared by OnTabletArtiShow, On_ScreenWarning, both social login events and
	/// both camera-device events.
	/// </summary>
	public delegate void GameWarning( bool show );
	public static event GameWarning OnTabletArtiShow;

	public static void OnTabletArtiShow_Func(bool v)
	{
		if(OnTabletArtiShow != null)
			OnTabletArtiShow( v );
	}

	#region MISPLACED_ZERO_PUZZLE
	public static event GameEvent OnFinishedMovingTiles;

	public static void OnFinishedMovingTiles_Func() {
		if(OnFinishedMovingTiles != null)
			OnFinishedMovingTiles();
	}

	public static event GameEvent OnDoMisPlaceTilePuzzle;

	public static void OnDoMisPlaceTilePuzzle_Func() {
		if(OnDoMisPlaceTilePuzzle != null)
			OnDoMisPlaceTilePuzzle();
	}

	/// <summary>
	/// The tile-puzzle events carry no data: whether a tile is right or misplaced is told only by
	/// which of these two events fires.
	/// </summary>
	public static event GameEvent OnTilePZ_IsMisPlaced;

	public static void OnTilePZ_IsMisPlaced_Func() { // IF its not a right position, then report.
		if(OnTilePZ_IsMisPlaced != null)
			OnTilePZ_IsMisPlaced();
	}

	public static event GameEvent OnTilePZ_IsRightPlaced;

	public static void OnTilePZ_IsRightPlaced_Func() { // IF its a right position, then report.
		if(OnTilePZ_IsRightPlaced != null)
			OnTilePZ_IsRightPlaced();
	}

	/// <summary>
	/// Float signature used for the puzzle delay here and again for On_StartExtraHourAudio; the hub
	/// attaches no meaning or unit to the value.
	/// </summary>
	public delegate void GameEventValue(float t);
	public static event GameEventValue OnDoMisPlacePZDelay;

	public static void OnDoMisPlacePZDelay_Func(float t) {
		if(OnDoMisPlacePZDelay != null)
			OnDoMisPlacePZDelay(t);
	}
	#endregion //MISPLACED_ZERO_PUZZLE


	/// <summary>
	/// String signature for the three monster-lock channels and, further down, On_ChangeLanguage;
	/// sharing the type doesn't link the events, and each keeps its own handler list.
	/// </summary>
	public delegate void LockMonsterEvent(string name);

	/// <summary>
	/// BTN_MonsterLockManager raises this for a button named BTN_MonLock_1, OnBTN_MonMid for
	/// BTN_MonLock_2 and OnBTN_MonTop for BTN_MonLock_3, passing the name of the icon now shown.
	/// </summary>
	public static event LockMonsterEvent OnBTN_MonBot;

	public static void OnBTN_MonBot_Func(string _name) {
		if(OnBTN_MonBot != null)
			OnBTN_MonBot(_name);
	}

	public static event LockMonsterEvent OnBTN_MonMid;

	public static void OnBTN_MonMid_Func(string _name) {
		if(OnBTN_MonMid != null)
			OnBTN_MonMid(_name);
	}

	public static event LockMonsterEvent OnBTN_MonTop;

	public static void OnBTN_MonTop_Func(string _name) {
		if(OnBTN_MonTop != null)
			OnBTN_MonTop(_name);
	}

	/// <summary>
	/// Each enabled BTN_MonsterLockManager handles this by showing its first icon and then raising
	/// its own Bot, Mid or Top channel, so one raise here triggers those nested raises before this
	/// call returns.
	/// </summary>
	public static event GameEvent ON_SetMonsterBTNToOne;

	public static void ON_SetMonsterBTNToOneFunc() {
		if(ON_SetMonsterBTNToOne != null)
			ON_SetMonsterBTNToOne();
	}

	public static event GameEvent OnGameManagerFinishedAudio;

	public static void OnGameManagerFinishedAudio_Func(){
		if(OnGameManagerFinishedAudio != null)
			OnGameManagerFinishedAudio();
	}

	public static event GameEvent OnGameManagerFinTabletSetUp;

	public static void OnGameManagerFinTabletSetUp_Func(){
		if(OnGameManagerFinTabletSetUp != null)
			OnGameManagerFinTabletSetUp();
	}

	public static event GameEvent OnAllCharDisapear_beforeScare;

	public static void OnAllCharDisapear_beforeScare_Func(){
		if(OnAllCharDisapear_beforeScare != null)
			OnAllCharDisapear_beforeScare();
	}

	public delegate void OfficeEvent(bool value);
	
	public static event OfficeEvent On_GlowRadio;
	
	public static void On_GlowRadio_Func(bool value){
		if(On_GlowRadio != null)
			On_GlowRadio(value);
	}
	
	public static event OfficeEvent On_GlowFountainBTN;
	
	public static void On_GlowFountainBTN_Func(bool value){
		if(On_GlowFountainBTN != null)
			On_GlowFountainBTN(value);
	}
	
	public static event OfficeEvent On_GlowTape;
	
	public static void On_GlowTape_Func(bool value){
		if(On_GlowTape != null)
			On_GlowTape(value);
	}

	public static event OfficeEvent On_PlayFan;

	public static void On_PlayFan_Func(bool value)
	{
		if(On_PlayFan != null)
			On_PlayFan ( value );
	}

	public static event OfficeEvent On_MorningSunRise;

	public static void On_MorningSunRise_Func(bool value)
	{
		if(On_MorningSunRise != null)
			On_MorningSunRise( value );
	}

	public static event GameEvent On_MorningSunRiseFinished;

	public static void On_MorningSunRiseFinishedFunc()
	{
		if(On_MorningSunRiseFinished != null)
			On_MorningSunRiseFinished();
	}

	// play phone tragic message
	public static event OfficeEvent On_PlayPhoneMessage;

	/// <summary>
	/// BTN_ScreenManager.SkipPhoneMessage passes false here after the short tick.
	/// </summary>
	public static void On_PlayPhoneMessage_Func(bool value)
	{
		if(On_PlayPhoneMessage != null)
			On_PlayPhoneMessage( value );
	}

	public static event GameEvent On_PhoneMEnded;
	
	public static void On_PhoneMEnded_Func()
	{
		if(On_PhoneMEnded != null)
			On_PhoneMEnded();
	}

	/// <summary>
	/// Variable-length float signature: callers may pass zero or more values, which arrive as one
	/// array, empty rather than null when none are given. Every handler receives the same array
	/// instance, so a change one handler makes is visible to the handlers after it.
	/// </summary>
	public delegate void GameScaryValues (params float[] values);
	public static event GameScaryValues On_BlackScreenFadeIn;
	
	public static void On_BlackScreenFadeIn_Func(params float[] v)
	{
		if(On_BlackScreenFadeIn != null)
			On_BlackScreenFadeIn( v );
	}

	public static event GameEvent On_BlackScreenFadeInEnded;
	
	public static void On_BlackScreenFadeInEnded_Func()
	{
		if(On_BlackScreenFadeInEnded != null)
			On_BlackScreenFadeInEnded();
	}
	
	/// <summary>
	/// BTN_MonsterLockManager stores this value as its cycling gate: true lets its buttons change
	/// icon during night play, and false turns its icons and border red.
	/// </summary>
	public static event OfficeEvent OnSetPill_Red;
	
	public static void OnSetPill_Red_Func(bool value){
		if(OnSetPill_Red != null)
			OnSetPill_Red(value);
	}

	public static event OfficeEvent OnSceneManagerArti_Start;

	public static void OnSceneManagerArti_StartFunc (bool value)
	{
		if(OnSceneManagerArti_Start != null)
			OnSceneManagerArti_Start(value);
	}

	public static event GameEvent OnFanIsStoped;
	
	public static void OnFanIsStoped_Func ()
	{
		if(OnFanIsStoped != null)
			OnFanIsStoped();
	}

	#region AUDIO_EVENTS
	public delegate void GameWalk(WALK_TYPE _walkType);
	public static event GameWalk On_Audio_Walk;

	public static void On_Audio_WalkFunc (WALK_TYPE _walkType)
	{
		if(On_Audio_Walk != null)
			On_Audio_Walk(_walkType);
	}


	/// <summary>
	/// Int signature, reused by On_ClockChange further down; the scare raiser names its argument
	/// _scareType and the clock raiser _hour, but both travel as a plain int.
	/// </summary>
	public delegate void GameScareInt (int _int);
	public static event GameScareInt On_Audio_ScJump;
	public static void On_Audio_ScJumpFunc(int _scareType)
	{
		if(On_Audio_ScJump != null)
			On_Audio_ScJump(_scareType);		
	}


	/// <summary>
	/// Turning all audio on 1st scare off
	/// </summary>
	public static event GameEvent On_Audio_StopAllJumpScare;
	
	public static void On_Audio_StopAllJumpScareFunc()
	{
		if(On_Audio_StopAllJumpScare != null)
			On_Audio_StopAllJumpScare();		
	}
	
	public static event GameEvent OnThermo_IS_HOT;
	
	public static void OnThermo_IS_HOT_Func()
	{
		if(OnThermo_IS_HOT != null)
			OnThermo_IS_HOT();		
	}
	
	public static event GameEvent OnThermo_IS_COLD;
	
	public static void OnThermo_IS_COLD_Func()
	{
		if(OnThermo_IS_COLD != null)
			OnThermo_IS_COLD();		
	}
	
	/// <summary>
	/// Short tick raised by BTN_ScreenManager before the fountain and phone-skip events; the long
	/// tick below comes before the tablet and thermo events.
	/// </summary>
	public static event GameEvent On_Audio_DeviceTick;
	
	public static void On_Audio_DeviceTickFunc()
	{
		if(On_Audio_DeviceTick != null)
			On_Audio_DeviceTick();		
	}
	
	public static event GameEvent On_Audio_DeviceLongTick;
	
	public static void On_Audio_DeviceLongTickFunc()
	{
		if(On_Audio_DeviceLongTick != null)
			On_Audio_DeviceLongTick();
	}
	
	
	public static event GameEvent On_Audio_HideUnder;
	
	public static void On_Audio_HideUnderFunc()
	{
		if(On_Audio_HideUnder != null)
			On_Audio_HideUnder();
		
	}
	
	public static event GameEvent On_ResetAllAudio;
	
	public static void On_ResetAllAudioFunc()
	{
		if(On_ResetAllAudio != null)
			On_ResetAllAudio();		
	}



	/// <summary>
	/// Pairs a CharType with a string; the raiser keeps the argument order, character first.
	/// </summary>
	public delegate void CharacterEventAudio (CharType _thisCharType, string value);
	public static event CharacterEventAudio On_Audio_GetCharMoveing;
	public static void On_Audio_GetCharMoveingFunc(CharType _ch ,string value)
	{
		if(On_Audio_GetCharMoveing != null)
			On_Audio_GetCharMoveing(_ch, value);
	}
	
	
	
	public static event GameEnergy On_Audio_DeskRedLight;
	
	public static void On_Audio_DeskRedLightFunc(bool _on)
	{
		if(On_Audio_DeskRedLight != null)
			On_Audio_DeskRedLight(_on);
	}
	
	public static event GameEnergy On_Audio_beepWarn;
	
	public static void On_Audio_beepWarnFunc(bool _on)
	{
		if(On_Audio_beepWarn != null)
			On_Audio_beepWarn(_on);	
	}
	
	public static event GameEvent On_AudioMorning;
	
	public static void On_AudioMorningFunc()
	{
		if(On_AudioMorning != null)
			On_AudioMorning();			
	}

	public static event GameEvent On_AudioMorningExtra;
	
	public static void On_AudioMorningExtraFunc()
	{
		if(On_AudioMorningExtra != null)
			On_AudioMorningExtra();	
	}

	
	public static event GameEvent On_QuarantineAudio;
	
	public static void On_QuarantineAudioFunc()
	{
		if(On_QuarantineAudio != null)
			On_QuarantineAudio();			
	}
	#endregion AUDIO_EVENTS

	#region RESETING_OF_GAME_VALUES
	public static event GameEvent On_ResetAllGameValues;

	public static void On_ResetAllGameValues_Func(){
		if(On_ResetAllGameValues != null)
			On_ResetAllGameValues();			
	}

	public static event OfficeEvent On_ShowGameOverBlack;

	public static void On_ShowGameOverBlack_Func(bool value)
	{
		if(On_ShowGameOverBlack != null)
			On_ShowGameOverBlack(value);		
	}

	#endregion RESETING_OF_GAME_VALUES

	/// <summary>
	/// Four-argument signature; the raiser forwards the source label, the character and chance-type
	/// strings and the float time in the same order, without checking any of them.
	/// </summary>
	public delegate void GameAudio_AI (string DataComingFrom, string _char, string _chanceType, float _time);
	public static event GameAudio_AI On_AudioAI_Data;
	
	public static void On_AudioAI_DataFunc(string DataComingFrom, string _char, string _chanceType, float _time)
	{
		if(On_AudioAI_Data != null)
			On_AudioAI_Data(DataComingFrom, _char, _chanceType, _time);		
	}
	
	public static event GameScareInt On_ClockChange;
	
	public static void On_ClockChangeFunc(int _hour)
	{
		if(On_ClockChange != null)
			On_ClockChange(_hour);		
	}

	public static event GameWarning On_ScreenWarning;

	public static void On_ScreenWarning_Func(bool _show)
	{
		if(On_ScreenWarning != null)
			On_ScreenWarning(_show);
	}

	public static event GameWarning On_FaceBookLoggedIn;
	
	public static void On_FaceBookLoggedInFunc(bool _v)
	{
		if(On_FaceBookLoggedIn != null)
			On_FaceBookLoggedIn(_v);
	}
	
	public static event GameWarning On_TwitterLoggedIn;
	
	public static void On_TwitterLoggedInFunc(bool _v)
	{
		if(On_TwitterLoggedIn != null)
			On_TwitterLoggedIn(_v);
	}

	public static event GameEvent On_NoInternetConnection;
	
	public static void On_NoInternetConnectionFunc()
	{
		if(On_NoInternetConnection != null)
			On_NoInternetConnection();
	}

	public static event GameWarning On_HaveCameraDevice;
	
	public static void On_HaveCameraDeviceFunc(bool _v)
	{
		if(On_HaveCameraDevice != null)
			On_HaveCameraDevice(_v);
	}

	public static event GameWarning On_TurnOnCameraDevice;
	
	public static void On_TurnOnCameraDeviceFunc(bool _v)
	{
		if(On_TurnOnCameraDevice != null)
			On_TurnOnCameraDevice(_v);
	}

	public static event LockMonsterEvent On_ChangeLanguage;

	public static void On_ChangeLanguageFunc(string lang) {
		if(On_ChangeLanguage != null)
			On_ChangeLanguage(lang);
	}

	/// <summary>
	/// Payload typed as object, so handlers must cast it to whatever type the publisher sent; an
	/// explicit cast to the wrong type throws inside the handler and reaches the publisher during
	/// the raise.
	/// </summary>
	public delegate void GameSocialEvent(object TopObject);
	public static event GameSocialEvent On_StoreDataLinks;

	public static void On_StoreDataLinksFunc (object OBJ)
	{
		if(On_StoreDataLinks != null)
			On_StoreDataLinks(OBJ);
	}

	public static event GameEvent On_Unlock_Night7;
	public static void On_Unlock_Night7Func()
	{
		if(On_Unlock_Night7 != null)
			On_Unlock_Night7();
	}

	public static event GameEventValue On_StartExtraHourAudio;
	public static void On_StartExtraHourAudio_Func(float value)
	{
		if(On_StartExtraHourAudio != null)
			On_StartExtraHourAudio(value);
	}

	public static event GameEvent OnShowFaceOne;
	public static void OnShowFaceOne_Func()
	{
		if(OnShowFaceOne != null)
			OnShowFaceOne();
	}

	/// <summary>
	/// Same parameters as CharRoomEvent above (room name, then character), but a separate delegate
	/// type used only by OnCharIsShownNearby.
	/// </summary>
	public delegate void OfficeChar (string roomName, CharType _char);
	public static event OfficeChar OnCharIsShownNearby;

	public static void OnCharIsShownNearby_Func (string roomName ,CharType _char)
	{
		if(OnCharIsShownNearby != null)
			OnCharIsShownNearby(roomName, _char);
	}

	/// <summary>
	/// Parameterless purchase notification; like every event here, it reaches only the handlers
	/// attached at the moment it is raised, since nothing is stored for later subscribers.
	/// </summary>
	public static event GameEvent OnPurchasedFullGame;
	public static void OnPurchasedFullGameFunc()
	{
		if(OnPurchasedFullGame != null)
			OnPurchasedFullGame();
	}
}
