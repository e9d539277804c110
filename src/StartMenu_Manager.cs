/*
 * Runs the start menu scene. Start loads saved progress into GameDataManager and reads per-store
 * text, links and flags from StoreType into DataCurStoe. It then calls setupStore, which wires
 * buttons through EventDelegate for either the paid or the free layout, plus the extras, photo
 * template and other-games panels. Handlers share a set of bool flags and return early unless
 * those flags allow them. isExtraShowing and photoTempShowing flip only when their panel's alpha
 * tween finishes, so a panel counts as open or closed only after its fade ends. Starting a game
 * stops the music and enables Tween_Alpha. load_mainGameWithDelay then loads the game scene or
 * opens the difficulty picker.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class StartMenu_Manager : MonoBehaviour {
	
	/// <summary>
	/// Static, so other classes can read this in-app item identifier without an instance of the
	/// menu.
	/// </summary>
	public static string	REMOVE_ADS_IAB_ITEM	= "com.galnorix.evilclowns.demo.remove_ads";
	
	public static string	FULL_GAME_IAB_ITEM	= "com.galnorix.evilclowns.demo.fullgame";
	
	private bool is_justTouched;
	/// <summary>
	/// Main gate that most handlers check first. Start sets it to true, and finishBlackScreen sets
	/// it again.
	/// </summary>
	private bool _menu_IS_STARTED;
	
	/// <summary>
	/// Created in Start. Every read and write of progress, purchase and unlock flags goes through
	/// it, so no handler can run usefully before Start.
	/// </summary>
	private GameDataManager	savedData;
	
	/// <summary>
	/// Loaded from the save. ContinueGame compares it with 7, together with isNight7Unlocked, to
	/// decide whether continuing is allowed.
	/// </summary>
	private	 int						currentNight				=	1;
	/// <summary>
	/// Kept in step with the saved flag by ScaryEvents_On_Unlock_Night7, so ContinueGame sees an
	/// unlock without reloading.
	/// </summary>
	private	 bool						isNight7Unlocked;
	private	 bool						isGameFin	= 	false;
	
	//--------------------------
	[Header("Arcade Items")]
	public GameObject	ArcadeRate_Available;
	public GameObject	Arcade_NotAvailable;
	/// <summary>
	/// Switched on by unlockAllPhotoTemplate once the rating flow has unlocked the templates.
	/// </summary>
	public GameObject[]	UnlockedArcadeIcon;
	
	private UIButton	arcadeBtn;
	private UIButton	rateArcadeBtn;
	private UIButton	rateLaterArcadeBtn;
	/// <summary>
	/// Parsed in setupStore from a store data string with bool.Parse. Any text other than true or
	/// false (any letter case, surrounding spaces allowed) throws FormatException.
	/// </summary>
	private bool	canPlayArcade;
	/// <summary>
	/// Latches once an arcade load has been scheduled, so repeated calls to load_mainGameWithDelay
	/// queue only one scene load.
	/// </summary>
	private 	bool				isLoadingGame;
	//--------------------------
	
	[Header("Exit Button")]
	public GameObject		ExitButton;
	
	//--------------------------
	[Header("Warnings")]
	
	public GameObject		NoConnection;
	/// <summary>
	/// Cached in setupStore together with noConnectTw, while the warning object is briefly active.
	/// </summary>
	private UISprite		noConnectS;
	private TweenAlpha		noConnectTw;
	
	public GameObject		NotUnlock;
	private UISprite		notUnlockS;
	private TweenAlpha		notUnlockTw;
	
	/// <summary>
	/// One flag shared by the no-connection warning and the night 7 warning. While either is up,
	/// the other cannot show, and either reset method clears the flag.
	/// </summary>
	private bool			warningIsShowing;
	//--------------------------
	
	
	[Header("Tween from BGs")]
	public TweenAlpha		Tween_Alpha;
	
	//--------------------------
	[Header("Menu FX")]
	public ParticleSystem	MenuFX;
	public Camera			CameraFX;
	public Camera			CameraFirst;
	
	/// <summary>
	/// A value of 0 means clearFX has not yet recorded the time its fade began.
	/// </summary>
	private float			startTime;
	
	/// <summary>
	/// The particle start alpha captured in Start. clearFX lerps from this value down to 0.
	/// </summary>
	private float			startFxAlpha;
	
	private AudioSource 	_audioSource;
	/// <summary>
	/// The clip length plus soundOffSet. For example, a 60 s clip gives a 64 s wait between replays
	/// in loopMusic.
	/// </summary>
	private float		 	_musicLength;
	/// <summary>
	/// Seconds clearFX takes to bring the particle alpha from startFxAlpha down to 0.
	/// </summary>
	public	float			journeyTime		=	0.1f;
	private	float			soundOffSet		=	4f;
	//--------------------------
	
	
	[Header("Black Screen")]
	public GameObject		BlackScreen;
	public TweenAlpha		BlackScreenTW;
	
	//--------------------------
	[Header("Diff Setting")]
	public GameObject	DiffContainer;
	public TweenAlpha	DiffAlpha;
	
	public GameObject	Hard_BTN;
	public GameObject	Norm_BTN;
	//--------------------------
	
	//--------------------------
	[Header("I_WantYou")]
	public GameObject	I_WantCon;
	public TweenAlpha	I_WantAlpha;
	private bool		IWant;
	
	/// <summary>
	/// Set by settingIsLoaded. Once true, every menu handler returns early and only ChooseDiff
	/// accepts input.
	/// </summary>
	private bool 		_isDiffSettingShowing;
	
	/// <summary>
	/// Loaded from the save. On the continue path it decides between loading the scene directly and
	/// showing the difficulty picker first.
	/// </summary>
	private bool		_isNewGame	=	true;
	
	/// <summary>
	/// Records whether New Game (true) or Continue (false) started the fade. load_mainGameWithDelay
	/// reads it after the fade.
	/// </summary>
	private	bool		_onPress_StartNew;
	/// <summary>
	/// Latches after the first difficulty choice, so later clicks and later settingIsLoaded calls
	/// do nothing.
	/// </summary>
	private	bool		_itSettingBtnTouched;
	//--------------------------
	
	[Header("Game Mode UI")]
	public Transform		FreeToPlay;
	public Transform		PaidToPlay;
	public StoreType_Galnorix	StoreType;
	private LanguageScary	curLang;
	/// <summary>
	/// The language enum's name, appended to child object names to find per-language labels. For
	/// example, "NewGame_" + this value. A missing child makes FindChild return null and the
	/// following GetComponent throw.
	/// </summary>
	private string			langStr_addOn;
	
	/// <summary>
	/// Store data keyed by DATA_S. Indexing a key that the returned dictionary lacks throws
	/// KeyNotFoundException.
	/// </summary>
	private Dictionary<DATA_S,string>	DataCurStoe;
	
	/// <summary>
	/// Result of the most recent CheckConnection call, refreshed before each action that opens a
	/// link.
	/// </summary>
	private	bool			hasConnection;
	
	//----------------------------
	[Header("Main Menu Object")]
	public GameObject[]		MainMenuObjects;
	
	//-------------
	[Header("PhotoB_GUI")]
	public Transform		PhotoB_GUI_Tr;
	
	/// <summary>
	/// Flipped only by setPhotoTempValue when the photo panel's tween finishes. While the panel is
	/// still fading, it holds the previous state.
	/// </summary>
	private bool			photoTempShowing;
	
	/// <summary>
	/// True once the rating flow completes. It controls the template locks, the rate button, and
	/// whether the arcade button starts play directly.
	/// </summary>
	private bool			_isPhotoTempUnlocked;
	
	private	UIWidget		photoTempW;
	private	TweenAlpha		photoTempTAlpha;
	private	UIButton		photoT_BackBTN;
	private	Transform[]		tempTr_arr;
	private	UISprite[]		templockS_Arr;
	private	UISprite[]		tempimageS_Arr;
	private	UIButton[]		tempButton_Arr;
	private	UIButton		rate5_StarsBTN;
	private	TweenScale		rate5_twScale;
	private	Transform		rate5LabelTr;
	/// <summary>
	/// True for the 5 s between opening the rating link and unlockAllPhotoTemplate running. While
	/// it is true, showPhotoTemp will not close the photo panel.
	/// </summary>
	private bool			doingUnlockingTempNow;
	
	/// <summary>
	/// Static, so its value survives a scene load. If it is true when setupStore runs,
	/// checkFor_PhotoCap reopens the photo template panel and resetStartValues clears the flag.
	/// </summary>
	public	static	bool	PhCapture_IS_Showing;
	//-------------
	
	//-------------
	[Header("Extra Paid")]
	public Transform		Extra_PaidEn;
	/// <summary>
	/// The extras panel in use. Both layouts assign Extra_PaidEn here.
	/// </summary>
	private Transform		Extra_curScene;
	private	TweenAlpha		Extra_curAlphaT;
	/// <summary>
	/// Either PaidToPlay or FreeToPlay, whichever layout setupStore chose. It is hidden while
	/// extras are shown and restored on the way back.
	/// </summary>
	private	Transform		curMenuText;
	
	private Transform		reward_T;
	private	GameObject		reward_obj;
	
	/// <summary>
	/// The active label whose name contains "titlelocked". checkFor_UnlockNight7 swaps its text to
	/// the after-unlock message.
	/// </summary>
	private	UILabel			titleUnlocked_L;
	
	//fb
	private	Transform		F_ShareTr;
	private	UIButton		F_ShareBtn;
	private	UISprite		F_loginIcon;
	private UISprite		F_OnlineIcon;
	/// <summary>
	/// The last value from the Facebook login event. It is applied to the icons whenever the extras
	/// panel opens.
	/// </summary>
	private	bool			F_loggedIn;
	
	//twitter
	private	Transform		T_ShareTr;
	private	UIButton		T_ShareBtn;
	private	UISprite		T_loginIcon;
	private UISprite		T_OnlineIcon;
	private	bool			T_loggedIn;
	
	//-btns
	private	UIButton		backFromExtraBtn;
	
	private	UIButton		photoBtn;
	private	GameObject		photoBtn_Obj;
	
	//-others games
	[Header("Other Games")]
	public Transform		OtherGamesT;
	private	GameObject 		OtherGamesObj;
	/// <summary>
	/// True while the other-games list replaces the rewards view. The Back button then returns to
	/// the rewards view instead of the menu.
	/// </summary>
	private	bool			isOtherShowing;
	
	//--------------------------
	[Header("UIniBill")]
	public	GoogleStoreScary goo_StoreManager;
	
	//-------------
	private	bool				isStoreSetUp;
	
	/// <summary>
	/// Label tweens toggled when Tween_Alpha finishes, as registered in setupStore. continueAlpha
	/// works the same way.
	/// </summary>
	private	TweenAlpha			newGameAlpha;
	private	TweenAlpha			continueAlpha;
	
	//-------------
	//get full game stuff
	private UIButton		GetFullGame_btn;
	
	/// <summary>
	/// Found only when the game is neither purchased nor linked, so it can be null in the purchase
	/// handler.
	/// </summary>
	private UILabel			GetFullGame_text;
	
	//
	private GameObject		imageUnlockClown;
	
	/// <summary>
	/// Flipped by setExrtaContainerValue each time the extras tween finishes.
	/// </summary>
	private bool			isExtraShowing;
	
	public GameObject 		LangBTN;
	//------------------
	
	void resetStartValues()
	{
		// Clears the static values passed between scenes, so the photo-capture return path runs
		// once and the large template index starts again from 0.
		PhCapture_IS_Showing = false;
		
		CameraMobileManager.PhotoLargeTemplate	=	0;
	}
	
	void OnEnable()
	{
		// Handlers attach through the type name, so these are static members. The matching
		// removals in OnDisable stop them from calling this component once it is disabled.
		ScaryEvents.On_FaceBookLoggedIn					+=	ScaryEvents_On_FaceBookLoggedIn;
		ScaryEvents.On_TwitterLoggedIn					+=	ScaryEvents_On_TwitterLoggedIn;
		
		ScaryEvents.On_NoInternetConnection				+= ScaryEvents_On_NoInternetConnection;
		ScaryEvents.On_Unlock_Night7					+= ScaryEvents_On_Unlock_Night7;
		ScaryEvents.OnPurchasedFullGame					+= ScaryEvents_OnPurchasedFullGame;
	}
	
	void OnDisable()
	{
		ScaryEvents.On_FaceBookLoggedIn					-=	ScaryEvents_On_FaceBookLoggedIn;
		ScaryEvents.On_TwitterLoggedIn					-=	ScaryEvents_On_TwitterLoggedIn;
		
		ScaryEvents.On_NoInternetConnection				-= ScaryEvents_On_NoInternetConnection;
		ScaryEvents.On_Unlock_Night7					-= ScaryEvents_On_Unlock_Night7;
		ScaryEvents.OnPurchasedFullGame					-= ScaryEvents_OnPurchasedFullGame;
	}
	
	//------------
	void ScaryEvents_On_NoInternetConnection()
	{
		// Alpha is zeroed and the tween reset before Play, so the warning fades in from
		// transparent every time it is shown.
		if(!warningIsShowing)
		{
			NoConnection.SetActive(true);
			
			noConnectS.alpha		=	0;
			noConnectTw.ResetToBeginning();
			noConnectTw.enabled 	=	true;
			noConnectTw.Play();
			
			warningIsShowing		=	true;
		}
	}
	
	void ScaryEvents_On_FaceBookLoggedIn (bool show)
	{
		// The login state is stored even while extras are hidden. The icons refresh now only if
		// extras are visible, and otherwise on the next ExtraStuff.
		F_loggedIn	=	show;
		
		if(isExtraShowing)
		{
			testFacebookLoginImage();
		}
	}
	
	void testFacebookLoginImage()
	{
		// Shows exactly one of the two icons. The null checks matter because the icons are set
		// only after setupStore has wired the extras panel.
		if(F_loggedIn)
		{
			if(F_loginIcon != null)
			{
				F_loginIcon.gameObject.SetActive(false);
			}
			
			if(F_OnlineIcon != null)
			{
				F_OnlineIcon.gameObject.SetActive(true);
			}
		}
		else
		{
			if(F_loginIcon != null)
			{
				F_loginIcon.gameObject.SetActive(true);
			}
			
			if(F_OnlineIcon != null)
			{
				F_OnlineIcon.gameObject.SetActive(false);
			}
		}
	}
	
	
	void ScaryEvents_On_TwitterLoggedIn (bool show)
	{
		T_loggedIn	=	show;
		
		if(isExtraShowing)
		{
			testTwitterLoginImage();
		}
	}
	
	void ScaryEvents_On_Unlock_Night7()
	{
		// The saved flag makes this act once per save. handleSocial also invokes it 3 s after each
		// share link opens, so later shares change nothing.
		if(!savedData.GetNight7_Unlocked())//first time
		{
			savedData.SetNight7_Unlocked(true);
			isNight7Unlocked = true;
			checkFor_UnlockNight7();
		}
	}
	
	void testTwitterLoginImage()
	{
		if(T_loggedIn)
		{
			if(T_loginIcon != null)
			{
				T_loginIcon.gameObject.SetActive(false);
			}
			
			if(T_OnlineIcon != null)
			{
				T_OnlineIcon.gameObject.SetActive(true);
			}
		}
		else
		{
			if(T_loginIcon != null)
			{
				T_loginIcon.gameObject.SetActive(true);
			}
			
			if(T_OnlineIcon != null)
			{
				T_OnlineIcon.gameObject.SetActive(false);
			}
		}
	}
	
	void ScaryEvents_OnPurchasedFullGame ()
	{
		// Skipped when the linked-full-game flag is set. Start rewrites the reward message from
		// store data on each run, so the message written below lasts only until then.
		if(!savedData.Get_IsLinkedToFullGameExist())
		{
			savedData.Set_FullGamePurchased();
			
			Debug.Log("full game is unlocked");
			
			if(GetFullGame_text != null)
			{
				GetFullGame_text.text	=	"Ads are removed,Enjoy";
			}
			
			
			savedData.SetRewardM("Login and share on twitter or facebook to unlock the extra \"Night of Hell\" for free:");
		}
	}
	//------------
	
	//------------
	void Start () 
	{
		// Order matters: savedData and DataCurStoe must both exist before setupStore, which reads
		// both.
		_isDiffSettingShowing	=	false;
		
		savedData		=	new GameDataManager();
		
		currentNight	=	savedData.GetCurrentNight();
		isGameFin		=	savedData.GetGameIsFinished();
		isNight7Unlocked=	savedData.GetNight7_Unlocked();
		
		_isNewGame		=	savedData.GetIsNewGame();
		
		Debug.Log("_isNewGame "+_isNewGame);
		Debug.Log("isGameFin "+isGameFin);
		Debug.Log("currentNight "+currentNight);
		Debug.Log("isNight7Unlocked "+isNight7Unlocked);
		
		//add Data from Info
		DataCurStoe	=	StoreType.GetDataStore();
		
		//send info to the scripts
		ScaryEvents.On_StoreDataLinksFunc(DataCurStoe);
		
		savedData.SetRewardM(DataCurStoe[DATA_S.RewardM]);
		savedData.SetFullGameTitle(DataCurStoe[DATA_S.FullGameM]);
		
		
		//other dataStuff
		savedData.SetLinkFullGame(DataCurStoe[DATA_S.LinkFullVersion]);
		savedData.Set_TestLink(DataCurStoe[DATA_S.Test]);
		
		curLang			=	StoreType.DefaultLanguage;
		langStr_addOn	=	curLang.ToString();
		
		// Captured before anything changes the particle colour, so clearFX has the original alpha
		// to fade from.
		startFxAlpha	=	MenuFX.startColor.a;
		
		// Needs an AudioSource with an assigned clip on this object. Otherwise the next line
		// throws.
		_audioSource	=	this.transform.GetComponent<AudioSource>();
		_musicLength	=	_audioSource.clip.length+soundOffSet;
		// Started by name because Unity's StopCoroutine(string), used by the start methods, only
		// stops coroutines that were started by name.
		StartCoroutine("loopMusic");
		
		if(!_menu_IS_STARTED)
		{
			_menu_IS_STARTED	=	true;
		}
		
		setupStore();
		
		Analytics_ScaryM.StartGoogleAnalytics();
		Analytics_ScaryM.SendView("Start Menu");
	}
	
	void setUpBonusItems(Store_Zalvomex _type)
	{
	}
	
	public void ExitScaryGame()
	{
		Debug.Log("exit app");
		
		Application.Quit();
	}
	
	//---Google Store stuff
	private void purchase_FullGame()
	{
		// Acts only for the GoogleDemo store type, which is also the only case where setupStore
		// wires this handler. The analytics event is sent on every click, and the purchase starts
		// only when none is recorded.
		if(savedData.GetCurStoreType() != Store_Zalvomex.GoogleDemo)
			return;
		
		Analytics_ScaryM.SendEvent(	"RemoveAllAds",
		                  			"Google_IAB",
		                  			"StartClick",
		                  			1,
		                  			"remoev_ads", "get");
		
		Debug.Log("buy the full game");
		
		if(!savedData.Get_FullGamePurchased())
		{
			goo_StoreManager.BuyFullgame();
		}
	}
	
	private void restore_AllPurchases()
	{
		// Asks the store manager to initialise only while no full-game purchase is saved.
		if(!savedData.Get_FullGamePurchased())
		{
			goo_StoreManager.init();
		}
	}
	
	/// <summary>
	/// One handler for four button names. When arcade is not allowed, only select and close react,
	/// showing or hiding the not-available panel.
	/// </summary>
	private void arcadeModeSelect(string name)
	{
		if(!canPlayArcade)
		{
			if(name == "arcade_select")
			{
				Arcade_NotAvailable.SetActive(true);
			}
			else if (name == "arcade_close")
			{
				Arcade_NotAvailable.SetActive(false);
				
				Debug.Log("arcade_close");
			}
			
			return;
		}
		
		if(name == "arcade_select")
		{
			Debug.Log("arcade mode");
			
			// With templates unlocked, select sets the static arcade flag that
			// load_mainGameWithDelay checks first, then starts the fade. Otherwise it shows the
			// rate panel, so arcade play depends on the rating flow.
			if(_isPhotoTempUnlocked)
			{
				ArcadeManager.ARCADE_MODE_IS_ON	=	true;
				
				Debug.Log("arcade is selected");
				
				StartArcadeGame();
			}
			else if(!_isPhotoTempUnlocked)
			{
				ArcadeRate_Available.SetActive(true);
			}
		}
		else if(name == "arcade_rate")
		{
			// Starts the rating flow. About 5 s later unlockAllPhotoTemplate unlocks templates and
			// hides the rate panel.
			onRateUsFiveStars();
			
			Debug.Log("rate for arcade");
		}
		else if(name == "arcade_later_rate")
		{
			ArcadeRate_Available.SetActive(false);
			
			Debug.Log("rate later");
		}
	}
	
	//-----Store set up
	void setupStore()
	{
		// Reset on every call so the arcade flag does not stay set when this menu is set up again.
		ArcadeManager.ARCADE_MODE_IS_ON	=	false;
		
		//---no connection
		NoConnection.SetActive(true);
		noConnectTw			=	NoConnection.GetComponent<TweenAlpha>();
		noConnectS			=	NoConnection.GetComponent<UISprite>();
		noConnectS.alpha	=	0;
		NoConnection.SetActive(false);
		//---not unlock
		NotUnlock.SetActive(true);
		notUnlockTw			=	NotUnlock.GetComponent<TweenAlpha>();
		notUnlockS			=	NotUnlock.GetComponent<UISprite>();
		notUnlockS.alpha	=	0;
		NotUnlock.SetActive(false);
		
		//arcadeData
		canPlayArcade	=	bool.Parse(DataCurStoe[DATA_S.ArcadeAvailable]);
		
		Debug.Log("canPlayArcade : "+canPlayArcade);
		
		// Everything below runs once. isStoreSetUp is set at the end, and the handlers check it
		// before acting.
		if(!isStoreSetUp)
		{
			bool isFullGame		=	false;
			
			isFullGame			=	savedData.Get_IsFullGame();
			
			// A full game uses the PaidToPlay layout, and anything else uses FreeToPlay. The
			// layout not chosen is deactivated.
			if(isFullGame)
			{
				PaidToPlay.gameObject.SetActive(true);
				FreeToPlay.gameObject.SetActive(false);
				
				curMenuText		=	PaidToPlay;//main Timer container
				
				//only for PAID version
				Transform newG	=	PaidToPlay.FindChild("NewGame");
				Transform cont	=	PaidToPlay.FindChild("Continue");
				
				// The EventDelegate names the method as a string. parameters[0] carries the
				// argument, here "arcade_select", and EventDelegate.Set replaces any callbacks
				// already on the button.
				arcadeBtn		=	curMenuText.FindChild("Arcade").GetComponent<UIButton>();
				EventDelegate evt= new EventDelegate(this,"arcadeModeSelect");
				evt.parameters[0].value	=	"arcade_select";
				EventDelegate.Set(arcadeBtn.onClick,evt);
				
				_isPhotoTempUnlocked	=	savedData.GetPhotoTempUnlocked();
				
				Debug.Log("_isPhotoTempUnlocked : "+_isPhotoTempUnlocked);
				
				if(ArcadeRate_Available)
				{
					// The rate panel's OK and Later buttons are wired only while templates are
					// locked, and the panel is left hidden afterwards.
					if(!_isPhotoTempUnlocked)
					{
						ArcadeRate_Available.SetActive(true);
						
						rateArcadeBtn		=	ArcadeRate_Available.transform.FindChild("OK_btn").GetComponent<UIButton>();
						rateLaterArcadeBtn	=	ArcadeRate_Available.transform.FindChild("Later_btn").GetComponent<UIButton>();
						
						EventDelegate evtRateUs			=	new EventDelegate(this,"arcadeModeSelect");
						evtRateUs.parameters[0].value	=	"arcade_rate";
						EventDelegate.Set(rateArcadeBtn.onClick,evtRateUs);
						
						EventDelegate evtLaterUs			=	new EventDelegate(this,"arcadeModeSelect");
						evtLaterUs.parameters[0].value		=	"arcade_later_rate";
						EventDelegate.Set(rateLaterArcadeBtn.onClick,evtLaterUs);
						
						ArcadeRate_Available.SetActive(false);
					}
					
				}
				
				// As in the free menu, the not-available panel's OK button closes it.
				if(!canPlayArcade && Arcade_NotAvailable)
				{
					EventDelegate closeArcadeError			=	new EventDelegate(this,"arcadeModeSelect");
					closeArcadeError.parameters[0].value	=	"arcade_close";
					EventDelegate.Set(Arcade_NotAvailable.transform.FindChild("OK_btn").GetComponent<UIButton>().onClick,closeArcadeError);
				}
				
				// The language is broadcast before the per-language label objects are looked up
				// below.
				ScaryEvents.On_ChangeLanguageFunc	( langStr_addOn );
				
				//menu buttons--------------------
					//new game
					newGameAlpha				=	newG.FindChild("NewGame_"+langStr_addOn).GetComponent<TweenAlpha>();
					
					//continue
					continueAlpha				=	cont.FindChild("Continue_"+langStr_addOn).GetComponent<TweenAlpha>();
					
					// Both callbacks are appended to Tween_Alpha's finish list, so both label
					// tweens toggle when the background fade ends.
					Tween_Alpha.AddOnFinished(new EventDelegate.Callback(newGameAlpha.Toggle));
					Tween_Alpha.AddOnFinished(new EventDelegate.Callback(continueAlpha.Toggle));
				//other-------------------------
					//Extra_curAlphaT
					if(Extra_PaidEn != null)
					{
						// When the extras fade finishes, setExrtaContainerValue flips
						// isExtraShowing.
						Extra_curScene				=	Extra_PaidEn;
						Extra_curAlphaT				=	Extra_PaidEn.GetComponent<TweenAlpha>();
						EventDelegate exT			=	new EventDelegate(this,"setExrtaContainerValue");
						EventDelegate.Set(Extra_curAlphaT.onFinished,exT);
						
						
						
						// The extras panel stays active while it is wired and is deactivated at
						// the end of this block.
						Extra_PaidEn.gameObject.SetActive(true);
							//---------------------
							//reward_T
							reward_T				=	Extra_PaidEn.FindChild("rewards");
							reward_obj				=	reward_T.gameObject;
							
							//---------------------
							//share btns
							
							//----------------------
							//Facebook
							F_ShareTr				=	reward_T.FindChild("f_share");
							
							F_ShareBtn				=	F_ShareTr.GetComponent<UIButton>();
							EventDelegate fb		=	new EventDelegate(this,"handleSocial");
							fb.parameters[0].value	=	"facebook";
							EventDelegate.Set(F_ShareBtn.onClick,fb);
							
							//icons
							F_loginIcon				=	F_ShareTr.FindChild("login").GetComponent<UISprite>();
							F_OnlineIcon			=	F_ShareTr.FindChild("online").GetComponent<UISprite>();
							F_OnlineIcon.gameObject.SetActive(false);
							
							//----------------------
							//Twitter
							T_ShareTr				=	reward_T.FindChild("t_share");
							
							T_ShareBtn				=	T_ShareTr.GetComponent<UIButton>();
							
							//icons
							T_loginIcon				=	T_ShareTr.FindChild("login").GetComponent<UISprite>();
							T_OnlineIcon			=	T_ShareTr.FindChild("online").GetComponent<UISprite>();
							T_OnlineIcon.gameObject.SetActive(false);
							
							EventDelegate ts		=	new EventDelegate(this,"handleSocial");
							ts.parameters[0].value	=	"twitter";
							EventDelegate.Set(T_ShareBtn.onClick,ts);
							
							//----------------------
							//backBTN
							backFromExtraBtn		=	Extra_PaidEn.FindChild("backBTN").GetComponent<UIButton>();
							EventDelegate backExtra =	new EventDelegate(this,"BackToMenuFromExtra");
							EventDelegate.Set(backFromExtraBtn.onClick,backExtra);
							
							//Photo
							photoBtn				=	Extra_PaidEn.FindChild("BTN_TakePhoto").GetComponent<UIButton>();
							photoBtn_Obj			=	photoBtn.gameObject;
							
							EventDelegate phT		=	new EventDelegate(this,"showPhotoTemp");
							// true tells showPhotoTemp to open the photo panel.
							phT.parameters[0].value	=	true;
							EventDelegate.Set(photoBtn.onClick,phT);
						//--------
						
						UILabel[] rewards_temp	=	reward_T.GetComponentsInChildren<UILabel>();
						
						// Keeps the last active label whose name contains "titlelocked". If none
						// matches, titleUnlocked_L stays null and the text assignment after the
						// loop throws.
						foreach(UILabel lab in rewards_temp)
						{
							if(lab.gameObject.name.Contains("titlelocked"))
							{
								if(lab.gameObject.activeSelf)
								{
									titleUnlocked_L	=	lab;
								}
							}
						}
						
						titleUnlocked_L.text	=	DataCurStoe[DATA_S.RewardM];
						
						checkFor_UnlockNight7();
						
						//other games
						
						UIButton other_temp					=	reward_T.FindChild("otherGames_btn").GetComponent<UIButton>();
						
						EventDelegate otherG				=	new EventDelegate(this,"otherGamesFunc");
						// Passes the button's own name, "otherGames_btn", which otherGamesFunc
						// treats as a request to show the list.
						otherG.parameters[0].value			=	other_temp.gameObject.name;
						EventDelegate.Set(other_temp.onClick,otherG);
						
						
						
						if(F_OnlineIcon==null||F_ShareBtn==null||F_loginIcon==null||F_ShareTr==null)
						{
							Debug.LogWarning("icon is missing");
						}
						
						
						//other games UI
						OtherGamesObj		=	OtherGamesT.gameObject;
						OtherGamesObj.SetActive(true);
						
						// The object was activated just before, so its children are returned. The
						// result also includes OtherGamesT itself.
						Transform[] _other_Transforms	=	OtherGamesT.GetComponentsInChildren<Transform>();
						
						foreach(Transform _t in _other_Transforms)
						{
							if(_t.gameObject.name == "sog_btn"
							   || _t.gameObject.name == "sina_btn"
							   || _t.gameObject.name == "kingdom_btn")
							{
								UIButton _b_Temp		=	_t.GetComponent<UIButton>();

								EventDelegate _evt		=	new EventDelegate(this,"otherGamesFunc");
								_evt.parameters[0].value=	_t.gameObject.name;
								
								EventDelegate.Set(_b_Temp.onClick,_evt);
							}
							
							// Every transform is passed on, and setupOtherGame_infos ignores any
							// name other than its three.
							setupOtherGame_infos(_t);
						}
						
						OtherGamesObj.SetActive(false);
						//--------------
						
						Extra_PaidEn.gameObject.SetActive(false);
					}
				//------------------
			}
			else if(!isFullGame)
			{
				PaidToPlay.gameObject.SetActive(false);
				FreeToPlay.gameObject.SetActive(true);
				
				curMenuText		=	FreeToPlay;//main Timer container
				
				newGameAlpha		=	FreeToPlay.FindChild("NewGame").GetComponent<TweenAlpha>();
				continueAlpha		=	FreeToPlay.FindChild("Continue").GetComponent<TweenAlpha>();
				
				arcadeBtn			=	curMenuText.FindChild("Arcade").GetComponent<UIButton>();
				EventDelegate evt	= 	new EventDelegate(this,"arcadeModeSelect");
				evt.parameters[0].value	=	"arcade_select";
				EventDelegate.Set(arcadeBtn.onClick,evt);
				
				_isPhotoTempUnlocked	=	savedData.GetPhotoTempUnlocked();
				
				Debug.Log("_isPhotoTempUnlocked : "+_isPhotoTempUnlocked);
				
				// In the free layout, the rate panel is wired only when arcade is allowed.
				// Otherwise the not-available panel's OK button is wired.
				if(canPlayArcade)
				{
					if(ArcadeRate_Available)
					{
						if(!_isPhotoTempUnlocked)
						{
							ArcadeRate_Available.SetActive(true);
							Arcade_NotAvailable.SetActive(false);
							
							rateArcadeBtn		=	ArcadeRate_Available.transform.FindChild("OK_btn").GetComponent<UIButton>();
							rateLaterArcadeBtn	=	ArcadeRate_Available.transform.FindChild("Later_btn").GetComponent<UIButton>();
							
							EventDelegate evtRateUs			=	new EventDelegate(this,"arcadeModeSelect");
							evtRateUs.parameters[0].value	=	"arcade_rate";
							EventDelegate.Set(rateArcadeBtn.onClick,evtRateUs);
							
							EventDelegate evtLaterUs			=	new EventDelegate(this,"arcadeModeSelect");
							evtLaterUs.parameters[0].value		=	"arcade_later_rate";
							EventDelegate.Set(rateLaterArcadeBtn.onClick,evtLaterUs);
							
							ArcadeRate_Available.SetActive(false);
						}
						
					}
				}
				else if(!canPlayArcade && Arcade_NotAvailable)
				{
					ArcadeRate_Available.SetActive(false);
					Arcade_NotAvailable.SetActive(true);
					
					rateLaterArcadeBtn	=	Arcade_NotAvailable.transform.FindChild("OK_btn").GetComponent<UIButton>();
					EventDelegate closeArcadeError			=	new EventDelegate(this,"arcadeModeSelect");
					closeArcadeError.parameters[0].value	=	"arcade_close";
					EventDelegate.Set(rateLaterArcadeBtn.onClick,closeArcadeError);
					
					Arcade_NotAvailable.SetActive(false);
				}
				
				
				
				//buy full game
				if(!savedData.Get_FullGamePurchased() && !savedData.Get_IsLinkedToFullGameExist())
				{
					GetFullGame_btn	=	FreeToPlay.FindChild("Get The Full Game").GetComponent<UIButton>();
					
					GetFullGame_text		=	GetFullGame_btn.GetComponentInChildren<UILabel>();
					// Set only in this first case. The start methods null-check it before hiding
					// it.
					imageUnlockClown		=	FreeToPlay.FindChild("Get The Full Game").FindChild("image_unlock").GetComponent<Transform>().gameObject;
					
					if(savedData.GetCurStoreType() == Store_Zalvomex.GoogleDemo)
					{
						EventDelegate _evt			=	new EventDelegate(this,"purchase_FullGame");
						EventDelegate.Set(GetFullGame_btn.onClick,_evt);
						
						Debug.Log("adding purchase button");
					}
					else 
					{
						if(GetFullGame_text)
						{
							GetFullGame_text.text	=	"Remove All Ads";
						}
					}
				}
				else if(savedData.Get_FullGamePurchased() && !savedData.Get_IsLinkedToFullGameExist())
				{
					GetFullGame_btn	=	FreeToPlay.FindChild("Get The Full Game").GetComponent<UIButton>();
					
					GetFullGame_btn.gameObject.SetActive(false);
				}
				else if(savedData.Get_IsLinkedToFullGameExist())
				{
					GetFullGame_btn	=	FreeToPlay.FindChild("Get The Full Game").GetComponent<UIButton>();
					
					GetFullGame_btn.gameObject.SetActive(true);
				}
				
				//menu buttons--------------------
				Tween_Alpha.AddOnFinished(new EventDelegate.Callback(newGameAlpha.Toggle));
				Tween_Alpha.AddOnFinished(new EventDelegate.Callback(continueAlpha.Toggle));
				//other-------------------------
				//Extra_curAlphaT
				if(Extra_PaidEn != null)
				{
					Extra_curScene				=	Extra_PaidEn;
					Extra_curAlphaT				=	Extra_PaidEn.GetComponent<TweenAlpha>();
					EventDelegate exT			=	new EventDelegate(this,"setExrtaContainerValue");
					EventDelegate.Set(Extra_curAlphaT.onFinished,exT); 
					
					
					
					Extra_PaidEn.gameObject.SetActive(true);
					//---------------------
					//reward_T
					reward_T				=	Extra_PaidEn.FindChild("rewards");
					reward_obj				=	reward_T.gameObject;
						
					//---------------------
					//share btns
							
					//----------------------
					//Facebook
					F_ShareTr				=	reward_T.FindChild("f_share");
							
					F_ShareBtn				=	F_ShareTr.GetComponent<UIButton>();
					EventDelegate fb		=	new EventDelegate(this,"handleSocial");
					fb.parameters[0].value	=	"facebook";
					EventDelegate.Set(F_ShareBtn.onClick,fb);
							
					//icons
					F_loginIcon				=	F_ShareTr.FindChild("login").GetComponent<UISprite>();
					F_OnlineIcon			=	F_ShareTr.FindChild("online").GetComponent<UISprite>();
					F_OnlineIcon.gameObject.SetActive(false);
							
					//----------------------
					//Twitter
					T_ShareTr				=	reward_T.FindChild("t_share");
							
					T_ShareBtn				=	T_ShareTr.GetComponent<UIButton>();
							
					//icons
					T_loginIcon				=	T_ShareTr.FindChild("login").GetComponent<UISprite>();
					T_OnlineIcon			=	T_ShareTr.FindChild("online").GetComponent<UISprite>();
					T_OnlineIcon.gameObject.SetActive(false);
							
					EventDelegate ts		=	new EventDelegate(this,"handleSocial");
					ts.parameters[0].value	=	"twitter";
					EventDelegate.Set(T_ShareBtn.onClick,ts);
							
					//----------------------
					//backBTN
					backFromExtraBtn		=	Extra_PaidEn.FindChild("backBTN").GetComponent<UIButton>();
					EventDelegate backExtra =	new EventDelegate(this,"BackToMenuFromExtra");
					EventDelegate.Set(backFromExtraBtn.onClick,backExtra);
							
					//Photo
					photoBtn				=	Extra_PaidEn.FindChild("BTN_TakePhoto").GetComponent<UIButton>();
					photoBtn_Obj			=	photoBtn.gameObject;
							
					EventDelegate phT		=	new EventDelegate(this,"showPhotoTemp");
					phT.parameters[0].value	=	true;
					EventDelegate.Set(photoBtn.onClick,phT);
					//--------
						
					UILabel[] rewards_temp	=	reward_T.GetComponentsInChildren<UILabel>();
						
					foreach(UILabel lab in rewards_temp)
					{
						if(lab.gameObject.name.Contains("titlelocked"))
						{
							if(lab.gameObject.activeSelf)
							{
								titleUnlocked_L	=	lab;
							}
						}
					}
					
					titleUnlocked_L.text	=	DataCurStoe[DATA_S.RewardM];
					
					checkFor_UnlockNight7();
					
					
					//other games
					
					UIButton other_temp					=	reward_T.FindChild("otherGames_btn").GetComponent<UIButton>();
					
					EventDelegate otherG				=	new EventDelegate(this,"otherGamesFunc");
					otherG.parameters[0].value			=	other_temp.gameObject.name;
					EventDelegate.Set(other_temp.onClick,otherG);
					
					if(F_OnlineIcon==null||F_ShareBtn==null||F_loginIcon==null||F_ShareTr==null)
					{
						Debug.LogWarning("icon is missing");
					}
					
					//other games UI
					OtherGamesObj		=	OtherGamesT.gameObject;
					OtherGamesObj.SetActive(true);
					
					Transform[] _other_Transforms	=	OtherGamesT.GetComponentsInChildren<Transform>();
					
					foreach(Transform _t in _other_Transforms)
					{
						if(_t.gameObject.name == "sog_btn"
						   || _t.gameObject.name == "sina_btn"
						   || _t.gameObject.name == "kingdom_btn")
						{
							UIButton _b_Temp		=	_t.GetComponent<UIButton>();

							EventDelegate _evt		=	new EventDelegate(this,"otherGamesFunc");
							_evt.parameters[0].value=	_t.gameObject.name;
							
							EventDelegate.Set(_b_Temp.onClick,_evt);
						}
						
						setupOtherGame_infos(_t);
					}
					
					OtherGamesObj.SetActive(false);
					//--------------
					
					Extra_PaidEn.gameObject.SetActive(false);
				}
				//------------------
			}
			
			// Runs for both layouts, before the photo-capture check below needs the panel.
			setupPhotoTemp();
			
			//check for exit button
			if(savedData.GetCurStoreType() == Store_Zalvomex.NookDemo
			   || savedData.GetCurStoreType() == Store_Zalvomex.NookFull)
			{
				ExitButton.SetActive(true);
			}
			else
			{
				ExitButton.SetActive(false);
			}
			
			// Set before checkFor_PhotoCap, so handlers on the reopened photo panel pass their
			// isStoreSetUp guard.
			isStoreSetUp	=	true;
		//------------------
			checkFor_PhotoCap();
		}
	}
	
	/// <summary>
	/// Fills the title and offer labels from store data for two of the buttons. It hides any of the
	/// three whose flag parses to false, and bool.Parse throws on any other text.
	/// </summary>
	void setupOtherGame_infos(Transform _t)
	{
		UILabel _labelTitle;
		UILabel _storeTitle;
			
		if(_t.gameObject.name == "sog_btn")
		{
			_labelTitle	=	_t.FindChild("title").FindChild("title_label").GetComponent<UILabel>();
			_labelTitle.text	=	DataCurStoe[DATA_S.SOG_Title];

			_storeTitle	=	_t.FindChild("Sprite").FindChild("store_label").GetComponent<UILabel>();
			_storeTitle.text	=	DataCurStoe[DATA_S.SOG_Offer];
				
			if(!bool.Parse(DataCurStoe[DATA_S.SOG_True]) )
			{
				_t.gameObject.SetActive(false);
			}
		}
		else if(_t.gameObject.name == "kingdom_btn")
		{
			_labelTitle	=	_t.FindChild("title").FindChild("title_label").GetComponent<UILabel>();
			_labelTitle.text	=	DataCurStoe[DATA_S.K_Title];

			_storeTitle	=	_t.FindChild("Sprite").FindChild("store_label").GetComponent<UILabel>();
			_storeTitle.text	=	DataCurStoe[DATA_S.K_Offer];
				
			if(!bool.Parse(DataCurStoe[DATA_S.KingdomC_True]) )
			{
				_t.gameObject.SetActive(false);
			}
		}
		else if(_t.gameObject.name == "sina_btn")
		{
			if(!bool.Parse(DataCurStoe[DATA_S.Sina_True]) )
			{
				_t.gameObject.SetActive(false);
			}
		}
	}
	
	void setupPhotoTemp()
	{
		_isPhotoTempUnlocked	=	savedData.GetPhotoTempUnlocked();
		
		//on static parent
		PhotoB_GUI_Tr.gameObject.SetActive(true);
		
			photoTempW			=	PhotoB_GUI_Tr.GetComponent<UIWidget>();
			// The panel starts transparent. Its tween fades it, and the finish callback
			// setPhotoTempValue flips photoTempShowing.
			photoTempW.alpha	=	0;
		
			photoTempTAlpha		=	PhotoB_GUI_Tr.GetComponent<TweenAlpha>();
			EventDelegate ptemp	=	new EventDelegate(this,"setPhotoTempValue");
			EventDelegate.Set(photoTempTAlpha.onFinished,ptemp);
		
			//BackBTN
			photoT_BackBTN		=	PhotoB_GUI_Tr.FindChild("backBTN").GetComponent<UIButton>();
			
			EventDelegate backPT				=	new EventDelegate(this,"showPhotoTemp");
			// false tells showPhotoTemp to close the panel.
			backPT.parameters[0].value			=	false;
			EventDelegate.Set(photoT_BackBTN.onClick,backPT);
		
			//TempHolder
			Transform pho_temp_H				=	PhotoB_GUI_Tr.FindChild("TempHolder");
		
				//temp bttns
				tempTr_arr						=	new Transform[]{	pho_temp_H.FindChild("temp01"),
																		pho_temp_H.FindChild("temp02"),
																		pho_temp_H.FindChild("temp03"),
																		pho_temp_H.FindChild("temp04")
																	};
				templockS_Arr					=	new UISprite[4];
				tempimageS_Arr					=	new UISprite[4];
				tempButton_Arr					=	new UIButton[4];
		
				for(int i=0;i<tempTr_arr.Length;i++)
				{
			
					//BTN
					tempButton_Arr[i]			=	tempTr_arr[i].GetComponent<UIButton>();
					EventDelegate temp_button	=	new EventDelegate(this,"onPTempClick");
					// The index is passed to onPTempClick. Template 0 is never locked.
					temp_button.parameters[0].value	=	i;
					EventDelegate.Set(tempButton_Arr[i].onClick,temp_button);
					
					//sprite
					templockS_Arr[i]			=	tempTr_arr[i].FindChild("lock").GetComponent<UISprite>();
					tempimageS_Arr[i]			=	tempTr_arr[i].FindChild("Sprite").GetComponent<UISprite>();
					
					if(i==0)
					{
						templockS_Arr[i].enabled	=	false;
					}
					else if(_isPhotoTempUnlocked)
					{
						templockS_Arr[i].enabled	=	false;
							
					}
					else
					{
						templockS_Arr[i].enabled	=	true;
						// Locked templates are dimmed to a grey of 0.76 in every channel.
						tempimageS_Arr[i].color		=	new Color(0.76f,0.76f,0.76f);
					}
					
				}
				
				rate5_StarsBTN					=	PhotoB_GUI_Tr.FindChild("BTN_RateFive").GetComponent<UIButton>();
				// The rate button is wired only while templates are locked, and hidden otherwise.
				if(!_isPhotoTempUnlocked)
				{
					//rate 5 stars
					EventDelegate rate5Timeline		=	new EventDelegate(this,"onRateUsFiveStars");
					EventDelegate.Set(rate5_StarsBTN.onClick,rate5Timeline);
					// The per-language label's TweenScale pulses when someone clicks a locked
					// template.
					rate5LabelTr					=	rate5_StarsBTN.transform.FindChild("Label_"+langStr_addOn);
					rate5_twScale					=	rate5LabelTr.GetComponent<TweenScale>();
				}
				else
				{
					rate5_StarsBTN.gameObject.SetActive(false);
				}
		
		PhotoB_GUI_Tr.gameObject.SetActive(false);
	}
	
	void checkFor_PhotoCap()
	{
		// Clears the static handoff values, then fades the photo panel in. isExtraShowing is set
		// back to false before returning.
		if(PhCapture_IS_Showing)
		{
			isExtraShowing	=	true;
			resetStartValues();
			showPhotoTempFromCapture();
			isExtraShowing	=	false;
		}
	}
	
	void checkFor_UnlockNight7()
	{
		// The null check matters because the label exists only after the extras panel was wired.
		if(savedData.GetNight7_Unlocked())
		{
			if(titleUnlocked_L!=null)
			{
				titleUnlocked_L.text	=	DataCurStoe[DATA_S.RewardAfter];
			}
		}
	}
	
	void testFunc()
	{
		Debug.Log("hello");
	}
	
	/// <summary>
	/// "otherGames_btn" swaps the rewards view for the list. Any other name opens that game's link,
	/// but only after a connectivity check, and nothing happens when offline.
	/// </summary>
	void otherGamesFunc(string name)
	{
		if(!_menu_IS_STARTED)
			return;
		
		if(name == "otherGames_btn")
		{
			if(!isOtherShowing)
			{
				//show others
				reward_obj.SetActive(false);
				photoBtn_Obj.SetActive(false);
				OtherGamesObj.SetActive(true);
				
				isOtherShowing	=	true;
			}
			
			Analytics_ScaryM.SendView("Other Games");
			
			return;
		}
		
			// The connection is checked against the Test link from store data on every click.
			hasConnection		=	Social_ScaryManager.CheckConnection(DataCurStoe[DATA_S.Test]);
			
			if(hasConnection)
			{
				if(name == "sog_btn")
				{
					Analytics_ScaryM.SendEvent(	"OtherGames",
					                  			"click",
					                  			"SOG",
					                  			1,
					                  			"screen", "other");
					
					Application.OpenURL(DataCurStoe[DATA_S.SOG]);
				}
				else if(name == "kingdom_btn")
				{
					Analytics_ScaryM.SendEvent(	"OtherGames",
					                  			"click",
					                  			"crossy",
					                  			1,
					                  			"screen", "other");
					
					Application.OpenURL(DataCurStoe[DATA_S.KingdomC]);
				}
				else if(name == "sina_btn")
				{
					Analytics_ScaryM.SendEvent(	"OtherGames",
					                  			"click",
					                  			"SinaBook",
					                  			1,
					                  			"screen", "other");
					
					Application.OpenURL(DataCurStoe[DATA_S.Sina]);
				}
			}
	}
	
	//call buttons
	public void OnReset_connectWarn()
	{
		// Stops and rewinds the tween, hides the warning and clears the shared warning flag.
		if(warningIsShowing)
		{
			noConnectS.alpha		=	0;
			noConnectTw.ResetToBeginning();
			noConnectTw.enabled 	=	false;
			NoConnection.SetActive(false);
			
			warningIsShowing		=	false;
		}
	}
	
	public void OnReset_unlockWarn()
	{
		if(warningIsShowing)
		{
			notUnlockS.alpha		=	0;
			notUnlockTw.ResetToBeginning();
			notUnlockTw.enabled 	=	false;
			NotUnlock.SetActive(false);
			
			warningIsShowing		=	false;
		}
	}
	
	void checkBigPhotoImages(int num, bool turnOnCam)
	{
	}
	
	/// <summary>
	/// -1 opens the photo panel with the menu effects and cameras on. A non-negative index acts
	/// only while the panel is open, and it stores the template before loading the capture scene.
	/// </summary>
	void onShowCamCapture(int templateIndex)
	{
		if(!_menu_IS_STARTED)
			return;
		
		if(_isDiffSettingShowing)
		{
			return;
		}
		
		if(!isStoreSetUp)
			return;
		
		if(isExtraShowing)
			return;
		
		if(templateIndex == -1)
		{
			if(!photoTempShowing)
			{
				PhotoB_GUI_Tr.gameObject.SetActive(true);
				photoTempTAlpha.Toggle();
				
				MenuFX.gameObject.SetActive(true);
				CameraFX.enabled	=	true;
				CameraFirst.enabled	=	true;
			}
			return;
		}
		else if(templateIndex > -1)
		{
			if(photoTempShowing)
			{
				MenuFX.gameObject.SetActive(false);
				CameraFX.enabled				=	false;
				CameraFirst.enabled				=	false;
				photoTempTAlpha.Toggle();
				
				// Static, so the value is still there after LoadLevel replaces this scene.
				CameraMobileManager.PhotoLargeTemplate	=	templateIndex;
				
				Application.LoadLevel("cam_capSC");
			}
			
			return;
		}
	}
	
	/// <summary>
	/// Applies the same lock rules as setupPhotoTemp. It also restores white on unlocked templates
	/// that were dimmed earlier.
	/// </summary>
	void checkPhotoTempUnlocked()
	{
		for(int i=0;i<tempTr_arr.Length;i++)
		{
			if(i==0)
			{
				templockS_Arr[i].enabled	=	false;
			}
			else if(_isPhotoTempUnlocked)
			{
				templockS_Arr[i].enabled	=	false;
				tempimageS_Arr[i].color		=	Color.white;
			}
			else
			{
				templockS_Arr[i].enabled	=	true;
				tempimageS_Arr[i].color		=	new Color(0.76f,0.76f,0.76f);
			}
			
		}
	}
	
	/// <summary>
	/// Null-safe because these fields are set only while templates are locked. It resets the
	/// pulsing label's scale to 1.
	/// </summary>
	void stopRatingWarning()
	{
		if(rate5_twScale!=null)	rate5_twScale.enabled	=	false;
		if(rate5LabelTr!=null)	rate5LabelTr.localScale	=	Vector3.one;
	}
	
	/// <summary>
	/// While locked, clicking any index above 0 pulses the rate label for 1 s instead of opening.
	/// For example, index 2 pulses, while index 0 always reaches onShowCamCapture.
	/// </summary>
	void onPTempClick(int _tempNum)
	{
		if(!_menu_IS_STARTED)
			return;
		
		if(_isDiffSettingShowing)
			return;

		if(!isStoreSetUp)
			return;
		
		if(isExtraShowing)
			return;

		if(!photoTempShowing)
			return;

		
		if(!_isPhotoTempUnlocked)
		{
			if(_tempNum > 0)
			{
				rate5_twScale.enabled = true;
				
				Invoke("stopRatingWarning",1f);
				return;
			}
			
			
		}
		
		onShowCamCapture(_tempNum);
	}
	
	void setPhotoTempValue()
	{
		// Flips on every finish, both forward and reverse. The panel is deactivated once it has
		// faded out.
		photoTempShowing	=	!photoTempShowing;
		
		if(!photoTempShowing)
			PhotoB_GUI_Tr.gameObject.SetActive(false);
		
		Debug.Log("photoTempShowing "+photoTempShowing);
	}
	
	void showPhotoTempFromCapture()
	{
		PhotoB_GUI_Tr.gameObject.SetActive(true);
		photoTempTAlpha.Toggle();
		
		// Refreshes the locks, since the unlock state may have changed since setup.
		checkPhotoTempUnlocked ();
	}
	
	void onRateUsFiveStars()
	{
		// Opening the photo panel from extras fades extras out, and isExtraShowing turns false
		// only when that fade ends. Rating works only after that.
		if(isExtraShowing)
			return;
		
		//go to website to rate us
		hasConnection		=	Social_ScaryManager.CheckConnection(DataCurStoe[DATA_S.Test]);
		
		Debug.Log(hasConnection);
		
		if(hasConnection)
		{
			doingUnlockingTempNow	=	true;
			
			Application.OpenURL(DataCurStoe[DATA_S.LinkRating]);
			
			// Templates unlock 5 s after the link opens, with no other check.
			Invoke("unlockAllPhotoTemplate",5f);
			
		}
		else
		{
			ScaryEvents.On_NoInternetConnectionFunc	();
			
			Debug.Log("no internet connection");
		}
	}
	
	/// <summary>
	/// Updates the field, the template sprites and the save, then hides the rate button and rate
	/// panel and shows the arcade unlock icons.
	/// </summary>
	void unlockAllPhotoTemplate()
	{
		Analytics_ScaryM.SendEvent(	"Rating5Star",
		                  			"rateUs",
		                  			"rating",
		                  			1,
		                  			"screen", "photo");
		
		_isPhotoTempUnlocked	=	true;
		
		checkPhotoTempUnlocked ();
		
		savedData.SetPhotoTempUnlocked(true);
		
		doingUnlockingTempNow	=	false;
		
		//remove button
		rate5_StarsBTN.gameObject.SetActive(false);
		
		
		if(UnlockedArcadeIcon.Length>0)
		{
			foreach(GameObject _g in UnlockedArcadeIcon)
			{
				_g.SetActive(true);
			}
		}
		
		ArcadeRate_Available.SetActive(false);
	}
	
	void showPhotoTemp(bool show)
	{
		if(!_menu_IS_STARTED)
			return;
		
		if(_isDiffSettingShowing)
			return;
		
		if(!isStoreSetUp)
			return;
		
		// Opening requires extras visible and the photo panel closed. Closing requires extras
		// faded out, the panel open and no unlock pending.
		if(isExtraShowing && !photoTempShowing && show)
		{
			Extra_curAlphaT.Toggle();
			
			PhotoB_GUI_Tr.gameObject.SetActive(true);
			
			photoTempTAlpha.Toggle();
			
			//check for the rest of temps
			checkPhotoTempUnlocked ();
			
			Analytics_ScaryM.SendView("Photo Template");
		}
		else if(!isExtraShowing && photoTempShowing && !show && !doingUnlockingTempNow)
		{
			Extra_curScene.gameObject.SetActive(true);

			Extra_curAlphaT.Toggle();
			
			stopRatingWarning();
			
			photoTempTAlpha.Toggle();
			
			Analytics_ScaryM.SendView("Extra Scene");
		}

		return;
	}
	
	//--social media setups
	
	void handleSocial(string _social)
	{
		// Acts only with extras visible and the photo panel closed. Each link is followed 3 s
		// later by the one-shot night 7 unlock.
		if(_menu_IS_STARTED && !_isDiffSettingShowing && isStoreSetUp && isExtraShowing && !photoTempShowing)
		{
			hasConnection		=	Social_ScaryManager.CheckConnection(DataCurStoe[DATA_S.Test]);
			
			if(hasConnection)
			{
				//go to website
				if(_social == "facebook")
				{
					Application.OpenURL("https://www.facebook.com/Galnorix/");
					
					Invoke("ScaryEvents_On_Unlock_Night7",3f);
				}
				else if(_social == "twitter")
				{
					Application.OpenURL("https://twitter.com/Galnorix");
					
					Invoke("ScaryEvents_On_Unlock_Night7",3f);
				}
			}
			else
			{
				ScaryEvents.On_NoInternetConnectionFunc();
			}
		}
		
		Debug.Log(_social);
	}
	
	public void StartArcadeGame()
	{
		if(is_justTouched)
			return;
		
		if(!_menu_IS_STARTED)
			return;
		
		if(_isDiffSettingShowing)
			return;

		if(!isStoreSetUp)
			return;
		
		if(isExtraShowing)
			return;
		
		// Only the entry named "Bonus" is deactivated. LangBTN and the arcade button are hidden
		// inside the loop, so they stay visible when MainMenuObjects is empty.
		if(MainMenuObjects.Length >0 )
		{
			foreach(GameObject _g in MainMenuObjects)
			{
				if(_g.name == "Bonus")
				{
					_g.SetActive(false);
				}
				
				if(LangBTN)
				{
					LangBTN.gameObject.SetActive(false);
				}
				
				if(arcadeBtn.gameObject)
				{
					arcadeBtn.gameObject.SetActive(false);
				}
			}
		}
		
		//remove get full game
		if(GetFullGame_btn!=null)
		{			
			GetFullGame_btn.gameObject.SetActive(false);
		}
		
		if(imageUnlockClown!=null)
		{
			imageUnlockClown.gameObject.SetActive(false);
		}
		
		// Stopped by name to match how Start launched it. Enabling Tween_Alpha starts the fade
		// whose finish toggles the label tweens.
		StopCoroutine("loopMusic");
		
		MenuFX.gameObject.SetActive(false);
		Tween_Alpha.enabled = true;
	}
	
	public void StartNewGame()
	{
		if(is_justTouched)
			return;
		
		if(!_menu_IS_STARTED)
			return;
		
		if(_isDiffSettingShowing)
			return;

		if(!isStoreSetUp)
			return;
		
		if(isExtraShowing)
			return;
		
		if(MainMenuObjects.Length >0 )
		{
			foreach(GameObject _g in MainMenuObjects)
			{
				if(_g.name == "Bonus")
				{
					_g.SetActive(false);
				}
				
				if(LangBTN)
				{
					LangBTN.gameObject.SetActive(false);
				}
				
				if(arcadeBtn.gameObject)
				{
					arcadeBtn.gameObject.SetActive(false);
				}
			}
		}
		
		//remove get full game
		if(GetFullGame_btn!=null)
		{			
			GetFullGame_btn.gameObject.SetActive(false);
		}
		
		if(imageUnlockClown!=null)
		{
			imageUnlockClown.gameObject.SetActive(false);
		}
		
		// Marks a new game for load_mainGameWithDelay. The arcade path leaves this flag alone
		// because the arcade flag is checked first.
		_onPress_StartNew	=	true;
		
		StopCoroutine("loopMusic");
		
		MenuFX.gameObject.SetActive(false);
		Tween_Alpha.enabled = true;
	}
	
	public void ContinueGame()
	{
		if(is_justTouched)
			return;
		
		if(!_menu_IS_STARTED)
			return;
		
		if(_isDiffSettingShowing)
			return;
		
		if(!isStoreSetUp)
			return;
		
		if(isExtraShowing)
			return;

		// On night 7 without the unlock, the warning shows and the menu stays as it is.
		if(currentNight == 7 && !isNight7Unlocked)//checking if player finished the game
		{
			showUnlockNight7_Sign();
			
			return;
		}
		
		if(MainMenuObjects.Length >0 )
		{
			foreach(GameObject _g in MainMenuObjects)
			{
				if(_g.name == "Bonus")
				{
					_g.SetActive(false);
				}
				
				if(LangBTN)
				{
					LangBTN.gameObject.SetActive(false);
				}
				
				if(arcadeBtn.gameObject)
				{
					arcadeBtn.gameObject.SetActive(false);
				}
			}
		}
		
		//remove get full game
		if(GetFullGame_btn!=null)
		{			
			GetFullGame_btn.gameObject.SetActive(false);
		}
		
		if(imageUnlockClown!=null)
		{
			imageUnlockClown.gameObject.SetActive(false);
		}
		
		// Marks a continue for load_mainGameWithDelay.
		_onPress_StartNew	=	false;
		
		StopCoroutine("loopMusic");
		
		MenuFX.gameObject.SetActive(false);
		Tween_Alpha.enabled = true;
	}
	
	public void GetDemoOrUnlock()
	{
		// Opens the full-version link without a connection check, then records the analytics
		// event.
		Application.OpenURL(DataCurStoe[DATA_S.LinkFullVersion]);
		
		Analytics_ScaryM.SendEvent(	"GetFullGame",
		                  			"linkClick",
		                  			"startGameLink",
		                  			1,
		                  			"fullgame", "get");
		
		
		Debug.Log("Free or Demo Version");
	}
	
	void setExrtaContainerValue()
	{
		// Flips on every extras tween finish. The extras panel is deactivated once it has faded
		// out.
		isExtraShowing	=	!isExtraShowing;
		
		if(!isExtraShowing)
			Extra_curScene.gameObject.SetActive(false);
	}
	
	public void ExtraStuff()
	{
		if(!_menu_IS_STARTED)
			return;
		
		if(_isDiffSettingShowing)
			return;

		if(!isStoreSetUp)
			return;
		
		if(isExtraShowing)
			return;
		
		if(Extra_curScene != null)
		{
			Analytics_ScaryM.SendView("Extra Scene");
			
			//disable main menu
			if(MainMenuObjects.Length>0)
			{
				// Hides every non-null menu object and the current layout container, then fades
				// the extras in.
				foreach(GameObject _g in MainMenuObjects)
				{
					if(_g != null)
					{
						_g.SetActive(false);
					}
				}
			}
			
			//disable timer container
			curMenuText.gameObject.SetActive(false);
			
			Extra_curAlphaT.Toggle();
			Extra_curScene.gameObject.SetActive(true);
			
			// Applies the last login states received from the events while extras were hidden.
			testFacebookLoginImage();
			testTwitterLoginImage();
		}
	}
	
	public void BackToMenuFromExtra()
	{
		if(!_menu_IS_STARTED)
			return;
		
		if(_isDiffSettingShowing)
			return;
		
		if(!isStoreSetUp)
			return;
		
		if(!isExtraShowing)
			return;
		
		if(photoTempShowing)
			return;
		
		// Back works in two levels. From the other-games list it returns to the rewards view;
		// otherwise it restores the menu and fades extras out.
		if(isOtherShowing)
		{
			Analytics_ScaryM.SendView("Extra Scene");
			
			reward_obj.SetActive(true);
			photoBtn_Obj.SetActive(true);
			
			OtherGamesObj.SetActive(false);
			
			isOtherShowing	=	false;
		}
		else
		{
			Analytics_ScaryM.SendView("Start Menu");
			
			//turn main menu back on
			if(Extra_curScene != null)
			{
				if(MainMenuObjects.Length>0)
				{
					foreach(GameObject _g in MainMenuObjects)
					{
						if(_g != null)
						{
							_g.SetActive(true);
						}
					}
				}
			
				//turn timer container on
				curMenuText.gameObject.SetActive(true);
			
				Extra_curAlphaT.Toggle();
			}
		}
	}
	
	public void showUnlockNight7_Sign()
	{
		if(!warningIsShowing)
		{
			NotUnlock.SetActive(true);
			
			notUnlockS.alpha		=	0;
			notUnlockTw.ResetToBeginning();
			notUnlockTw.enabled 	=	true;
			notUnlockTw.Play();
			
			warningIsShowing		=	true;
		}
		
		Debug.Log("show unlock night 7 sign");
	}
	
	//-----
	public void load_mainGameWithDelay()
	{
		// Checked in order: arcade loads after 0.2 s only once; New Game saves the new flag and
		// shows the picker; Continue loads directly unless the save is new. For example, a fresh
		// save with Continue goes to the picker.
		if(ArcadeManager.ARCADE_MODE_IS_ON)
		{
			if(isLoadingGame)
				return;
			
			isLoadingGame	=	true;
			
			Debug.Log("Loading the Arcade main game");
			
			Invoke("load_MainGame",0.2f);
		}
		else if(_onPress_StartNew)
		{
			Debug.Log("start new game");
			
			savedData.SetIsNewGame(true);
			
			startUpSetting();
		}
		else if(!_onPress_StartNew)
		{
			Debug.Log("continue game");
			
			if(!_isNewGame)
			{
				Invoke("load_MainGame",0.2f);
			}
			else
			{
				
				startUpSetting();
			}
		}
		
	}
	
	void startUpSetting()
	{
		DiffContainer.SetActive(true);
		// Enabling DiffAlpha fades the picker in.
		DiffAlpha.enabled	=	true;
	}
	
	public void settingIsLoaded()
	{
		// Ignored after a choice, so the picker cannot reopen input.
		if(_itSettingBtnTouched) return;
		
		_isDiffSettingShowing	=	true;
	}
	
	public void ChooseDiff(GameObject _obj)//only calling after DiffShowing and game hasn't start
	{
		if(!_isDiffSettingShowing)	return;
		
		// Stores the difficulty and clears the new-game flag. One second later the buttons hide,
		// and names other than the two buttons are ignored.
		Debug.Log(_obj.name);
		
		if(_itSettingBtnTouched) return;
		
		if(_obj.name == "BTN_Norm")
		{
			savedData.SetGameDifficulty(DiffGame.Normal);
			savedData.SetIsNewGame(false);
			
			_itSettingBtnTouched	=	true;
			
			Invoke("disableDiff_BTNs",1f);
		}
		else if(_obj.name == "BTN_Hard")
		{
			savedData.SetGameDifficulty(DiffGame.Hard);
			savedData.SetIsNewGame(false);
			
			_itSettingBtnTouched	=	true;
			
			Invoke("disableDiff_BTNs",1f);
		}
	}
	
	void disableDiff_BTNs()
	{
		Debug.Log("disable Diff Btn");
		
		Hard_BTN.SetActive(false);
		Norm_BTN.SetActive(false);
		
		// Shows the follow-up container and starts its fade in.
		I_WantCon.SetActive(true);
		I_WantAlpha.enabled		=	true;
	}
	
	void lateTween()
	{
		// Resets delay to 0 and duration to 1 s before Toggle, so the reverse fade plays over 1 s
		// at once.
		I_WantAlpha.delay	=	0f;
		I_WantAlpha.duration=	1f;
		I_WantAlpha.Toggle();
	}
	
	public void load_mainSceneWithDelay()
	{
		// The first call arms IWant and toggles the I_Want tween after 4.2 s. The next call loads
		// the game scene after 0.1 s.
		if(IWant)
		{
			Invoke("load_MainGame",0.1f);
		}
		else
		{
			IWant			=	true;
			
			Invoke("lateTween",4.2f);
		}
	}
	
	void load_MainGame()
	{
		Application.LoadLevel("mainScene");
	}
	
	IEnumerator clearFX()
	{
		// Lerp clamps its t, so alpha reaches 0 and the loop ends. For example, with journeyTime
		// 0.1 and a start alpha of 1, alpha is 0.5 after 0.05 s.
		while(MenuFX.startColor.a > 0)
		{
			// The first frame records the start time, and later frames measure elapsed time from
			// it.
			if(startTime == 0)
			{
				startTime		=	Time.time;
			}
			
			float fracComplete	=	(Time.time - startTime)/ journeyTime;
			
			float newA			=	Mathf.Lerp(startFxAlpha,0,fracComplete);
			
			MenuFX.startColor	=	new Vector4(MenuFX.startColor.r,MenuFX.startColor.g,MenuFX.startColor.b,newA);
			
			yield return new WaitForEndOfFrame();
		}
	}
	
	IEnumerator loopMusic()
	{
		while(true)
		{
			_audioSource.Play();
			// The clip plays once. The wait is clip length plus soundOffSet, leaving roughly that
			// many seconds of silence before the next play.
			_audioSource.loop		=	false;
			
			yield return new WaitForSeconds(_musicLength);
			
			if(_audioSource.isPlaying)
			{
				_audioSource.Stop();
			}
			
			yield return null;
		}
	}
	
	public void finishBlackScreen()
	{
		// Ends the black-screen intro and sets the main menu gate.
		BlackScreen.SetActive(false);
		_menu_IS_STARTED	=	true;
	}
}
