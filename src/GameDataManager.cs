/*
 * Saves game progress and settings in PlayerPrefs, with one key per value. Each getter reloads its
 * key when the key exists and otherwise returns the field's initial or last cached value, so a new
 * instance sees everything earlier instances saved. Booleans are stored as bool.ToString strings
 * and read back with bool.Parse. Enums are stored by member name and read with Enum.Parse. The
 * saved store type drives the full, demo and ad checks. Starting a new game resets the current
 * night, the finished flag and the per-night fail counters together.
 */
using UnityEngine;
using System;

public class GameDataManager {

	private DiffGame game_difficulty;
	private bool _isPhotoTempUnlocked;
	private bool _isNight7_Unlocked;
	private string tabletScene = "room_13";
	private int currentNight = 1;
	private LanguageScary gameLang = LanguageScary.en;
	private bool _isNewGame = true;
	private int[] nightsFailAmountArr;
	private bool energyTip;
	private bool fatTip;
	private bool isGameFin;

	private string rewardS = "Login and share on twitter or facebook to unlock the extra \"Night of Hell\" for free:";
	private string fullGameS = "Each night, you will face new horrifying challenges at the Galnorix antique shop.";
	private string fullGameLink = "https://play.google.com/store/apps/developer?id=Nightshade+Games";
	private string testLink = "http://www.google.com";
	
	private Store_Zalvomex _storeType = Store_Zalvomex.GoogleFull;

	private int arcade_night = 1;

	private bool[] NightIsFin = new bool[7];

	private int selfieC;
	private int[] NightIsFailed = new int[7];

	private bool IsFullGamePurchased;
	
	/// <summary>
	/// Loads the saved night into currentNight, or 1 when no night is saved.
	/// </summary>
	public GameDataManager() {
        currentNight = GetCurrentNight();
	}	

	/// <summary>
	/// IF true, we should add a new header to hide all ads of us 
	/// </summary>
	/// <returns></returns>
	#region full Game
	public bool Get_FullGamePurchased() {
		// With no saved key, the cached value stays, which is false in a new instance. No method
		// in this class writes false to this key, so once a purchase is set it stays set.
		if (PlayerPrefs.HasKey("is_gamePurchased")) {
			IsFullGamePurchased = bool.Parse(PlayerPrefs.GetString("is_gamePurchased"));
		}
		return IsFullGamePurchased;
	}
	public void Set_FullGamePurchased() {
		IsFullGamePurchased = true;
		PlayerPrefs.SetString("is_gamePurchased", IsFullGamePurchased.ToString());
	}
	#endregion
		
	#region tips 2.0
	public void SetTip_Fat() {
		// Flips the in-memory flag and then saves it. The flag starts false in a new instance, so
		// the saved value is flipped only if GetTip_Fat has loaded it into this instance first.
		fatTip = !fatTip;
		PlayerPrefs.SetString("fatTip", fatTip.ToString());
	}
	public bool GetTip_Fat() {
		if (PlayerPrefs.HasKey("fatTip")) {
			fatTip = bool.Parse(PlayerPrefs.GetString("fatTip"));
		}
		return fatTip;
	}
	public void SetTip_Energy() {
		// Works the same way as SetTip_Fat: it toggles the cached flag, so call GetTip_Energy
		// first to toggle the saved value rather than the default.
		energyTip = !energyTip;
		PlayerPrefs.SetString("energyTip", energyTip.ToString());
	}
	public bool GetTip_Energy() {
		if (PlayerPrefs.HasKey("energyTip")) {
			energyTip = bool.Parse(PlayerPrefs.GetString("energyTip"));
		}
		return energyTip;
	}
	#endregion

	#region who is our app store 
	public void SetCurStoreType(Store_Zalvomex _s) {	
		_storeType = _s;  
		 
		UnityEngine.Debug.Log("Store : "+ _s.ToString());
      PlayerPrefs.SetString("store_type", _storeType.ToString());
   }
	
	public Store_Zalvomex GetCurStoreType() {
		if (PlayerPrefs.HasKey("store_type")) { 
			// Enum.Parse throws if the saved name no longer matches a Store_Zalvomex member, so
			// renaming an enum value breaks existing saves.
			_storeType = (Store_Zalvomex)Enum.Parse(typeof(Store_Zalvomex), PlayerPrefs.GetString("store_type"));
		}
		return _storeType;
	}
	
