/*
 * Builds a table of display strings for the saved language and, for any language other than
 * English, writes those strings onto the labels of whichever of three scenes is loaded. OnEnable
 * must run before Start, because it sets sceneName and LangArr, and both Start and the relabelling
 * methods read them. On the start menu, Start wires the language button and the flag buttons
 * through NGUI EventDelegates. A flag click only saves the choice and moves the highlight.
 * Reloading the menu, from the OK button or a second press of the language button, runs OnEnable
 * again, which re-reads the saved language and rebuilds everything.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Picks the saved language, fills LangArr with that language's strings, and writes them onto the
/// labels of the current scene. The scene is found by name: "startingMenu", "mainScene" or
/// "cam_capSC". On the start menu it also runs the flag picker.
/// </summary>
public class LocalizationManager : MonoBehaviour {
	
	/// <summary>
	/// The groups below hold their labels as descendants, and ChangeFontsStartMenu finds each label
	/// by its parent's object name, so renaming a child in the scene silently stops that label from
	/// being translated.
	/// </summary>
	[HeaderAttribute("Start Scene Objects")]
	public GameObject FreeGame;
	/// <summary>
	/// Unlike FreeGame, the buttons under this group are matched by the names "NewGame_en" and
	/// "Continue_en", so the two groups need differently named children.
	/// </summary>
	public GameObject FullGame;	
	public GameObject Bonus;
	/// <summary>
	/// Activated only while its labels are rewritten, then deactivated again, so it stays hidden on
	/// the menu.
	/// </summary>
	public GameObject GameDifficulty;		
		
	/// <summary>
	/// Activated by ChangeFontsStartMenu and left active afterwards; its labels are matched by
	/// parent names "otherGames_btn" and "BTN_TakePhoto".
	/// </summary>
	public GameObject BonusScenePaid;
	
	/// <summary>
	/// Deactivated again after relabelling; its title label is matched by its own name "title_en"
	/// rather than by its parent's name.
	/// </summary>
	public GameObject PhotoBooth;	
	/// <summary>
	/// Receives the TR.ChangeLang text.
	/// </summary>
	public UILabel Setting;
	/// <summary>
	/// Start replaces its onClick handlers with showFlagGroup, so a first press opens the flag
	/// panel and a press while the panel is open reloads the menu.
	/// </summary>
	public UIButton ChangeLang;
	/// <summary>
	/// Receives the TR.Exit text; skipped when unassigned.
	/// </summary>
	public UILabel Exit;
	
	[HeaderAttribute("Flags")]
	public Transform FlagGroup;
	/// <summary>
	/// Highlight sprites, one per flag button, in the order GetComponentsInChildren returned the
	/// buttons. Filled only by setupFlagGroup, so it stays null outside the start menu, and
	/// onClickFlagIcon depends on it.
	/// </summary>
	UISprite[] flagGlows;
	/// <summary>
	/// Sprites whose GameObject names are LanguageScary value names; Start shows only the one
	/// matching the current language.
	/// </summary>
	public UISprite[] Flags;
	/// <summary>
	/// Index into Flags of the sprite matching the current language; stays 0 when no name matches.
	/// </summary>
	int curFlagNum = 0;
	
	
	[HeaderAttribute("Main Game OBJ")]
	public UILabel SwitchMapHolder;
	public UILabel GuideL;
	public UILabel SkipAudioL;				
	/// <summary>
	/// Every label in this array gets the same TR.OutOfService text.
	/// </summary>
	public UILabel[] OutOfService;
	/// <summary>
	/// Labels whose text is chosen by the name of their parent object: menu, continue, retry, or
	/// the arcade full-game button.
	/// </summary>
	public UILabel[] BlackOver;
	
	[HeaderAttribute("PhotoBooth")]
	public UILabel SwitchCam;
	public UILabel SharePic;
	public UILabel Retake;
	
	[HideInInspector]
	public LanguageScary CurLanguage = LanguageScary.en;
	/// <summary>
	/// Loaded from saved data in OnEnable; it picks the populateLang branch, the flag that is
	/// highlighted, and the Chinese letter spacing.
	/// </summary>
	LanguageScary CurLang = LanguageScary.en;
	
	/// <summary>
	/// Rebuilt on every OnEnable. Reading a key that the current language's branch did not add
	/// throws KeyNotFoundException, which is why the relabelling methods only run when the table
	/// holds every key they read.
	/// </summary>
	public Dictionary<TR, string> LangArr;	
	
	/// <summary>
	/// Set in OnEnable and read in Start, which relies on Unity calling OnEnable first.
	/// </summary>
	string sceneName;
	/// <summary>
	/// Created fresh in each OnEnable; used to read and save the language and to load the arcade
	/// night.
	/// </summary>
	GameDataManager data;
	
	/// <summary>
	/// Runs on every enable, not only the first, so re-enabling the object rebuilds LangArr and
	/// relabels the scene again, while Start runs only once.
	/// </summary>
	void OnEnable(){
		data = new GameDataManager();
		// Read fresh on each enable, so a language saved by onClickFlagIcon takes effect once the
		// scene reloads.
		CurLang = data.Get_LanguageScaryGame();	
		
		// The table must exist before any ChangeFonts method runs, because they all index it.
		populateLang();
		
		// Legacy API that returns the name of the currently loaded level; the comparisons below
		// must match those names exactly.
		sceneName = Application.loadedLevelName;	
		// The English table holds only Audio_Path, Extra, Continue and NewGame, while the
		// relabelling methods index keys such as TR.Exit and TR.Norm, so running them for English
		// would throw. English labels keep the text they already have in the scene.
		if (CurLang != LanguageScary.en)
		{
			// A scene whose name matches none of the three gets the table but no relabelling.
			if (sceneName == "startingMenu")		
			{
				ChangeFontsStartMenu();
			}else if (sceneName == "mainScene"){
			 	ChangeFontsMainGame();
			}else if (sceneName == "cam_capSC")
			{
				ChangeFontsPhotoBooth();
			}
		}
	}

	// Use this for initialization
	void Start () {	
	
		
		// Only the start menu has flag and language-button wiring; the mainScene branch does
		// nothing here.
		if(sceneName == "startingMenu")
		{	
			//additional things
			EventDelegate showFlag = new EventDelegate(this, "showFlagGroup");			
			// NGUI resolves the handler by its method name string, so renaming showFlagGroup
			// breaks this binding without a compile error. Set replaces any handlers already on
			// the button's onClick list.
			EventDelegate.Set(ChangeLang.onClick, showFlag);    		
			
			//get current Lang position
			for(int i = 0; i < Flags.Length; i++)				
			{
				// Compares the sprite's object name with the enum name, so for CurLang rus the
				// sprite named "rus" is shown and all others are hidden.
				if(Flags[i].gameObject.name == CurLang.ToString())
				{
					Flags[i].enabled = true;
					curFlagNum = i;
				}else{
					Flags[i].enabled = false;
				}
			}
			// Runs after the flag sprites are set; it builds the hidden panel of selectable flags.
			setupFlagGroup();				
		}
		else if(sceneName == "mainScene")
		{
		}
	}
	
	
	/// <summary>
	/// Handler bound per button in setupFlagGroup, which supplies both arguments: the button's name
	/// and its highlight sprite. It saves the choice but does not rebuild LangArr or relabel
	/// anything; that happens only after a reload.
	/// </summary>
	void onClickFlagIcon(string name, UISprite _glow)
	{
		// Matches by reference against the sprite passed in, so exactly the clicked button's glow
		// is lit, for example the "fr" glow after tapping the French flag.
		for(int i = 0; i < flagGlows.Length; i++)
		{
			if(flagGlows[i] == _glow)
			{
				flagGlows[i].enabled = true;
			}else{
				flagGlows[i].enabled = false;				
			}
		}					
		
		// Enum.Parse is case-sensitive here and throws ArgumentException for a name that is not a
		// LanguageScary member, so each flag button must be named exactly like a value, such as
		// "ger".
		LanguageScary lang = (LanguageScary)System.Enum.Parse(typeof(LanguageScary), name);		
		// Persists the choice only; CurLang keeps its old value until OnEnable reads the saved
		// language again.
		data.Set_LanguageScaryGame(lang);
	}
	
	
	//Toggle flag Holder EventHandler
	void showFlagGroup()
	{	
		// Both the language button and OK_btn call this. While the panel is open, reloading
		// "startingMenu" is how a newly saved language gets applied, because the reload runs
		// OnEnable and Start again.
		if(FlagGroup.gameObject.activeSelf)
		{
			Application.LoadLevel("startingMenu");
		}else{
			// First press: reveal the flag panel built hidden by setupFlagGroup.
			FlagGroup.gameObject.SetActive(true);			
		}
	}	
	//Populate and setup the flag
	void setupFlagGroup()
	{
		if(FlagGroup)
		{
			// GetComponentsInChildren without includeInactive skips inactive objects, so the panel
			// must be active while its buttons are collected.
			FlagGroup.gameObject.SetActive(true);//activate parent		
			//get the bg, because items are child of bg
			Transform bg = FlagGroup.FindChild("bg");	
			UIButton[] buttons = bg.GetComponentsInChildren<UIButton>();
			// Sized to the button count so that flagGlows[i] pairs with the i-th button.
			flagGlows = new UISprite[buttons.Length];
			int i = 0;
			foreach(UIButton n in buttons)
			{
				// A new delegate for each button gives each its own parameter values; a single
				// shared delegate would leave every button carrying the last button's name and
				// glow.
				EventDelegate flagClick = new EventDelegate(this, "onClickFlagIcon");				
				// NGUI builds parameters from onClickFlagIcon's signature, so index 0 is the
				// string name and index 1 is the UISprite; changing that method's parameters means
				// changing these indices.
				flagClick.parameters[0].value = n.gameObject.name;
				// Each flag button needs a direct child named "Sprite" holding a UISprite, or this
				// line throws.
				flagGlows[i] = n.transform.FindChild("Sprite").GetComponent<UISprite>();				
				flagClick.parameters[1].value = flagGlows[i];
				EventDelegate.Set(n.onClick, flagClick);      		
																
				// The glow starts on the button named after the current language, matching the
				// flag shown in Start.
				if(n.gameObject.name == CurLang.ToString())
				{
					flagGlows[i].enabled = true;					
				}else{
					flagGlows[i].enabled = false;					
				}
				i++;
			}
			
			// OK_btn must be a direct child of FlagGroup itself, not of "bg".
			UIButton btn = FlagGroup.FindChild("OK_btn").GetComponent<UIButton>();			
			EventDelegate showFlag = new EventDelegate(this, "showFlagGroup");			
			EventDelegate.Set(btn.onClick, showFlag);      									
			
			// Hidden again once wired, so the panel stays closed until the language button opens
			// it.
			FlagGroup.gameObject.SetActive(false);
		}else{
			// With no panel assigned, flag selection is unavailable, but the rest of the menu
			// still works.
			Debug.LogError("No Flag Container Prefab");	
		}
	}
	
	void ChangeFontsPhotoBooth()
	{
		// Called only for non-English languages in "cam_capSC"; every branch other than English
		// adds these three keys.
		SwitchCam.text = LangArr[TR.SwitchCam];
		SharePic.text = LangArr[TR.Share];
		Retake.text = LangArr[TR.RetakePic];
	}
	
	void ChangeFontsMainGame()
	{			
		// Skips the HUD group in scenes where SwitchMapHolder is not assigned.
		if(SwitchMapHolder)
		{
			SwitchMapHolder.text = LangArr[TR.SwitchMaps];
			SkipAudioL.text = LangArr[TR.SkipAudio];			
			GuideL.text = LangArr[TR.Guide];				
		
			foreach(UILabel label in OutOfService)
			{
				// All out-of-service labels share one string.
				label.text = LangArr[TR.OutOfService];						
			}
		}
		
		// Labels are told apart by their parent's name, so one array can serve several buttons.
		if(BlackOver.Length > 0)
		{
			for(int i = 0; i <BlackOver.Length; i++)
			{
				// A parent name matching none of the cases below leaves the label's text
				// unchanged.
				string cur = BlackOver[i].transform.parent.name;
				if(cur == "menu_btn")
				{
					BlackOver[i].text = LangArr[TR.Menu];
				}else if(cur == "continue_btn"){
					BlackOver[i].text = LangArr[TR.Continue];	
				}else if(cur == "retry_btn"){
					BlackOver[i].text = LangArr[TR.Retry];
				}else if(cur == "fullGameBtn" && ArcadeManager.ARCADE_MODE_IS_ON)
				{
					string tmpContinue = LangArr[TR.Continue];
					int arcadeNight = data.LoadArcadeNight();				
					// Shows the next night, held at 99: a saved night of 4 displays as 5, and a
					// saved 99 stays 99.
					if(arcadeNight < 99)
					{
						arcadeNight ++;
					}
					
					// The "Arcade Night" part is not translated. For German with saved night 4,
					// the label becomes "Weiter", a line break, then "Arcade Night 5".
					tmpContinue = tmpContinue + "\nArcade Night "+arcadeNight.ToString();
					BlackOver[i].text = tmpContinue;
				}
			}
		}
	}
	
	/// <summary>
	/// Runs only for non-English languages. It activates each group so GetComponentsInChildren can
	/// find its labels; FreeGame, FullGame, Bonus and BonusScenePaid are left active afterwards,
	/// while GameDifficulty and PhotoBooth are hidden again.
	/// </summary>
	void ChangeFontsStartMenu()
	{			
		if(FreeGame)
		{
			// Stays active after this method returns.
			FreeGame.SetActive(true);
			UILabel[] all_menu = FreeGame.GetComponentsInChildren<UILabel>();
			foreach(UILabel m in all_menu)
			{	
				// The label's parent name decides its text; a label under any other parent keeps
				// its text.
				if(m.transform.parent.name == "NewGame")
				{
					m.text = LangArr[TR.NewGame];	
				}
				if(m.transform.parent.name == "Continue")
				{
					m.text = LangArr[TR.Continue];	
				}	
				
				// For Chinese, every label in the group gets the wider spacing, whether or not its
				// text was replaced.
				if(CurLang == LanguageScary.ch)
				{
					m.spacingX = 20;
				}
			}	
		}
		
		if(Exit)
		{
			// Skipped when Exit is unassigned.
			Exit.text = LangArr[TR.Exit];	
		}
		
		if(FullGame)
		{			
			FullGame.SetActive(true);
			UILabel[] all_fullGame = FullGame.GetComponentsInChildren<UILabel>();
			foreach(UILabel f in all_fullGame)
			{	
				// Parent names carry the "_en" suffix in this group.
				if(f.transform.parent.name == "NewGame_en")
				{
					f.text = LangArr[TR.NewGame];	
				}
				if(f.transform.parent.name == "Continue_en")
				{
					f.text = LangArr[TR.Continue];
				}		
				
				if(CurLang == LanguageScary.ch)
				{
					f.spacingX = 20;
				}
			}				
		}
		
		if(Bonus)
		{		
			Bonus.SetActive(true);
			UILabel[] all_bonus = Bonus.GetComponentsInChildren<UILabel>();
			foreach(UILabel b in all_bonus)
			{
				// Only the label under "Gifts_en" is translated; the group's other labels keep
				// their text.
				if(b.transform.parent.name == "Gifts_en")
				{
					b.text = LangArr[TR.Extra];	
				}
				
				if(CurLang == LanguageScary.ch)
				{
					b.spacingX = 20;
				}
			}			
		}
		
		
		if(GameDifficulty)
		{			
			// Activated temporarily: inactive children would be skipped by
			// GetComponentsInChildren.
			GameDifficulty.SetActive(true);
			UILabel[] all_diff = GameDifficulty.GetComponentsInChildren<UILabel>();
			foreach(UILabel df in all_diff)
			{
				if(df.transform.parent.name == "BTN_Norm")
				{
					df.text = LangArr[TR.Norm];	
				}else if(df.transform.parent.name == "BTN_Hard")
				{
					df.text = LangArr[TR.Hard];	
				}				
				
				if(CurLang == LanguageScary.ch)
				{
					df.spacingX = 20;
				}
			}
			// Restores the hidden state that the difficulty choice starts in.
			GameDifficulty.SetActive(false);
		}
		
		if(Setting)
		{
			// The settings label shows the "change language" text.
			Setting.text = LangArr[TR.ChangeLang];
		}
			
		if(BonusScenePaid)
		{			
			BonusScenePaid.SetActive(true);
			UILabel[] all_bonus = BonusScenePaid.GetComponentsInChildren<UILabel>();
			foreach(UILabel bp in all_bonus)
			{	
				// Two different child buttons in this group get different keys.
				if(bp.transform.parent.name == "otherGames_btn")
				{
					bp.text = LangArr[TR.OtherGames];	
				}else if(bp.transform.parent.name == "BTN_TakePhoto"){
					bp.text = LangArr[TR.TakeSelfie];	
				}	
				
				if(CurLang == LanguageScary.ch)
				{
					bp.spacingX = 20;
				}
			}			
		}
		
		
		if(PhotoBooth)
		{							
			PhotoBooth.SetActive(true);			
			UILabel[] all_photoBooth = PhotoBooth.GetComponentsInChildren<UILabel>();
			foreach(UILabel ph in all_photoBooth)
			{					
				// Matched by the label's own name, while the rating text is matched by its
				// parent's name.
				if(ph.name == "title_en")
				{
					ph.text = LangArr[TR.SelectSlefie];	
				}else if(ph.transform.parent.name == "BTN_RateFive"){
					ph.text = LangArr[TR.Rate5_Stars];	
				}			
				
				if(CurLang == LanguageScary.ch)
				{
					ph.spacingX = 20;
				}
			}						
			// Hidden again after its labels are set.
			PhotoBooth.SetActive(false);
		}
	}
			
	void populateLang()
	{		
		// A new dictionary on every call, so an earlier language's entries never linger.
		// Dictionary.Add throws ArgumentException on a repeated key, so each key may appear only
		// once per branch.
		LangArr = new Dictionary<TR,string>();
		if(CurLang == LanguageScary.en)
		{
			// TR.Audio_Path holds the per-language voice-audio folder as a relative path ending
			// in a slash, so a file name can be appended to it directly.
			LangArr.Add(TR.Audio_Path, "audio/en/phone_audio/");
			// The English table holds only these few entries, because the English scene labels are
			// not rewritten; only Audio_Path, Extra, Continue and NewGame are available to readers
			// of LangArr.
			LangArr.Add(TR.Extra, "Extras");
			LangArr.Add(TR.Continue, "Continue");
			LangArr.Add(TR.NewGame, "Extras");		
		}	
		else if(CurLang == LanguageScary.rus)
		{
			// The audio folder name equals the enum value name, so rus maps to
			// "audio/rus/phone_audio/"; a new language needs its voice files in a folder named
			// after its enum value.
			LangArr.Add(TR.Audio_Path, "audio/rus/phone_audio/");
			// Exit, Norm, Hard, Extra, Continue and NewGame are read by ChangeFontsStartMenu, so
			// every non-English branch must add them or the start menu throws.
			LangArr.Add(TR.Exit, "Выход");
			LangArr.Add(TR.Norm, "нормальный");
			LangArr.Add(TR.Hard, "сложно");
			LangArr.Add(TR.Extra, "Дополнительно");
			LangArr.Add(TR.Continue, "Продолжить");
			LangArr.Add(TR.NewGame, "Новая игра");
			// The login, description and full-game texts are not read by this class's methods;
			// LangArr is public, so they stay available to other scripts.
			LangArr.Add(TR.LoginFullBefore, "Войдите и поделитесь в twitter или facebook, чтобы бесплатно разблокировать дополнительную «Ночь ада».");
			LangArr.Add(TR.LoginFullAfter, "Ночь ада разблокирована. Игра должна быть завершена, прежде чем вы сможете играть дополнительную Ночь ада, поскольку она является продолжением основной сюжетной линии.");
			LangArr.Add(TR.EachNightDes, "Каждую ночь вы будете сталкиваться с новыми ужасными трудностями в антикварном магазине Galnorix.");
			LangArr.Add(TR.LoginOneHourBef, "Войдите и поделитесь, чтобы получить дополнительный час в виде бонуса:");
			LangArr.Add(TR.LoginOneHourAfter, "Дополнительный час в виде бонуса разблокирован.");
			LangArr.Add(TR.TakeSelfie, "Сделать селфи с клоунами");
			LangArr.Add(TR.SelectSlefie, "Выбрать шаблон селфи");
			LangArr.Add(TR.Rate5_Stars, "Поставьте оценку 5 звезд, чтобы разблокировать все шаблоны селфи.");
			LangArr.Add(TR.GetFullGameDes, "Получить полную игру, 6 ночей с новыми трудностями");
			
			// Read by ChangeFontsPhotoBooth in "cam_capSC".
			LangArr.Add(TR.SwitchCam, "переключить камеру");
			LangArr.Add(TR.RetakePic, "Сделать фотографию заново");
			LangArr.Add(TR.Share, "поделиться");
			
			// Menu, Retry, OutOfService, Guide, SwitchMaps and SkipAudio are read by
			// ChangeFontsMainGame; Continue, added above, is also used there.
			LangArr.Add(TR.Menu, "Меню");
			LangArr.Add(TR.Retry, "попробуйте");
			LangArr.Add(TR.OutOfService, "Не работает");
			LangArr.Add(TR.Guide, "руководство");
			LangArr.Add(TR.SwitchMaps, "переключить карты");
			LangArr.Add(TR.SkipAudio, "пропустить звук");												
			
			LangArr.Add(TR.OtherGames, "Другие игры");
			// N1 to N7 give night names; N7 is the extra night. None of them are read within this
			// class.
			LangArr.Add(TR.N1, "Ночь 1");
			LangArr.Add(TR.N2, "Ночь 2");
			LangArr.Add(TR.N3, "Ночь 3");
			LangArr.Add(TR.N4, "Ночь 4");
			LangArr.Add(TR.N5, "Ночь 5");
			LangArr.Add(TR.N6, "Ночь 6");			
			LangArr.Add(TR.N7, "Ночь ада");
			
			// Hint texts keyed H_*; this class only stores them.
			LangArr.Add(TR.H_logi, "Подсказка: Когда приближаются Логи или Сали, спрячьтесь под стол.");
			LangArr.Add(TR.H_longHiding, "Имейте в виду, что если вы будете прятаться слишком долго, могут произойти странные вещи.");
			LangArr.Add(TR.H_keepTrack, "Если вы не сможете уследить за всеми клоунами, они станут более агрессивными.");
			LangArr.Add(TR.H_pogo, "Подсказка: Пого (толстый клоун) не очень любит звук воды.");
			LangArr.Add(TR.H_redButton, "Подсказка: Нажмите на красную кнопку на вашем столе, чтобы проверить находящийся перед вами проход.");
			LangArr.Add(TR.H_energy, "Подсказка: Водяной фонтан, мониторы видеонаблюдения и красное освещение прохода потребляют энергию, поэтому используйте их разумно.");
			LangArr.Add(TR.H_thermo, "Подсказка: Следите за температурой термостата, поскольку она истощает вашу энергию.");
			LangArr.Add(TR.H_puzzle, "Подсказка: Постарайтесь зафиксировать плитки камеры 15, иначе могут происходить странные вещи.");
			LangArr.Add(TR.H_steam, "Подсказка: Следите, чтобы в комнате 8 всегда был пар.");
			LangArr.Add(TR.H_pillar, "Подсказка: Пиктограммы в комнате 6 должны соответствовать пиктограммам в комнате 20 подземного туннеля.");
			
			// Read for the Setting label on the start menu.
			LangArr.Add(TR.ChangeLang, "Изменить язык");
			// Guide_1 to Guide_8 carry their own leading numbers inside the text, so the order of
			// display depends on which key is shown, not on the order of these Add calls.
			LangArr.Add(TR.Guide_1, "1. Спрячьтесь не более, чем на 2-6 секунд, когда приближаются Сали или Логи. Также следите за отверстием канализации перед вами.");
			LangArr.Add(TR.Guide_2, "2. Нажмите красную кнопку на столе, чтобы проверить проход.");
			LangArr.Add(TR.Guide_3, "3. Потеря контроля над одним из клоунов сделает их более агрессивными.");
			LangArr.Add(TR.Guide_4, "4. Зафиксируйте плитки камеры 15 как можно быстрее.");
			LangArr.Add(TR.Guide_5, "5. Температура термостата не должны подниматься выше 35 С или падать ниже 5 С.");
			LangArr.Add(TR.Guide_6, "6. Включите фонтан на 2-6 секунд, когда поблизости Пого (толстый клоун).");
			LangArr.Add(TR.Guide_7, "7. Круговая пиктограмма пара в комнате 8 никогда не должна быть пустой.");
			LangArr.Add(TR.Guide_8, "8. Пиктограммы в комнате 6 должны соответствовать пиктограммам в комнате 20.");
		}
		else if(CurLang == LanguageScary.spa)
		{
			// Spanish. Like every non-English branch, it must contain every key the three
			// ChangeFonts methods index; a key left out throws only when a scene that reads it
			// loads in this language.
			LangArr.Add(TR.Audio_Path, "audio/spa/phone_audio/");
			LangArr.Add(TR.Exit, "Salida");
			LangArr.Add(TR.Norm, "Normal");
			LangArr.Add(TR.Hard, "Difícil");
			LangArr.Add(TR.Extra, "Extras");
			LangArr.Add(TR.Continue, "Continuar");
			LangArr.Add(TR.NewGame, "Nuevo Juego");
			LangArr.Add(TR.LoginFullBefore, "Iniciar sesión y compartir en twitter o facebook para desbloquear el extra “Noche Infernal” gratis.");
			LangArr.Add(TR.LoginFullAfter, "“Noche Infernal” ha sido desbloqueada. El juego debe estar completado antes de jugar el extra “Noche Infernal” para continuar con la historia principal.");
			LangArr.Add(TR.EachNightDes, "Cada noche te enfrentarás a nuevos retos horripilantes en la Tienda de Antigüedades Galnorix.");
			LangArr.Add(TR.LoginOneHourBef, "Inicia sesión y comparte para obtener el bono de hora extra. ");
			LangArr.Add(TR.LoginOneHourAfter, "El bono de hora extra está desbloqueado.");
			LangArr.Add(TR.TakeSelfie, "Tómate una Selfie con los Payasos.");
			LangArr.Add(TR.SelectSlefie, "Selecciona una plantilla de selfie");
			LangArr.Add(TR.Rate5_Stars, "Califica con 5 estrellas para obtener todas las plantillas para el selfie");
			LangArr.Add(TR.GetFullGameDes, "Obtén el juego completo, 6 noches con nuevos desafíos.");
			
			// Photo-booth keys; if one is missing, opening the camera scene in Spanish throws.
			LangArr.Add(TR.SwitchCam, "Cambiar cámara");
			LangArr.Add(TR.RetakePic, "Volver a tomar la foto");
			LangArr.Add(TR.Share, "compartir");
			
			// Main-game keys; ChangeFontsMainGame indexes them whenever SwitchMapHolder is
			// assigned.
			LangArr.Add(TR.Menu, "Menú");
			LangArr.Add(TR.Retry, "Rever");
			LangArr.Add(TR.OutOfService, "Fuera de Servicio");
			LangArr.Add(TR.Guide, "guía");
			LangArr.Add(TR.SwitchMaps, "Cambiar mapas");
			LangArr.Add(TR.SkipAudio, "saltar audio ");												
			
			LangArr.Add(TR.OtherGames, "otros juegos");
			LangArr.Add(TR.N1, "Primera noche");
			LangArr.Add(TR.N2, "Segunda noche");
			LangArr.Add(TR.N3, "Tercera noche");
			LangArr.Add(TR.N4, "Cuarta noche");
			LangArr.Add(TR.N5, "Quinta noche");
			LangArr.Add(TR.N6, "Sexta noche");			
			LangArr.Add(TR.N7, "Noche Infernal");
			
			LangArr.Add(TR.H_logi, "Pista: cuando Logi o Sally estén cerca, escóndete debajo del escritorio.");
			LangArr.Add(TR.H_longHiding, "Ten en cuenta que al esconderte por mucho tiempo hace que sucedan cosas extrañas.");
			LangArr.Add(TR.H_keepTrack, "Si Fallas al seguir el rastro de todos los payasos los hará mucho más agresivos.");
			LangArr.Add(TR.H_pogo, "Pista: Pogo (el payaso gordo) no le agrada el sonido del agua.");
			LangArr.Add(TR.H_redButton, "Pista: Presiona el botón rojo en tu escritorio para observar el pasillo frente a ti.");
			LangArr.Add(TR.H_energy, "Pista: La fuente de agua, los monitores de seguridad y la luz roja del pasillo consumen energía, úsalos sabiamente.");
			LangArr.Add(TR.H_thermo, "Pista: Observa la temperatura del termostato al mismo tiempo que consume tu energía.");
			LangArr.Add(TR.H_puzzle, "Pista: Intenta arreglar las baldosas en la cámara 15 ya que cosas extrañas pueden suceder.");
			LangArr.Add(TR.H_steam, "Pista: Asegúrate de que la habitación 8 esté siempre llena de vapor.");
			LangArr.Add(TR.H_pillar, "Pista: Los íconos en la habitación 6 deben coincidir con aquellos en la habitación 20 dentro de los túneles subterráneos.");
			
			LangArr.Add(TR.ChangeLang, "Cambiar Idioma");
			LangArr.Add(TR.Guide_1, "1. Escóndete no más de 2 o 6 segundos cuando Sally o Logi estén cerca. Además vigila el hoyo de la alcantarilla que está frente a ti.");
			LangArr.Add(TR.Guide_2, "2. Presiona el botón rojo en el escritorio para mirar el pasillo.");
			LangArr.Add(TR.Guide_3, "3. Perder el rastro de alguno de los payasos los pone más agresivos.");
			LangArr.Add(TR.Guide_4, "4. Arregla las baldosas en la cámara 15 lo más rápido posible.");
			LangArr.Add(TR.Guide_5, "5. El termostato no puede aumentar a más de 35º C o caer a menos de 5º C.");
			LangArr.Add(TR.Guide_6, "6. Enciente la fuente por 2 o 6 segundos cuando Pogo (el payaso gordo) esté cerca.");
			LangArr.Add(TR.Guide_7, "7. El ícono circular de vapor en la habitación 8 no debería estar nunca vacío.");
			LangArr.Add(TR.Guide_8, "8. Los íconos en la habitación 6 deben coincidir con aquellos en la habitación 20.");
		}	
		else if(CurLang == LanguageScary.ch)
		{	
			// Chinese. ChangeFontsStartMenu also sets spacingX to 20 on every start-menu label for
			// this language only.
			LangArr.Add(TR.Audio_Path, "audio/ch/phone_audio/");
			
			LangArr.Add(TR.Exit, "出口");
			LangArr.Add(TR.Norm, "正常");
			LangArr.Add(TR.Hard, "难");
			// This value begins with a space, which becomes part of the label text.
			LangArr.Add(TR.Extra, " 附加任务");
			LangArr.Add(TR.Continue, "继续游戏");
			LangArr.Add(TR.NewGame, "新游戏");
			LangArr.Add(TR.LoginFullBefore, "登录并在推特或脸书上分享游戏，便可免费解锁附加任务“地狱之夜”。");
			LangArr.Add(TR.LoginFullAfter, "“地狱之夜”已解锁完成。在开始体验附加任务“地狱之夜”之前，你必须完成该游戏，因为这个附加任务也是游戏故事主线的一部分。");
			LangArr.Add(TR.EachNightDes, "每晚，在Zoolax古董店你都将面临全新的令人感到恐怖的挑战。");
			LangArr.Add(TR.LoginOneHourBef, "登录并分享就能获得额外小时数的奖励。");
			LangArr.Add(TR.LoginOneHourAfter, "已解锁额外小时数的奖励。");
			LangArr.Add(TR.TakeSelfie, "和这些小丑们来张自拍。");
			LangArr.Add(TR.SelectSlefie, "选择自拍模板");
			LangArr.Add(TR.Rate5_Stars, "获得5星以解锁全部的自拍模板。");
			LangArr.Add(TR.GetFullGameDes, "获取完整的游戏，体验6个晚上全新的挑战。");
			
			LangArr.Add(TR.SwitchCam, "切换摄像机");
			LangArr.Add(TR.RetakePic, "重取照片");
			LangArr.Add(TR.Share, "分享");
			
			LangArr.Add(TR.Menu, "菜单");
			LangArr.Add(TR.Retry, "重试");
			LangArr.Add(TR.OutOfService, "无法服务");
			LangArr.Add(TR.Guide, "指导");
			LangArr.Add(TR.SwitchMaps, "切换地图");
			LangArr.Add(TR.SkipAudio, "跳过音频");												
			
			LangArr.Add(TR.OtherGames, "其他游戏");
			LangArr.Add(TR.N1, "第 1 晚");
			LangArr.Add(TR.N2, "第 2 晚");
			LangArr.Add(TR.N3, "第 3 晚");
			LangArr.Add(TR.N4, "第 4 晚");
			LangArr.Add(TR.N5, "第 5 晚");
			LangArr.Add(TR.N6, "第 6 晚");			
			LangArr.Add(TR.N7, "地狱之夜");
			
			LangArr.Add(TR.H_logi, "提示：当Logi或者Sally靠近时，要躲在桌子底下。");
			LangArr.Add(TR.H_longHiding, "要记住，如果你躲得时间太长就会发生奇怪的事情。");
			LangArr.Add(TR.H_keepTrack, "如果你无法追踪到全部的小丑们，就会使他们更具攻击性。");
			LangArr.Add(TR.H_pogo, "提示：Pogo（那个胖胖的小丑）讨厌水的声音。");
			LangArr.Add(TR.H_redButton, "提示：点击桌面的红色按钮来检查你面前的走廊。");
			LangArr.Add(TR.H_energy, "提示：喷泉、安全监视器和走廊的红灯都会消耗能量，所以谨慎使用。");
			LangArr.Add(TR.H_thermo, "提示：当恒温器消耗你能量时，请注意观察恒温器的温度。");
			LangArr.Add(TR.H_puzzle, "提示：请安装好15号摄像机处的瓷砖，因为奇怪的事情可能会发生。");
			LangArr.Add(TR.H_steam, "提示：确保8号房间充满水蒸汽。");
			LangArr.Add(TR.H_pillar, "提示：在地下通道内，6号房间的图标必须和20号房间的图标相匹配。");
			
			LangArr.Add(TR.ChangeLang, " 改变语言");
			// The \t escapes in Guide_1 and Guide_3 put tab characters into the text.
			LangArr.Add(TR.Guide_1, "1.\t当Sally 或Logi靠近时，你躲起来的时间不能超过6秒，并且要注意观察你面前的下水道口。");
			LangArr.Add(TR.Guide_2, "2. 点击桌面的红色按钮来检查走廊。");
			LangArr.Add(TR.Guide_3, "3.\t失去对任意一个小丑的追踪都会使他们更具攻击性。");
			LangArr.Add(TR.Guide_4, "4. 尽快安装好15号摄像机处的瓷砖。");
			LangArr.Add(TR.Guide_5, "5. 恒温器的温度不能高于35度或低于5度。");
			LangArr.Add(TR.Guide_6, "6. 当波戈（那个胖小丑）在你附近时，你可以打开2-6分钟的喷泉。");
			LangArr.Add(TR.Guide_7, "7. 8号房间里水蒸气的圆形图标不能为空。");
			LangArr.Add(TR.Guide_8, "8. 6号房间的图标必须与20号房间匹配。");
		}
		else if(CurLang == LanguageScary.ita)
		{
			// Italian. The order of Add calls inside a branch does not matter, since lookups go by
			// key.
			LangArr.Add(TR.Audio_Path, "audio/ita/phone_audio/");
			LangArr.Add(TR.Exit, "Esci");
			LangArr.Add(TR.Norm, "Normale");
			LangArr.Add(TR.Hard, "Difficile");
			LangArr.Add(TR.Extra, "Extra");
			LangArr.Add(TR.Continue, "Continua");
			LangArr.Add(TR.NewGame, "Nuovo Gioco");
			LangArr.Add(TR.LoginFullBefore, "Accedi e condividi su facebook o twitter per sbloccare gratuitamente l'extra “Notte Dell'Inferno”.");
			LangArr.Add(TR.LoginFullAfter, "“Notte Dell'Inferno” è sbloccato. Il gioco deve essere completato prima di giocare all'extra “Notte dell'Inferno” poiché è successivo alla trama principale.");
			LangArr.Add(TR.EachNightDes, "Ogni notte affronterai nuove sfide terrificanti nel negozio di antiquariato Galnorix.");
			LangArr.Add(TR.LoginOneHourBef, " Accedi e condividi per ottenere il bonus orario extra.");
			LangArr.Add(TR.LoginOneHourAfter, "Il bonus orario extra è sbloccato.");
			LangArr.Add(TR.TakeSelfie, "Scatta un selfie coi Clown");
			LangArr.Add(TR.SelectSlefie, "Seleziona modello selfie");
			LangArr.Add(TR.Rate5_Stars, "Vota con 5 stelle per sbloccare tutti i modelli di selfie.");
			LangArr.Add(TR.GetFullGameDes, "Ottieni il gioco completo, 6 notti con nuove sfide");
			
			LangArr.Add(TR.SwitchCam, "Cambia fotocamera");
			LangArr.Add(TR.RetakePic, "Scatta nuovamente l'immagine");
			LangArr.Add(TR.Share, "Condividi");
			
			// The Menu key is matched to a BlackOver label whose parent is "menu_btn".
			LangArr.Add(TR.Menu, "Menu");
			LangArr.Add(TR.Retry, "Riprova");
			LangArr.Add(TR.OutOfService, "Fuori servizio");
			LangArr.Add(TR.Guide, "guida");
			LangArr.Add(TR.SwitchMaps, "Cambia mappe");
			LangArr.Add(TR.SkipAudio, "spegni audio");												
			
			LangArr.Add(TR.OtherGames, "Altri gioci");
			LangArr.Add(TR.N1, "Notte uno");
			LangArr.Add(TR.N2, "Notte due");
			LangArr.Add(TR.N3, "Notte tre");
			LangArr.Add(TR.N4, "Notte quattro");
			LangArr.Add(TR.N5, "Notte cinque");
			LangArr.Add(TR.N6, "Notte sei");			
			LangArr.Add(TR.N7, "Notte dell'inferno");
			
			LangArr.Add(TR.H_logi, "Suggerimento: Quando Logi o Sally sono nelle vicinanze, nasconditi sotto la scrivania.");
			LangArr.Add(TR.H_longHiding, "Tieni a mente che nascondersi per troppo tempo fa accadere le cose strane.");
			LangArr.Add(TR.H_keepTrack, "Fallire nel tenere traccia di tutti i clown li renderà più aggressivi.");
			LangArr.Add(TR.H_pogo, "Suggerimento: Pogo (il clown grasso) non è un grande fan del suono dell'acqua.");
			LangArr.Add(TR.H_redButton, "Suggerimento: premi il pulsante rosso sulla tua scrivania per controllare il corridoio di fronte a te.");
			LangArr.Add(TR.H_energy, "Suggerimento: La fontana d'acqua, i monitor di sicurezza e la luce rossa del corridoio consumano energia, quindi utilizzali con saggezza.");
			LangArr.Add(TR.H_thermo, "Suggerimento: Guardare la temperatura del termostato mentre si prosciuga la tua energia.");
			LangArr.Add(TR.H_puzzle, "Suggerimento: tentare di riparare le piastrelle nella camera 15 può far accadere cose strane.");
			LangArr.Add(TR.H_steam, "Suggerimento: Assicurati che la sala 8 sia sempre piena di vapore.");
			LangArr.Add(TR.H_pillar, "Suggerimento: Le icone nella stanza 6 devono combaciare con quelle nella stanza 20 nei tunnel sotterranei.");
			
			LangArr.Add(TR.ChangeLang, "Cambia Lingua");
			LangArr.Add(TR.Guide_1, "1. Nasconditi per non più di 2 - 6 secondi quando Sally o Logi sono nelle vicinanze. Inoltre, guarda il buco della fogna di fronte a te.");
			LangArr.Add(TR.Guide_2, "2. Premi il pulsante rosso sulla scrivania per controllare il corridoio.");
			LangArr.Add(TR.Guide_3, "3. Perdere traccia di qualsiasi clown li rende più aggressivi.");
			LangArr.Add(TR.Guide_4, "4. Fissare le piastrelle nella camera 15 il più presto possibile.");
			LangArr.Add(TR.Guide_5, "5. Il termostato non deve superare i 35 C o andare sotto i 5 C.");
			LangArr.Add(TR.Guide_6, "6. Accendere la fontana da 2 a 6 secondi quando Pogo (il clown grasso) è nelle vicinanze.");
			LangArr.Add(TR.Guide_7, "7. L'icona circolare del vapore nella camera 8 non dovrebbe mai essere vuota.");
			LangArr.Add(TR.Guide_8, "8. Le icone nella camera 6 deve corrispondere a quella nella camera 20.");
		}
		else if(CurLang == LanguageScary.por)
		{
			// Portuguese; its audio folder follows the enum name, "por".
			LangArr.Add(TR.Audio_Path, "audio/por/phone_audio/");

			LangArr.Add(TR.Exit, "Sair");
			LangArr.Add(TR.Norm, "Normal");
			LangArr.Add(TR.Hard, "Difícil");
			LangArr.Add(TR.Extra, "Extra");
			LangArr.Add(TR.Continue, "Continuar");
			LangArr.Add(TR.NewGame, "Novo Jogo");
			LangArr.Add(TR.LoginFullBefore, "Faça login e compartilhe no Twitter ou no Facebook  para desbloquear o extra “Noite do Inferno” gratuitamente");
			LangArr.Add(TR.LoginFullAfter, "“Noite do Inferno” está desbloqueado. O jogo deve ser completado antes de jogar o extra “Noite do Inferno”, pois ele segue a linha do tempo principal.");
			LangArr.Add(TR.EachNightDes, "Toda noite, você irá enfrentar novos desafios horripilantes na Lojas de Antiguidades da Galnorix.");
			LangArr.Add(TR.LoginOneHourBef, "Faça login e compartilhe para obter o bônus hora extra.");
			LangArr.Add(TR.LoginOneHourAfter, "O bonus hora extra foi desbloqueado.");
			LangArr.Add(TR.TakeSelfie, "Tire uma selfie com os Palhaços");
			LangArr.Add(TR.SelectSlefie, "Escolha a paisagem da selfie");
			LangArr.Add(TR.Rate5_Stars, "Avalie 5 estrelas para desbloquear todas as paisagens de selifes.");
			LangArr.Add(TR.GetFullGameDes, "Obtenha o Jogo Completo, 6 noites com novos desafios");
			
			LangArr.Add(TR.SwitchCam, "Alterar câmera");
			LangArr.Add(TR.RetakePic, "Tirar foto novamente");
			LangArr.Add(TR.Share, "Compartilhar");
			
			// The same Menu, Retry and OutOfService keys drive the pause and out-of-service labels
			// in the main scene.
			LangArr.Add(TR.Menu, "Menu");
			LangArr.Add(TR.Retry, "Tentar novamente");
			LangArr.Add(TR.OutOfService, "Fora de serviço");
			LangArr.Add(TR.Guide, "guia");
			LangArr.Add(TR.SwitchMaps, "Alternar entre mapas");
			LangArr.Add(TR.SkipAudio, "Pular áudio");												
			
			LangArr.Add(TR.OtherGames, "Outros jogos");
			LangArr.Add(TR.N1, "Noite Um");
			LangArr.Add(TR.N2, "Noite Dois");
			LangArr.Add(TR.N3, "Noite Três");
			LangArr.Add(TR.N4, "Noite Quatro");
			LangArr.Add(TR.N5, "Noite Cinco");
			LangArr.Add(TR.N6, "Noite Seis");			
			LangArr.Add(TR.N7, "Noite do Inferno");
			
			LangArr.Add(TR.H_logi, "Dica: Quando Logi ou Sally estiverem por perto, esconda-se debaixo da mesa.");
			LangArr.Add(TR.H_longHiding, "Tenha em mente que se esconder por muito tempo faz coisas estranhas acontecerem.");
			LangArr.Add(TR.H_keepTrack, "Falhar em rastrear todos os palhaços os deixará mais agressivos.");
			LangArr.Add(TR.H_pogo, "Dica: Pogo (o palhaço gordo) não é muito fã do barulho da água.");
			LangArr.Add(TR.H_redButton, "Dica: Pressione o botão vermelho na sua mesa para verificar o corredor à sua frente.");
			LangArr.Add(TR.H_energy, "Dica: a fonte de água, os monitores de segurança e a luz vermelha do corredor consomem energia. Use-as sabiamente.");
			LangArr.Add(TR.H_thermo, "Dica: observe a temperatura do termostato, pois ele drena sua energia.");
			LangArr.Add(TR.H_puzzle, "Dica: tente arrumar os azulejos na camera 15, pois do contrário coisas estranhas podem acontecer.");
			LangArr.Add(TR.H_steam, "Dica: certifique-se que a sala 8 esteja sempre vaporizada.");
			LangArr.Add(TR.H_pillar, "Dica: os ícones na sala 6 devem combinar com os da sala 20 dentro dos túneis subterrâneos.");
			
			LangArr.Add(TR.ChangeLang, "Mudar Idioma");
			LangArr.Add(TR.Guide_1, "1. Esconda-se por não mais do que 2 a 6 segundos quando a Sally ou o Logi estiverem por perto. Além disso, observe o buraco do esgoto à sua frente.");
			LangArr.Add(TR.Guide_2, "2. Pressione o botão vermelho da mesa para verificar o corredor.");
			LangArr.Add(TR.Guide_3, "3. Perder qualquer palhaço de vista os deixa mais agressivos.");
			LangArr.Add(TR.Guide_4, "4. Arrume os azulejos da camera 15 o quanto antes.");
			LangArr.Add(TR.Guide_5, "5. O termostato não deve ficar acima de 35 graus nem abaixo de 5 graus.");
			LangArr.Add(TR.Guide_6, "6. Ligue a fonte entre 2 a 6 segundos quando o Pogo (o palhaço gordo) estiver por perto.");
			LangArr.Add(TR.Guide_7, "7. O ícone circular do vapor na sala 8 nunca deve ficar vazia.");
			LangArr.Add(TR.Guide_8, "8. Os ícones na sala 6 devem combinar com os da sala 20.");
		}
		else if(CurLang == LanguageScary.fr)
		{
			// French; the start menu reads Continue, Exit and NewGame from this block.
			LangArr.Add(TR.Audio_Path, "audio/fr/phone_audio/");
			
			LangArr.Add(TR.Exit, "Quitter");
			LangArr.Add(TR.Norm, "Normal");
			LangArr.Add(TR.Hard, "Difficile");
			LangArr.Add(TR.Extra, "Extras");
			LangArr.Add(TR.Continue, "Continue");
			LangArr.Add(TR.NewGame, "Nouveau Jeu");
			LangArr.Add(TR.LoginFullBefore, "Connectez-vous à Twitter ou Facebook et partagez pour débloquer l’extra Nuit d'Enfer gratuitement");
			LangArr.Add(TR.LoginFullAfter, "Nuit d'Enfer est débloqué. Le jeu doit être complété pour pouvoir jouer à l'extra Nuit d'Enfer, comme il fait suite à l'histoire principale.");
			LangArr.Add(TR.EachNightDes, "Chaque nuit, vous ferez face à de nouveaux défis terrifiants au magasin d'antiquités Galnorix.");
			LangArr.Add(TR.LoginOneHourBef, "Connectez-vous et partagez pour obtenir l’heure supplémentaire bonus:");
			LangArr.Add(TR.LoginOneHourAfter, "l’heure supplémentaire bonus est débloquée.");
			LangArr.Add(TR.TakeSelfie, "Prenez un Selfie avec les Clowns");
			LangArr.Add(TR.SelectSlefie, "Choisissez le modèle de selfie");
			LangArr.Add(TR.Rate5_Stars, "Notez 5 étoiles pour débloquer tous les modèles de selfie.");
			LangArr.Add(TR.GetFullGameDes, "Obtenez le jeu complet, 6 nuits avec de nouveaux défis");
			
			LangArr.Add(TR.SwitchCam, "changer de caméra");
			LangArr.Add(TR.RetakePic, "Reprendre la photo");
			LangArr.Add(TR.Share, "partager");
			
			// Labels for buttons on the in-game overlay, chosen by parent object name in
			// ChangeFontsMainGame.
			LangArr.Add(TR.Menu, "Menu");
			LangArr.Add(TR.Retry, "Recommencer");
			LangArr.Add(TR.OutOfService, "Hors service");
			LangArr.Add(TR.Guide, "guide");
			LangArr.Add(TR.SwitchMaps, "changer de carte");
			LangArr.Add(TR.SkipAudio, "arrêter l’audio");												
			
			LangArr.Add(TR.OtherGames, "autres jeux");
			LangArr.Add(TR.N1, "première nuit");
			LangArr.Add(TR.N2, "deuxième nuit");
			LangArr.Add(TR.N3, "troisième nuit");
			LangArr.Add(TR.N4, "quatrième nuit");
			LangArr.Add(TR.N5, "cinquième nuit");
			LangArr.Add(TR.N6, "sixième nuit");			
			LangArr.Add(TR.N7, "nuit d’enfer");
			
			LangArr.Add(TR.H_logi, "Astuce: Lorsque Logi ou Sally sont proche, il faut se cacher sous le bureau.");
			LangArr.Add(TR.H_longHiding, "Gardez à l'esprit que lorsque vous vous cachez pour longtemps des choses étranges se produisent.");
			LangArr.Add(TR.H_keepTrack, "Mal surveiller les clowns les rend plus agressives.");
			LangArr.Add(TR.H_pogo, "Astuce: Pogo (le gros clown) n’aime pas trop le bruit de l'eau.");
			LangArr.Add(TR.H_redButton, "Astuce: Appuyez sur le bouton rouge sur votre bureau pour surveiller le couloir en face de vous.");
			LangArr.Add(TR.H_energy, "Astuce: La fontaine de l'eau, les moniteurs de sécurité et la lumière rouge du couloir consomment de l'énergie, alors utilisez les judicieusement.");
			LangArr.Add(TR.H_thermo, "Astuce: faites attention à la température du thermostat car il consomme de l’énergie.");
			LangArr.Add(TR.H_puzzle, "Astuce: Essayez de réparer les tuiles de la caméra 15 vu que des choses étranges peuvent se produire.");
			LangArr.Add(TR.H_steam, "Astuce: Assurez-vous que la chambre 8 reste toujours embuée.");
			LangArr.Add(TR.H_pillar, "Astuce: Les icônes de la chambre 6 doivent correspondre à ceux de la chambre 20 dans les tunnels souterrains.");
			
			LangArr.Add(TR.ChangeLang, "Changer la Langue");
			LangArr.Add(TR.Guide_1, "1. Cachez-vous pour pas plus de 2 à 6 secondes lorsque Sally ou Logi sont proches. Il faut aussi faire attention au trou d'égout en face de vous.");
			LangArr.Add(TR.Guide_2, "2. Appuyez sur le bouton rouge du bureau pour surveiller le couloir.");
			LangArr.Add(TR.Guide_3, "3. Perdre de vue les clowns les rend plus agressives.");
			LangArr.Add(TR.Guide_4, "4. Réparez les tuiles de la caméra 15 le plus tôt possible.");
			LangArr.Add(TR.Guide_5, "5. Le thermostat ne doit pas dépasser les 35 ° C ou tomber en dessous de 5 ° C.");
			LangArr.Add(TR.Guide_6, "6. Allumez la fontaine pour 2 à 6 secondes lorsque Pogo (le gros clown) est dans les environs.");
			LangArr.Add(TR.Guide_7, "7. L’icône circulaire de la vapeur de la chambre 8 ne devrait jamais être vide.");
			LangArr.Add(TR.Guide_8, "8. Les icônes de la chambre 6 doivent correspondre à ceux de la chambre 20.");
		}
		else if(CurLang == LanguageScary.ger)
		{
			// German; its audio folder is "audio/ger/phone_audio/".
			LangArr.Add(TR.Audio_Path, "audio/ger/phone_audio/");
			
			LangArr.Add(TR.Exit, "Verlassen");
			LangArr.Add(TR.Norm, "Normal");
			LangArr.Add(TR.Hard, "Schwer");
			LangArr.Add(TR.Extra, "Extras");
			LangArr.Add(TR.Continue, "Weiter");
			LangArr.Add(TR.NewGame, "Neues Spiel");
			LangArr.Add(TR.LoginFullBefore, "Melde dich an und teile auf Twitter oder Facebook, um das Extra “Nacht der Hölle” kostenlos freizuschalten");
			LangArr.Add(TR.LoginFullAfter, "“Nacht der Hölle” ist freigeschaltet. Das Spiel muss beendet werden, bevor das Extra “Nacht der Hölle” gespielt werden kann, da es der Handlung folgt.");
			LangArr.Add(TR.EachNightDes, "Jede Nacht werden dir schreckliche Herausforderungen im Galnorix Antiquitätenladen begegnen.");
			LangArr.Add(TR.LoginOneHourBef, "Melde dich an und teile, um die Bonus Extra Stunde zu erhalten:");
			LangArr.Add(TR.LoginOneHourAfter, "Die Bonus Extra Stunde ist freigeschaltet.");
			LangArr.Add(TR.TakeSelfie, "Mache ein Selfie mit den Clowns.");
			LangArr.Add(TR.SelectSlefie, "Wähle ein Selfie Template.");
			LangArr.Add(TR.Rate5_Stars, "Bewerte mit 5 Sternen, um alle Selfie Templates freizuschalten.");
			LangArr.Add(TR.GetFullGameDes, "Hole dir die Vollversion, 6 Nächte mit neuen Herausforderungen.");
			
			LangArr.Add(TR.SwitchCam, "Kamera wechseln");
			LangArr.Add(TR.RetakePic, "Bild erneut aufnehmen ");
			LangArr.Add(TR.Share, "Teilen");
			
			// In arcade mode, the Continue text added above is also combined with the arcade night
			// number for the "fullGameBtn" label.
			LangArr.Add(TR.Menu, "Menü");
			LangArr.Add(TR.Retry, "Nochmal versuchen");
			LangArr.Add(TR.OutOfService, "Außer Betrieb");
			LangArr.Add(TR.Guide, "Karten");
			LangArr.Add(TR.SwitchMaps, "Karten wechseln");
			LangArr.Add(TR.SkipAudio, "Audio überspringen");												
			
			LangArr.Add(TR.OtherGames, "Weitere Spiele");
			LangArr.Add(TR.N1, "Nacht eins");
			LangArr.Add(TR.N2, "Nacht zwei");
			LangArr.Add(TR.N3, "Nacht drei");
			LangArr.Add(TR.N4, "Nacht vier");
			LangArr.Add(TR.N5, "Nacht fünf");
			LangArr.Add(TR.N6, "Nacht sechs");			
			LangArr.Add(TR.N7, "Nacht der Hölle");
			
			LangArr.Add(TR.H_logi, "Tipp: Wenn Logi oder Sally in der Nähe ist, verstecke dich unter dem Schreibtisch.");
			LangArr.Add(TR.H_longHiding, "Denke daran, dass eigenartige Dinge passieren, wenn du dich zu lang versteckst.");
			LangArr.Add(TR.H_keepTrack, "Wenn du nicht auf alle Clowns aufpasst, werden sie noch aggressiver.");
			LangArr.Add(TR.H_pogo, "Tipp: Pogo (der dicke Clown) ist kein großer Fan von Wasser-Geräuschen. ");
			LangArr.Add(TR.H_redButton, "Tipp: Drücke den roten Knopf auf dem Schreibtisch, um den Flur vor dir zu prüfen.");
			LangArr.Add(TR.H_energy, "Tipp: Der Brunnen, Sicherheitsbildschirme und das rote Licht im Flur verbrauchen Energie, also nutze sie weise.");
			LangArr.Add(TR.H_thermo, "Tipp: Achte auf die Temperatur des Thermostats, da sie dir deine Energie entzieht.");
			LangArr.Add(TR.H_puzzle, "Tipp: Versuche, die Fliesen in Kamera 15 zu befestigen, eigenartige Dinge könnten passieren.");
			LangArr.Add(TR.H_steam, "Tipp: Stelle sicher, dass es in Raum 8 immer dampft.");
			LangArr.Add(TR.H_pillar, "Tipp: Symbole in Raum 6 müssen mit denen in Raum 20 in den unterirdischen Tunneln übereinstimmen.");
			
			LangArr.Add(TR.ChangeLang, "Sprache ändern ");
			LangArr.Add(TR.Guide_1, "1. Verstecke dich nicht länger als 2 bis 6 Sekunden, wenn Sally oder Logi in der Nähe sind. Behalte außerdem das Loch des Kanals vor dir im Auge.");
			LangArr.Add(TR.Guide_2, "2. Drücke den roten Knopf auf dem Schreibtisch, um den Flur zu überprüfen.");
			LangArr.Add(TR.Guide_3, "3. Wenn du einen Clown aus den Augen verlierst, wird er aggressiver.");
			LangArr.Add(TR.Guide_4, "4. Repariere die Fliesen in Kamera 15 so schnell wie möglich.");
			LangArr.Add(TR.Guide_5, "5. Das Thermostat sollte nicht über 35°C steigen oder unter 5°C fallen.");
			LangArr.Add(TR.Guide_6, "6. Schalte den Brunnen für 2 bis 6 Sekunden ein, wenn Pogo (der dicke Clown) in der Nähe ist.");
			LangArr.Add(TR.Guide_7, "7. Das runde Symbol für den Dampf in Raum 8 sollte nie leer sein.");
			LangArr.Add(TR.Guide_8, "8. Symbole in Raum 6 müssen mit denen in Raum 20 übereinstimmen.");
		}
		else if(CurLang == LanguageScary.indo)
		{
			// Indonesian; the folder name "indo" is the enum value name, not a two-letter code.
			LangArr.Add(TR.Audio_Path, "audio/indo/phone_audio/");
			LangArr.Add(TR.Exit, "Keluar");
			LangArr.Add(TR.Norm, "Normal");
			LangArr.Add(TR.Hard, "Sulit");
			LangArr.Add(TR.Extra, " Tambahan");
			LangArr.Add(TR.Continue, "Lanjutkan");
			LangArr.Add(TR.NewGame, "Permainan Baru");
			// The \" escapes put literal double quotes into the text.
			LangArr.Add(TR.LoginFullBefore, "Masuk  dan berbagi di twitter atau facebook untuk membuka tambahan \"Malam Neraka\" gratis");
			LangArr.Add(TR.LoginFullAfter, "Malam Neraka adalah permainan terkunci. Permainan harus diselesaikan sebelum bermain tambahan\" Malam Neraka \"karena permainan ini mengikuti jalan cerita utama.");
			LangArr.Add(TR.EachNightDes, "Setiap malam, Anda akan menghadapi tantangan mengerikan baru di Toko Antik Galnorix.");
			LangArr.Add(TR.LoginOneHourBef, "Masuk dan berbagi untuk mendapatkan bonus jam tambahan:");
			LangArr.Add(TR.LoginOneHourAfter, "Bonus jam tambahan terkunci.");
			LangArr.Add(TR.TakeSelfie, "Slefie dengan Badut");
			LangArr.Add(TR.SelectSlefie, "Pilih Template selfie");
			LangArr.Add(TR.Rate5_Stars, "Bintang Tingkat 5 untuk membuka semua template selfie.");
			LangArr.Add(TR.GetFullGameDes, "Dapatkan permainan secara Penuh, 6 malam dengan tantangan baru");
			
			LangArr.Add(TR.SwitchCam, "hidupkan kamera");
			LangArr.Add(TR.RetakePic, "ambil kembali gambar");
			LangArr.Add(TR.Share, "berbagi");
			
			LangArr.Add(TR.Menu, "menu");
			LangArr.Add(TR.Retry, "Coba Lagi");
			LangArr.Add(TR.OutOfService, "Keluar dari layanan");
			LangArr.Add(TR.Guide, "Panduan");
			LangArr.Add(TR.SwitchMaps, "beralih peta");
			LangArr.Add(TR.SkipAudio, "lewati audio");												
			
			LangArr.Add(TR.OtherGames, "permainan lainnya");
			LangArr.Add(TR.N1, "malam satu");
			LangArr.Add(TR.N2, "malam Dua");
			LangArr.Add(TR.N3, "malam Tiga");
			LangArr.Add(TR.N4, "malam Empat");
			LangArr.Add(TR.N5, "malam Lima");
			LangArr.Add(TR.N6, "malam Enam");			
			LangArr.Add(TR.N7, "malam neraka");
			
			LangArr.Add(TR.H_logi, "Petunjuk: Ketika Logi atau Sally mendekati, bersembunyi di bawah meja.");
			LangArr.Add(TR.H_longHiding, "Perlu diingat bahwa sembunyi terlalu lama membuat hal-hal aneh terjadi.");
			LangArr.Add(TR.H_keepTrack, "Gagal untuk melacak semua badut akan membuat mereka lebih agresif.");
			LangArr.Add(TR.H_pogo, "Petunjuk: Pogo (badut gemuk) adalah bukan penggemar besar dari bunyi air.");
			LangArr.Add(TR.H_redButton, "Petunjuk: Tekan tombol merah di meja Anda untuk memeriksa lorong di depan Anda.");
			LangArr.Add(TR.H_energy, "Petunjuk: air mancur, monitor keamanan dan lampu merah dalam lorong mengkonsumsi energi, jadi gunakan dengan bijaksana.");
			LangArr.Add(TR.H_thermo, "Petunjuk: Perhatikan suhu thermostat karena itu menguras energi Anda.");
			LangArr.Add(TR.H_puzzle, "Petunjuk: Cobalah untuk memperbaiki ubin di kamera 15 karena hal-hal aneh bisa terjadi.");
			LangArr.Add(TR.H_steam, "Petunjuk: Pastikan kamar 8 selalu beruap.");
			LangArr.Add(TR.H_pillar, "Petunjuk: Ikon di ruangan 6 harus sesuai dengan ruang 20 dalam terowongan bawah tanah.");
			
			LangArr.Add(TR.ChangeLang, "Ganti bahasa");
			LangArr.Add(TR.Guide_1, "1. Sembunyi tidak lebih dari 2-6 detik ketika Sally atau Logi mendekati. Juga, perhatikan lubang selokan di depan Anda.");
			LangArr.Add(TR.Guide_2, "2. Tekan Tombol merah meja untuk memeriksa lorong.");
			LangArr.Add(TR.Guide_3, "3. Kehilangan lacakan badut apapun membuat mereka lebih agresif.");
			LangArr.Add(TR.Guide_4, "4. Perbaiki ubin di kamera 15 sesegera mungkin.");
			LangArr.Add(TR.Guide_5, "5. Termostat tidak boleh naik di atas 35 C atau jatuh di bawah 5 C.");
			LangArr.Add(TR.Guide_6, "6. Hidupkan air mancur selama 2-6 detik ketika Pogo (badut lemak) berada di sekitar.");
			LangArr.Add(TR.Guide_7, "7. Ikon ia[ melingkar di ruangan 8 tidak boleh kosong.");
			LangArr.Add(TR.Guide_8, "8. Ikon di kamar 6 harus sesuai dengan yang ada di kamar 20.");
		}	
		else if(CurLang == LanguageScary.fi)
		{
			// Finnish; the same keys as the other non-English branches, each added once.
			LangArr.Add(TR.Audio_Path, "audio/fi/phone_audio/");
			LangArr.Add(TR.Exit, "Poistu");
			LangArr.Add(TR.Norm, "Normaali");
			LangArr.Add(TR.Hard, "Vaikea");
			LangArr.Add(TR.Extra, "Ekstrat");
			LangArr.Add(TR.Continue, "Jatka");
			LangArr.Add(TR.NewGame, "Uusi peli");
			LangArr.Add(TR.LoginFullBefore, "Kirjaudu sisään ja jaa Twitterissä tai Facebookissa avataksesi “Helvetillinen yö” -ekstran ilmaiseksi");
			LangArr.Add(TR.LoginFullAfter, "“Helvetillinen yö” on avattu. Pelin pitää olla suoritettuna ennen “Helvetillinen yö” -ekstran pelaamista, sillä se seuraa pääpelin tarinaa.");
			LangArr.Add(TR.EachNightDes, "Joka yö kohtaat uusia kauhistuttavia haasteita Galnorix Antiikkikaupassa.");
			LangArr.Add(TR.LoginOneHourBef, "Kirjaudu sisään ja jaa saadaksesi ekstratunti -bonuksen:");
			LangArr.Add(TR.LoginOneHourAfter, "Ekstratunti -bonus on avattu.");
			LangArr.Add(TR.TakeSelfie, "Ota selfie klovnien kanssa.");
			LangArr.Add(TR.SelectSlefie, "Valitse selfiemalli");
			LangArr.Add(TR.Rate5_Stars, "Arvostele viidellä tähdellä avataksesi kaikki selfiemallit");
			LangArr.Add(TR.GetFullGameDes, "Saat koko pelin, kuusi yötä uusilla haasteilla");
			
			LangArr.Add(TR.SwitchCam, "Vaihda kameraa");
			LangArr.Add(TR.RetakePic, "Ota uusi kuva");
			LangArr.Add(TR.Share, "Jaa");
			
			// Read by the main scene's menu label in Finnish.
			LangArr.Add(TR.Menu, "Valikko");
			LangArr.Add(TR.Retry, "Yritä uudelleen");
			LangArr.Add(TR.OutOfService, "Pois käytöstä");
			LangArr.Add(TR.Guide, "Ohje");
			LangArr.Add(TR.SwitchMaps, "Vaihda karttaa");
			LangArr.Add(TR.SkipAudio, "Ohita ääni");												
			
			LangArr.Add(TR.OtherGames, "Muut pelit");
			LangArr.Add(TR.N1, "Yö yksi");
			LangArr.Add(TR.N2, "Yö kaksi");
			LangArr.Add(TR.N3, "Yö kolme");
			LangArr.Add(TR.N4, "Yö neljä");
			LangArr.Add(TR.N5, "Yö viisi");
			LangArr.Add(TR.N6, "Yö kuusi");			
			LangArr.Add(TR.N7, "Helvetillinen yö");
			
			LangArr.Add(TR.H_logi, "Vihje: Kun Logi tai Sally on lähellä, piiloudu pöydän alle.");
			LangArr.Add(TR.H_longHiding, "Muista, että ollessasi liian pitkään piilossa, outoja asioita alkaa tapahtua");
			LangArr.Add(TR.H_keepTrack, "Epäonnistuminen kaikkien klovnien seuraamisessa saa heidät entistä aggressiivisemmiksi.");
			LangArr.Add(TR.H_pogo, "Vihje: Pogo (lihava klovni) ei erityisemmin pidä veden äänestä.");
			LangArr.Add(TR.H_redButton, "Vihje: Paina punaista nappia pöydälläsi tarkistaaksesi edessäsi olevan käytävän.");
			LangArr.Add(TR.H_energy, "Vihje: suihkulähde, turvakamerat ja käytävän punainen valo kuluttavat energiaa, joten käytä niitä viisaasti.");
			LangArr.Add(TR.H_thermo, "Vihje: Tarkkaile termostaatin lämpötilaa, sillä se voi kuluttaa energiaasi.");
			LangArr.Add(TR.H_puzzle, "Vihje: Yritä korjata laatat kamerassa 15, koska outoja asioita voi tapahtua.");
			LangArr.Add(TR.H_steam, "Vihje: Huolehdi, että huone 8 on aina höyryinen.");
			LangArr.Add(TR.H_pillar, "Vihje: Huoneen 6 ikonit täytyy täsmätä ikoneihin huoneessa 20, jossa on maanalaiset tunnelit.");
			
			LangArr.Add(TR.ChangeLang, "Vaihda kieltä");
			LangArr.Add(TR.Guide_1, "1. Älä piiloudu kauempaa kuin 2-6 sekuntia Sallyn tai Login ollessa lähellä. Vahdi myös viemäriaukkoa edessäsi.");
			LangArr.Add(TR.Guide_2, "2. Paina pöydän punaista nappia tarkistaaksesi käytävän.");
			LangArr.Add(TR.Guide_3, "3. Minkä tahansa klovnin kadottaminen tekee niistä entistä aggressiivisempia.");
			LangArr.Add(TR.Guide_4, "4. Korjaa laatat kamerassa 15 niin pian kuin mahdollista.");
			LangArr.Add(TR.Guide_5, "5. Termostaatin lämpötila ei saisi nousta yli 35 C tai pudota alle 5 C.");
			LangArr.Add(TR.Guide_6, "6. Avaa suihkulähde 2-6 sekunniksi Pogon (lihavan klovnin) ollessa lähellä.");
			LangArr.Add(TR.Guide_7, "7. Höyryn pyöreä ikoni huoneessa 8 ei saisi ikinä olla tyhjä.");
			LangArr.Add(TR.Guide_8, "8. Huoneen 6 ikonit tulee täsmätä huoneen 20 ikoneihin.");
		}	
		else if(CurLang == LanguageScary.ja)
		{
			// Japanese. No letter-spacing change applies here, because ChangeFontsStartMenu checks
			// only for Chinese.
			LangArr.Add(TR.Audio_Path, "audio/ja/phone_audio/");
			
			LangArr.Add(TR.Exit, "出口");
			LangArr.Add(TR.Norm, "ノーマル");
			LangArr.Add(TR.Hard, "難しいです");
			LangArr.Add(TR.Extra, "エクストラ");
			LangArr.Add(TR.Continue, "続ける");
			LangArr.Add(TR.NewGame, "新しいゲーム");
			LangArr.Add(TR.LoginFullBefore, "無料で“ナイト・オブ・ヘル”を解除するためにTwitterまたはFacebookにログインしてシェア");
			LangArr.Add(TR.LoginFullAfter, "“ナイト・オブ・ヘル”が解除された。このゲームは“ナイト・オブ・ヘル”をプレイする前に筋書きの順序としてクリアしなければならない。");
			LangArr.Add(TR.EachNightDes, "毎夜、ズーラックス・アンティークショップで新たな恐ろしい問題に直面するだろう。");
			LangArr.Add(TR.LoginOneHourBef, "ログイン&シェアをしてボーナス時間をゲット");
			LangArr.Add(TR.LoginOneHourAfter, "ボーナス時間解除");
			LangArr.Add(TR.TakeSelfie, "クラウン達と自撮り");
			LangArr.Add(TR.SelectSlefie, "自撮りテンプレートを選択");
			LangArr.Add(TR.Rate5_Stars, "星５つ評価で全ての自撮りテンプレートを解除");
			LangArr.Add(TR.GetFullGameDes, "全ゲーム、6夜と新しい問題を獲得");
			
			LangArr.Add(TR.SwitchCam, "カメラ切り替え");
			LangArr.Add(TR.RetakePic, "撮り直し");
			LangArr.Add(TR.Share, "シェア");
			
			// In-game labels for Japanese, read only in "mainScene".
			LangArr.Add(TR.Menu, "メニュー");
			LangArr.Add(TR.Retry, "やり直す");
			LangArr.Add(TR.OutOfService, "使用不可");
			LangArr.Add(TR.Guide, "ガイド");
			LangArr.Add(TR.SwitchMaps, "地図切り替え");
			LangArr.Add(TR.SkipAudio, "オーディオをスキップ");												
			
			LangArr.Add(TR.OtherGames, "他のゲーム");
			LangArr.Add(TR.N1, "1夜目");
			LangArr.Add(TR.N2, "2夜目");
			LangArr.Add(TR.N3, "3夜目");
			LangArr.Add(TR.N4, "4夜目");
			LangArr.Add(TR.N5, "5夜目");
			LangArr.Add(TR.N6, "6夜目");			
			LangArr.Add(TR.N7, "ナイト・オブ・ヘル");
			
			LangArr.Add(TR.H_logi, "ヒント：ロギーかサリーが近くに来た時は、デスクの下に隠れる。");
			LangArr.Add(TR.H_longHiding, " 隠れすぎはおかしなことが起こる原因になると覚えておくように。");
			LangArr.Add(TR.H_keepTrack, "クラウン達の動向追跡に失敗すると、彼らは攻撃的になるだろう。");
			LangArr.Add(TR.H_pogo, "ヒント：ポギー(太ったクラウン)は水の音を嫌がる。");
			LangArr.Add(TR.H_redButton, "ヒント：デスクの上にある赤いボタンを押して君の前にある廊下を確認しておくように。");
			LangArr.Add(TR.H_energy, "ヒント：噴水、セキュリティーモニター、そして廊下の赤いライトはエネルギーを消耗させる。賢く使うように。");
			LangArr.Add(TR.H_thermo, "ヒント：温度自動調節器の温度がエネルギーを消耗するので気をつけるように");
			LangArr.Add(TR.H_puzzle, "ヒント：万が一おかしなことが起きた場合は15カメラのタイルの修復を試すように。");
			LangArr.Add(TR.H_steam, "ヒント：8番部屋は常に多湿にしておくこと。");
			LangArr.Add(TR.H_pillar, "ヒント：地下のトンネルの中で6番部屋のアイコンは20番部屋のものと一致しなければならない。");
			
			LangArr.Add(TR.ChangeLang, "言語を変える");
			LangArr.Add(TR.Guide_1, "1. サリーかロギーが近寄ってきた時は2〜6秒以上にならない程度に隠れるように。そして前にある下水穴に気をつけるように。");
			LangArr.Add(TR.Guide_2, "2. デスクの赤いボタンを押して廊下の確認をする。");
			LangArr.Add(TR.Guide_3, "3. クラウンを見失うことは彼らを攻撃的にさせる。");
			LangArr.Add(TR.Guide_4, "4. 一刻も早くカメラ15のタイルを修復する。");
			LangArr.Add(TR.Guide_5, "5. 温度自動調節器は35度以下、5度以上であるべき。");
			LangArr.Add(TR.Guide_6, "6. ポギー(太ったクラウン)が近寄ってきたときは、2〜6秒間、噴水を作動させる。");
			LangArr.Add(TR.Guide_7, "7. 8番部屋の蒸気アイコンは絶対に空にならないように。");
			LangArr.Add(TR.Guide_8, "8. 6番部屋のアイコンは20番部屋のものと一致しなけらばいけない。");
		}
		else if(CurLang == LanguageScary.ko)
		{
			// Korean, the last branch. A LanguageScary value matched by none of the branches
			// leaves LangArr empty, and any ChangeFonts lookup then throws KeyNotFoundException.
			LangArr.Add(TR.Audio_Path, "audio/ko/phone_audio/");
			
			LangArr.Add(TR.Exit, "나가기");
			LangArr.Add(TR.Norm, "보통");
			LangArr.Add(TR.Hard, "어려움");
			LangArr.Add(TR.Extra, "추가");
			LangArr.Add(TR.Continue, "계속");
			LangArr.Add(TR.NewGame, "새 게임");
			LangArr.Add(TR.LoginFullBefore, "무료로 추가 “지옥의 밤” 스테지를 열고 페이스북이랑 트위터에 공유하라");
			LangArr.Add(TR.LoginFullAfter, "“지옥의 밤”이 열렸다. 메인스토리라인에 맞게 “지옥의 밤”이전에 모든 게임을 완료해라.");
			LangArr.Add(TR.EachNightDes, "매일 밤,줄락스 앤틱 샵에서 끔찍한 챌린지를 맞딱뜨려라.");
			LangArr.Add(TR.LoginOneHourBef, "로그인 후 추가 보너스시간을 위해 공유해라.");
			LangArr.Add(TR.LoginOneHourAfter, "보너스 시간이 열렸다");
			LangArr.Add(TR.TakeSelfie, "광대와 함께 셀카를 찍어라");
			LangArr.Add(TR.SelectSlefie, "셀카 기본 틀을 골라라");
			LangArr.Add(TR.Rate5_Stars, "평가에 별점 5점으로 모든 셀카 기본 틀을 열어라");
			LangArr.Add(TR.GetFullGameDes, "풀버전으로 업그레이드해서 6일동안 새로운 도전을 맞봐라");
			
			LangArr.Add(TR.SwitchCam, "카메라 바꾸기");
			LangArr.Add(TR.RetakePic, "사진 다시 찍기");
			LangArr.Add(TR.Share, "공유하기");
			
			// Main-scene keys for Korean; OutOfService here is shared by every label in the
			// OutOfService array.
			LangArr.Add(TR.Menu, "메뉴");
			LangArr.Add(TR.Retry, "다시시도");
			LangArr.Add(TR.OutOfService, "서비스 종료");
			LangArr.Add(TR.Guide, "가이드");
			LangArr.Add(TR.SwitchMaps, "맵 변경하기");
			LangArr.Add(TR.SkipAudio, "오디오 스킵하기");												
			
			LangArr.Add(TR.OtherGames, "다른 게임");
			LangArr.Add(TR.N1, "1일 밤");
			LangArr.Add(TR.N2, "2일 밤");
			LangArr.Add(TR.N3, "3일 밤");
			LangArr.Add(TR.N4, "4일 밤");
			LangArr.Add(TR.N5, "5일 밤");
			LangArr.Add(TR.N6, "6일 밤");			
			LangArr.Add(TR.N7, "지옥의 밤");
			
			LangArr.Add(TR.H_logi, "힌트: 루기와 샐리가 근처에 있을 때 책상 밑으로 숨어라.");
			LangArr.Add(TR.H_longHiding, "너무 오래 숨어있다가는 기괴한 일이 생기고 만다.");
			LangArr.Add(TR.H_keepTrack, "광대들을 지속적으로 주시하지 못하면 그들을 더 격분하게 만들 것이다.");
			LangArr.Add(TR.H_pogo, "힌트: 포기(뚱뚱한 광대)는 물소리를 싫어한다.");
			LangArr.Add(TR.H_redButton, "힌트: 당신 앞에있는 복도를 확인하려면 책상위의 빨간 버튼을 눌러라.");
			LangArr.Add(TR.H_energy, "힌트: 식수대, 감시카메라, 복도의 빨간 전조등은 에너지를 소비하니 현명하게 사용해라.");
			LangArr.Add(TR.H_thermo, "힌트: 당신의 에너지가 줄어들 때 온도계를 꼭 확인하라.");
			LangArr.Add(TR.H_puzzle, "힌트: 기괴한 일이 생긴다면 15번 카메라에서 타일을 고쳐라.");
			LangArr.Add(TR.H_steam, "힌트: 8번방이 항상 뜨겁게 유지되는지 확인해라.");
			LangArr.Add(TR.H_pillar, "지하 터널 내부에서 6번방의 아이콘들과 20번방의 아이콘들은 꼭 일치해야한다.");
			
			// Shown on the Setting label when the start menu loads in Korean.
			LangArr.Add(TR.ChangeLang, "언어 변경");
			LangArr.Add(TR.Guide_1, "1. 샐리와 루기가 주변에 있을 때 2초에서 6초 간만 숨어야한다. 또한, 당신 앞에 있는 하수구 구멍을 주시해라.");
			LangArr.Add(TR.Guide_2, "2. 복도확인을 위해 책상위에 있는 빨간 버튼을 눌러라.");
			LangArr.Add(TR.Guide_3, "3. 그 어떤 광대도 시야에서 놓친다면 더 위험해진다.");
			LangArr.Add(TR.Guide_4, "4. 15번 카메라의 타일을 최대한 빨리 고쳐라.");
			LangArr.Add(TR.Guide_5, "5. 온도계는 35도 이상이거나 5도 이하여서는 안된다.");
			LangArr.Add(TR.Guide_6, "6. 포기(뚱뚱한 광대)가 주변에 있을경우 식수대를 2초에서 6초간 틀어라.");
			LangArr.Add(TR.Guide_7, "7. 8번방의 스팀 아이콘이 비어있으면 절대 안된다.");
			LangArr.Add(TR.Guide_8, "8. 6번방의 아이콘과 20번방의 아이콘들은 꼭 일치해야 한다.");
		}	
	}
}