	#endregion 
	
	#region difficulty 
		public DiffGame GetGameDifficulty() {

			if (PlayerPrefs.HasKey("game_diff")) {
				// This uses the same Enum.Parse rule as the store type, so a saved name that
				// matches no DiffGame member throws.
				game_difficulty =   (DiffGame)Enum.Parse(typeof(DiffGame), PlayerPrefs.GetString("game_diff"));
			} 
			return game_difficulty;
		}
        public void  SetGameDifficulty(DiffGame _diff){
            // Only the saved key changes here. The cached field picks up the value on the next
            // GetGameDifficulty call.
            PlayerPrefs.SetString("game_diff",  _diff.ToString());
	}
	#endregion 
	
	#region photo tem unlocked , wait until camera is unlocked
	public bool GetPhotoTempUnlocked() {
		 if (PlayerPrefs.HasKey("photo_unlocked")) { 
		    _isPhotoTempUnlocked =  bool.Parse(PlayerPrefs.GetString("photo_unlocked"));
	     }
		return _isPhotoTempUnlocked;
	}	
	  
	public void SetPhotoTempUnlocked(bool _value) {
		// Only the key is written. GetPhotoTempUnlocked reads it back into the cache.
		PlayerPrefs.SetString("photo_unlocked", _value.ToString());	
	}
	#endregion 

	#region rewared Camera image of zalvomex to twitter 

	/// <summary>
	/// dealing with Night 7
	/// </summary>
	/// <returns></returns>
public bool GetNight7_Unlocked() {
    if (PlayerPrefs.HasKey("n7_Unlocked")) {
        _isNight7_Unlocked = bool.Parse(PlayerPrefs.GetString("n7_Unlocked"));
    }
    return _isNight7_Unlocked;
}

public void SetNight7_Unlocked( bool value) {
    // Only the key is written. GetNight7_Unlocked reloads it on every call.
    PlayerPrefs.SetString("n7_Unlocked", value.ToString());
    
}


	public string GetRewardM() {
		if (PlayerPrefs.HasKey("rewardm_s")) {  
			// Once a value is saved, it replaces the built-in text on every later call. The three
			// text and link getters below follow the same pattern.
			rewardS = PlayerPrefs.GetString("rewardm_s");
		}
		return rewardS;
	}
	public void SetRewardM(string value) { 
		PlayerPrefs.SetString("rewardm_s", value);
	}

	public string GetFullGameTitle() {
		if (PlayerPrefs.HasKey("fullGameS")) { 
			fullGameS = PlayerPrefs.GetString("fullGameS");
		}
		return fullGameS;
	}
	public void SetFullGameTitle(string value) {
		PlayerPrefs.SetString("fullGameS", value);
	}

	public string GetLinkFullGame() {
		if (PlayerPrefs.HasKey("fullGameLink")) { 
			fullGameLink = PlayerPrefs.GetString("fullGameLink");
		}
		return fullGameLink;
	}
	public void SetLinkFullGame(string value) {
		PlayerPrefs.SetString("fullGameLink", value);
	}

	public string Get_TestLink() {
		if (PlayerPrefs.HasKey("testLink")) { 
			testLink = PlayerPrefs.GetString("testLink");
		}
		return testLink;
	}
	public void Set_TestLink(string value) {
		PlayerPrefs.SetString("testLink", value);
	}


	/// <summary>
	/// this function return bool if isFullgame or demo
	/// </summary>
	/// <returns> full or Demo</returns>
	public bool Get_IsFullGame() {
			
			bool _isFull = false;
			Store_Zalvomex v = GetCurStoreType();
			// Returns true only for the five Full store members. With nothing saved, the field's
			// initial store is one of them, so a fresh install reports the full game.
			if (v == Store_Zalvomex.AmazonFull || 
				v == Store_Zalvomex.GoogleFull || 
				v == Store_Zalvomex.NookFull || 
				v == Store_Zalvomex.iOS_Full ||
				v == Store_Zalvomex.Cafe_BazzarFull) { 
				_isFull = true;
			}
			return _isFull; 
	}

	/// <summary>
	/// this function return bool if we need show button or not 
	/// we return true, what means we need show if we have demo version
	/// </summary>
	/// <returns> false/ true</returns>
	public bool Get_IsLinkedToFullGameExist() {
		// Only the two Demo members return true. Each comparison calls GetCurStoreType, which
		// reads PlayerPrefs again.
		if(GetCurStoreType()== Store_Zalvomex.AmazonDemo || GetCurStoreType() == Store_Zalvomex.GoogleDemo){
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// ad-supported store builds
	/// </summary>
	/// <returns></returns>
	public bool Get_CanShowAd_Exception() {
		
		bool _show = false;
		Store_Zalvomex v = GetCurStoreType();
		// Returns true only for the seven ad-supported store members. The Full and Demo members
		// all return false.
		if (v == Store_Zalvomex.SlideMeAd || 
		    v == Store_Zalvomex.TStoreAd ||
		    v == Store_Zalvomex.VodaFoneAd || 
		    v == Store_Zalvomex.OperaAd ||
		    v == Store_Zalvomex.GetJarAd ||
		    v == Store_Zalvomex.AndroidPitAd ||
		    v == Store_Zalvomex.SOCicAD) { 
			_show = true;
		}
		return _show; 
	}
	#endregion 

	#region lang control 
	public void Set_LanguageScaryGame(LanguageScary _lang) {
		PlayerPrefs.SetString("game_lang", _lang.ToString());
	}
		
	/// <summary>
	/// Saves the cached language. This is the initial default unless Get_LanguageScaryGame has
	/// loaded a saved one into this instance.
	/// </summary>
	public void Set_LanguageScaryGame() {
		PlayerPrefs.SetString("game_lang", gameLang.ToString());
	}
	public LanguageScary Get_LanguageScaryGame() {
		if (PlayerPrefs.HasKey("game_lang")) {
			gameLang = (LanguageScary)Enum.Parse(typeof(LanguageScary), PlayerPrefs.GetString("game_lang"));
		} 
		return gameLang;
	}
	#endregion 

	#region zalvomex camera saved in table & current night 
	public void SetTabletScene(string name) {
		PlayerPrefs.SetString("tablet_scene", name);
	}
	
	public string GetTabletScene() {
		// The field is reset on every call, so a deleted key yields the default again instead of
		// an older cached scene.
		tabletScene = "room_13";
		if (PlayerPrefs.HasKey("tablet_scene")) { 
			tabletScene = PlayerPrefs.GetString("tablet_scene");
		}
		return tabletScene;
	}
	
	public void SetCurrentNight(int _night) {
		// Zero and negative nights are ignored, and the saved night is left unchanged.
		if (_night > 0) {
		 	PlayerPrefs.SetInt("current_night", _night);
		}
	}
	
	public int GetCurrentNight() {
		// Resets to 1 first for the same reason as GetTabletScene: a missing key gives 1, not a
		// stale value.
		currentNight = 1;
		if (PlayerPrefs.HasKey("current_night")) { 
			currentNight = PlayerPrefs.GetInt("current_night");
		}
		return currentNight;
	}
	#endregion
	
	#region check if game is finished / is new 
	public bool GetGameIsFinished() {
		if (PlayerPrefs.HasKey("isGameFin")) { 
			isGameFin =  bool.Parse(PlayerPrefs.GetString("isGameFin"));
		}
		return isGameFin;
	}
	
	public void SetGameIsFinished(bool _v) {
		isGameFin = _v;
		PlayerPrefs.SetString("isGameFin", isGameFin.ToString());
	}

	public bool GetIsNewGame() {
		if (PlayerPrefs.HasKey("isNewGame")) { 
			_isNewGame =  bool.Parse(PlayerPrefs.GetString("isNewGame"));
		}
		return _isNewGame;
	}
		
	public void SetIsNewGame(bool _value) {
		// True also clears the finished flag, zeroes the seven nightsFail counters and sets night
		// 1. False only stores the flag. The separate NightFailed counters read by Get_NightLost
		// are not reset here.
		if (_value) {
			SetGameIsFinished(false);
			// Resets the "nightsFail" keys of nights 1..7 that GetFailTimes and AddFailTimes use.
			nightsFailAmountArr = new int[7];
			for (int i = 0; i < nightsFailAmountArr.Length; i++) {
				nightsFailAmountArr[i] = 0;
				PlayerPrefs.SetInt("nightsFail" + (i + 1).ToString(), nightsFailAmountArr[i]);
			}
			SetCurrentNight(1);
		} 
		// Written after the resets, for both true and false.
		PlayerPrefs.SetString("isNewGame", _value.ToString()); 
		}
		
	#endregion 
		
	#region counting night fails saving!!
	
	
	public  int GetFailTimes(int curNight) {
		// A missing key counts as 0, so a night that was never failed returns 0.
		int failtimes = 0;
		if (PlayerPrefs.HasKey("nightsFail" + curNight.ToString() )) {
			failtimes = PlayerPrefs.GetInt("nightsFail" + curNight.ToString());
		}
		return failtimes;
	}
	
	public  void AddFailTimes(int curNight) {
		// Read, increment, write: a night with 2 saved fails becomes 3.
		int failTimesSaved = GetFailTimes(curNight);
		failTimesSaved++;
		PlayerPrefs.SetInt("nightsFail" + curNight.ToString(), failTimesSaved);

	}
	#endregion 

	#region selfie count 
	public int GetSelfieCount() {
		// Resets the count to 0 before reading, so a missing key gives 0.
		selfieC = 0;
		if (PlayerPrefs.HasKey("selfie_num")) {
			selfieC = PlayerPrefs.GetInt("selfie_num");
		}
		return selfieC;
	}

	public void SetSelfieCount() {
		// Adds one to the saved count rather than taking a value: a saved count of 4 becomes 5.
		selfieC = GetSelfieCount();
		selfieC++;
		PlayerPrefs.SetInt("selfie_num", selfieC);
	}
	
	#endregion 

	#region night Fin and is New Game 2.0
	
	public void Set_NightLost(int num) {
		// num is 1-based and may be an arcade night past 7.
		int savedTimes = 0;
		if (PlayerPrefs.HasKey("NightFailed" + num.ToString() )) {
			savedTimes = PlayerPrefs.GetInt("NightFailed" + num.ToString());
		}
		// Reloaded from PlayerPrefs before incrementing, so it never adds to a stale total.
		PlayerPrefs.SetInt("NightFailed" + num.ToString() , savedTimes + 1);
	}
	
	public int Get_NightLost(int num) {
		
		int lostTimes = 0; 
		if (PlayerPrefs.HasKey("NightFailed" + num.ToString() )) {
			lostTimes = PlayerPrefs.GetInt("NightFailed" + num.ToString());
		}
		return lostTimes;
	}
	
	public void SetNightIsFinallyWon(int num) {
		
		// The Night_Won key acts as a once-only guard. Only the first win of a night writes it and
		// sends the analytics event, with the losses recorded by Set_NightLost so far. Later calls
		// do nothing.
		if (PlayerPrefs.HasKey("Night_Won" + num.ToString() )){
		}
		else {
			PlayerPrefs.SetInt("Night_Won" + num.ToString() , 1);
			int lostTimes = Get_NightLost(num);
			
			Analytics_ScaryM.SendEvent("Night_Won" + num.ToString(), "Won_trying", Analytics_ScaryM.Diff.ToString(), lostTimes, "screen", "game");
			}
	}
		
	#endregion 


	/// <summary>
	/// turn ON - OFF music & sound 
	/// </summary>
	/// <param name="_v">If set to <c>true</c> v.</param>	
	#region audio 
	public void SetAllGameAudioSetting(bool _v){

		PlayerPrefs.SetString("Game_Audio_Setting", _v.ToString());
	}
	
	public bool GetAllGameAudioSetting(){
		 // Audio defaults to on when no setting has been saved.
		 bool audioOn = true;

		if (PlayerPrefs.HasKey("Game_Audio_Setting")) {
			audioOn = bool.Parse(PlayerPrefs.GetString("Game_Audio_Setting"));
		}
		return audioOn;
	}													 
	#endregion

	#region arcade night 
	public void   SaveArcadeNight(int cur) {
		// There is no range check: any value is cached and saved.
		arcade_night = cur;
		PlayerPrefs.SetInt("arcade_night",arcade_night);
		
	}
	
	public int LoadArcadeNight() {
		
		// Defaults to arcade night 1 when nothing has been saved.
		arcade_night = 1;
		if (PlayerPrefs.HasKey("arcade_night")) {			
			arcade_night = PlayerPrefs.GetInt("arcade_night");
		} 
		return arcade_night;
	}

	#endregion 

	
}
