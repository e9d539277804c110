using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Picks the saved language, fills LangArr with that language's strings, and writes them onto the
/// labels of the current scene. The scene is found by name: "startingMenu", "mainScene" or
/// "cam_capSC". On the start menu it also runs the flag picker.
/// </summary>
public class LocalizationManager : MonoBehaviour {
	
	[HeaderAttribute("Start Scene Objects")]
	public GameObject FreeGame;
	public GameObject FullGame;	
	public GameObject Bonus;
	public GameObject GameDifficulty;		
		
	public GameObject BonusScenePaid;
	
	public GameObject PhotoBooth;	
	public UILabel Setting;
	public UIButton ChangeLang;
	public UILabel Exit;
	
	[HeaderAttribute("Flags")]
	public Transform FlagGroup;
	UISprite[] flagGlows;
	public UISprite[] Flags;
	int curFlagNum = 0;
	
	
	[HeaderAttribute("Main Game OBJ")]
	public UILabel SwitchMapHolder;
	public UILabel GuideL;
	public UILabel SkipAudioL;				
	public UILabel[] OutOfService;
	public UILabel[] BlackOver;
	
	[HeaderAttribute("PhotoBooth")]
	public UILabel SwitchCam;
	public UILabel SharePic;
	public UILabel Retake;
	
	[HideInInspector]
	public LanguageScary CurLanguage = LanguageScary.en;
	LanguageScary CurLang = LanguageScary.en;
	
	/// <summary>
	/// Holds the strings for the current language only, keyed by TR. The dictionary indexer throws
	/// KeyNotFoundException for a missing key, so every TR value read by a ChangeFonts method must
	/// be added in every non-English block.
	/// </summary>
	public Dictionary<TR, string> LangArr;	
	
	string sceneName;
	GameDataManager data;
	
	void OnEnable(){
		data = new GameDataManager();
		CurLang = data.Get_LanguageScaryGame();	
		
		// The table must be built before any ChangeFonts call, since each of them reads LangArr.
		// It is rebuilt on every enable from the language saved at that moment.
		populateLang();
		
		// Start reads sceneName, and Unity runs OnEnable before Start, so the scene name must be
		// stored here.
		sceneName = Application.loadedLevelName;	
		// Only non-English scenes are relabelled, so the labels keep the English text set up in
		// the scene. This is also why the English table holds only a few keys: none of the
		// ChangeFonts methods run for it.
		if (CurLang != LanguageScary.en)
		{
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
	
		
		// The flag picker and the change-language button are wired only on the start menu. The
		// other scenes only need the text set in OnEnable.
		if(sceneName == "startingMenu")
		{	
			//additional things
			EventDelegate showFlag = new EventDelegate(this, "showFlagGroup");			
			EventDelegate.Set(ChangeLang.onClick, showFlag);    		
			
			//get current Lang position
			for(int i = 0; i < Flags.Length; i++)				
			{
				// A flag is matched to the saved language by its GameObject name, which must equal
				// the LanguageScary member name exactly, e.g. "rus" or "ja". If no name matches,
				// every flag stays hidden and curFlagNum stays 0.
				if(Flags[i].gameObject.name == CurLang.ToString())
				{
					Flags[i].enabled = true;
					curFlagNum = i;
				}else{
					Flags[i].enabled = false;
				}
			}
			setupFlagGroup();				
		}
		else if(sceneName == "mainScene")
		{
		}
	}
	
	
	/// <summary>
	/// Click handler for one flag button. It lights only the clicked flag's glow and saves the
	/// language, but the text does not change until the menu is reloaded by showFlagGroup.
	/// </summary>
	void onClickFlagIcon(string name, UISprite _glow)
	{
		for(int i = 0; i < flagGlows.Length; i++)
		{
			if(flagGlows[i] == _glow)
			{
				flagGlows[i].enabled = true;
			}else{
				flagGlows[i].enabled = false;				
			}
		}					
		
		// The button's GameObject name is parsed as a LanguageScary member. A name that is not a
		// member makes Enum.Parse throw ArgumentException, and the language is then not saved.
		LanguageScary lang = (LanguageScary)System.Enum.Parse(typeof(LanguageScary), name);		
		data.Set_LanguageScaryGame(lang);
	}
	
	
	//Toggle flag Holder EventHandler
	void showFlagGroup()
	{	
		if(FlagGroup.gameObject.activeSelf)
		{
			Application.LoadLevel("startingMenu");
		}else{
			FlagGroup.gameObject.SetActive(true);			
		}
	}	
	//Populate and setup the flag
	void setupFlagGroup()
	{
		if(FlagGroup)
		{
			// The group is switched on first, because GetComponentsInChildren without
			// includeInactive skips inactive objects and would return no buttons. It is switched
			// off again once wiring is done.
			FlagGroup.gameObject.SetActive(true);//activate parent		
			//get the bg, because items are child of bg
			Transform bg = FlagGroup.FindChild("bg");	
			UIButton[] buttons = bg.GetComponentsInChildren<UIButton>();
			// flagGlows is sized to the button count and filled in the same order as the buttons.
			// onClickFlagIcon compares against these entries.
			flagGlows = new UISprite[buttons.Length];
			int i = 0;
			foreach(UIButton n in buttons)
			{
				// onClickFlagIcon takes two arguments, so parameters[0] must be the name string
				// and parameters[1] the glow sprite, in that order.
				EventDelegate newTest = new EventDelegate(this, "onClickFlagIcon");				
				newTest.parameters[0].value = n.gameObject.name;
				flagGlows[i] = n.transform.FindChild("Sprite").GetComponent<UISprite>();				
				newTest.parameters[1].value = flagGlows[i];
				// Set replaces any existing onClick handlers, so calling setup again does not
				// stack duplicate handlers.
				EventDelegate.Set(n.onClick, newTest);      		
																
				if(n.gameObject.name == CurLang.ToString())
				{
					flagGlows[i].enabled = true;					
				}else{
					flagGlows[i].enabled = false;					
				}
				i++;
			}
			
			UIButton btn = FlagGroup.FindChild("OK_btn").GetComponent<UIButton>();			
			EventDelegate showFlag = new EventDelegate(this, "showFlagGroup");			
			EventDelegate.Set(btn.onClick, showFlag);      									
			
			// The group stays hidden until showFlagGroup opens it.
			FlagGroup.gameObject.SetActive(false);
		}else{
			Debug.LogError("No Flag Container Prefab");	
		}
	}
	
	/// <summary>
	/// Fills the photo booth's three button labels. All three keys must exist for the current
	/// language.
	/// </summary>
	void ChangeFontsPhotoBooth()
	{
		SwitchCam.text = LangArr[TR.Translate14];
		SharePic.text = LangArr[TR.Translate16];
		Retake.text = LangArr[TR.Translate15];
	}
	
	void ChangeFontsMainGame()
	{			
		// The map, skip and guide labels and the out-of-service labels are set only when
		// SwitchMapHolder is assigned. A scene without it still has its BlackOver labels
		// translated.
		if(SwitchMapHolder)
		{
			SwitchMapHolder.text = LangArr[TR.Translate21];
			SkipAudioL.text = LangArr[TR.Translate22];			
			GuideL.text = LangArr[TR.Translate20];				
		
			foreach(UILabel ii in OutOfService)
			{
				ii.text = LangArr[TR.Translate19];						
			}
		}
		
		// Each BlackOver label is identified by its parent's name, not its own. A label whose
		// parent name matches none of the cases keeps its text.
		if(BlackOver.Length > 0)
		{
			for(int i = 0; i <BlackOver.Length; i++)
			{
				string cur = BlackOver[i].transform.parent.name;
				if(cur == "menu_btn")
				{
					BlackOver[i].text = LangArr[TR.Translate13];
				}else if(cur == "continue_btn"){
					BlackOver[i].text = LangArr[TR.Translate3];	
				}else if(cur == "retry_btn"){
					BlackOver[i].text = LangArr[TR.Translate18];
				}else if(cur == "fullGameBtn" && ArcadeManager.ARCADE_MODE_IS_ON)
				{
					string tmpContinue = LangArr[TR.Translate3];
					int arcadeNight = data.LoadArcadeNight();				
					// The saved arcade night is shown plus one and capped at 99. For example,
					// saved 4 shows "Arcade Night 5", while both 98 and 99 show "Arcade Night 99".
					if(arcadeNight < 99)
					{
						arcadeNight ++;
					}
					
					// The "Arcade Night" suffix is always in English, whatever language is
					// selected. It goes on a second line below the translated Continue caption.
					tmpContinue = tmpContinue + "\nArcade Night "+arcadeNight.ToString();
					BlackOver[i].text = tmpContinue;
				}
			}
		}
	}
	
	/// <summary>
	/// Relabels the start-menu groups that are assigned. The free, full, bonus and paid groups are
	/// switched on so that their labels are found, and they stay on. The difficulty and photo-booth
	/// groups are switched back off afterwards.
	/// </summary>
	void ChangeFontsStartMenu()
	{			
		if(FreeGame)
		{
			// This group is activated so that GetComponentsInChildren can see its labels, which it
			// would skip while they are inactive. It is left active afterwards.
			FreeGame.SetActive(true);
			UILabel[] all_menu = FreeGame.GetComponentsInChildren<UILabel>();
			foreach(UILabel m in all_menu)
			{	
				// Labels are matched by their parent object's name. In this group the parents are
				// "NewGame" and "Continue", while the full-game group uses "NewGame_en" and
				// "Continue_en".
				if(m.transform.parent.name == "NewGame")
				{
					m.text = LangArr[TR.Translate4];	
				}
				if(m.transform.parent.name == "Continue")
				{
					m.text = LangArr[TR.Translate3];	
				}	
				
				// For Chinese, every label in the group gets a horizontal spacing of 20, not only
				// the translated ones.
				if(CurLang == LanguageScary.ch)
				{
					m.spacingX = 20;
				}
			}	
		}
		
		if(Exit)
		{
			Exit.text = LangArr[TR.Translate0];	
		}
		
		if(FullGame)
		{			
			FullGame.SetActive(true);
			UILabel[] all_fullGame = FullGame.GetComponentsInChildren<UILabel>();
			foreach(UILabel f in all_fullGame)
			{	
				if(f.transform.parent.name == "NewGame_en")
				{
					f.text = LangArr[TR.Translate4];	
				}
				if(f.transform.parent.name == "Continue_en")
				{
					f.text = LangArr[TR.Translate3];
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
				if(b.transform.parent.name == "Gifts_en")
				{
					b.text = LangArr[TR.Translate2];	
				}
				
				if(CurLang == LanguageScary.ch)
				{
					b.spacingX = 20;
				}
			}			
		}
		
		
		if(GameDifficulty)
		{			
			// The group is switched on only long enough to relabel it. It is hidden again below,
			// so its visibility at start is unchanged.
			GameDifficulty.SetActive(true);
			UILabel[] all_diff = GameDifficulty.GetComponentsInChildren<UILabel>();
			foreach(UILabel df in all_diff)
			{
				if(df.transform.parent.name == "BTN_Norm")
				{
					df.text = LangArr[TR.Translate6];	
				}else if(df.transform.parent.name == "BTN_Hard")
				{
					df.text = LangArr[TR.Translate5];	
				}				
				
				if(CurLang == LanguageScary.ch)
				{
					df.spacingX = 20;
				}
			}
			GameDifficulty.SetActive(false);
		}
		
		if(Setting)
		{
			Setting.text = LangArr[TR.Translate46];
		}
			
		if(BonusScenePaid)
		{			
			BonusScenePaid.SetActive(true);
			UILabel[] all_bonus = BonusScenePaid.GetComponentsInChildren<UILabel>();
			foreach(UILabel bp in all_bonus)
			{	
				if(bp.transform.parent.name == "otherGames_btn")
				{
					bp.text = LangArr[TR.Translate17];	
				}else if(bp.transform.parent.name == "BTN_TakePhoto"){
					bp.text = LangArr[TR.Translate23];	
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
				// The title is matched by the label's own name, unlike the other labels, which are
				// matched by their parent's name.
				if(ph.name == "title_en")
				{
					ph.text = LangArr[TR.Translate27];	
				}else if(ph.transform.parent.name == "BTN_RateFive"){
					ph.text = LangArr[TR.Translate26];	
				}			
				
				if(CurLang == LanguageScary.ch)
				{
					ph.spacingX = 20;
				}
			}						
			// The photo booth panel is hidden again after relabelling, whatever state it had
			// before.
			PhotoBooth.SetActive(false);
		}
	}
			
	/// <summary>
	/// Builds LangArr from CurLang, so CurLang must already be loaded. Dictionary.Add throws
	/// ArgumentException on a duplicate key, so each TR value may appear only once per language
	/// block. If CurLang matches no block, the table stays empty, and any ChangeFonts call then
	/// throws on its first lookup.
	/// </summary>
	void populateLang()
	{		
		LangArr = new Dictionary<TR,string>();
		if(CurLang == LanguageScary.en)
		{
			// TR.Translate25 holds the per-language voice-audio folder as a relative path ending
			// in a slash, so a file name can be appended to it directly.
			LangArr.Add(TR.Translate25, "audio/en/phone_audio/");
			LangArr.Add(TR.Translate2, "Extras");
			LangArr.Add(TR.Translate3, "Continue");
			LangArr.Add(TR.Translate4, "Extras");		
		}	
		else if(CurLang == LanguageScary.rus)
		{
			LangArr.Add(TR.Translate25, "audio/rus/phone_audio/");
			LangArr.Add(TR.Translate0, "Выход");
			LangArr.Add(TR.Translate6, "нормальный");
			LangArr.Add(TR.Translate5, "сложно");
			LangArr.Add(TR.Translate2, "Дополнительно");
			LangArr.Add(TR.Translate3, "Продолжить");
			LangArr.Add(TR.Translate4, "Новая игра");
			LangArr.Add(TR.Translate8, "Войдите и поделитесь в twitter или facebook, чтобы бесплатно разблокировать дополнительную «Ночь ада».");
			LangArr.Add(TR.Translate9, "Ночь ада разблокирована. Игра должна быть завершена, прежде чем вы сможете играть дополнительную Ночь ада, поскольку она является продолжением основной сюжетной линии.");
			LangArr.Add(TR.Translate10, "Каждую ночь вы будете сталкиваться с новыми ужасными трудностями в антикварном магазине Galnorix.");
			LangArr.Add(TR.Translate12, "Войдите и поделитесь, чтобы получить дополнительный час в виде бонуса:");
			LangArr.Add(TR.Translate11, "Дополнительный час в виде бонуса разблокирован.");
			LangArr.Add(TR.Translate23, "Сделать селфи с клоунами");
			LangArr.Add(TR.Translate27, "Выбрать шаблон селфи");
			LangArr.Add(TR.Translate26, "Поставьте оценку 5 звезд, чтобы разблокировать все шаблоны селфи.");
			LangArr.Add(TR.Translate7, "Получить полную игру, 6 ночей с новыми трудностями");
			
			LangArr.Add(TR.Translate14, "переключить камеру");
			LangArr.Add(TR.Translate15, "Сделать фотографию заново");
			LangArr.Add(TR.Translate16, "поделиться");
			
			LangArr.Add(TR.Translate13, "Меню");
			LangArr.Add(TR.Translate18, "попробуйте");
			LangArr.Add(TR.Translate19, "Не работает");
			LangArr.Add(TR.Translate20, "руководство");
			LangArr.Add(TR.Translate21, "переключить карты");
			LangArr.Add(TR.Translate22, "пропустить звук");												
			
			LangArr.Add(TR.Translate17, "Другие игры");
			LangArr.Add(TR.Translate28, "Ночь 1");
			LangArr.Add(TR.Translate29, "Ночь 2");
			LangArr.Add(TR.Translate30, "Ночь 3");
			LangArr.Add(TR.Translate31, "Ночь 4");
			LangArr.Add(TR.Translate32, "Ночь 5");
			LangArr.Add(TR.Translate33, "Ночь 6");			
			LangArr.Add(TR.Translate34, "Ночь ада");
			
			LangArr.Add(TR.Translate35, "Подсказка: Когда приближаются Логи или Сали, спрячьтесь под стол.");
			LangArr.Add(TR.Translate36, "Имейте в виду, что если вы будете прятаться слишком долго, могут произойти странные вещи.");
			LangArr.Add(TR.Translate37, "Если вы не сможете уследить за всеми клоунами, они станут более агрессивными.");
			LangArr.Add(TR.Translate38, "Подсказка: Пого (толстый клоун) не очень любит звук воды.");
			LangArr.Add(TR.Translate39, "Подсказка: Нажмите на красную кнопку на вашем столе, чтобы проверить находящийся перед вами проход.");
			LangArr.Add(TR.Translate40, "Подсказка: Водяной фонтан, мониторы видеонаблюдения и красное освещение прохода потребляют энергию, поэтому используйте их разумно.");
			LangArr.Add(TR.Translate41, "Подсказка: Следите за температурой термостата, поскольку она истощает вашу энергию.");
			LangArr.Add(TR.Translate42, "Подсказка: Постарайтесь зафиксировать плитки камеры 15, иначе могут происходить странные вещи.");
			LangArr.Add(TR.Translate43, "Подсказка: Следите, чтобы в комнате 8 всегда был пар.");
			LangArr.Add(TR.Translate44, "Подсказка: Пиктограммы в комнате 6 должны соответствовать пиктограммам в комнате 20 подземного туннеля.");
			
			LangArr.Add(TR.Translate46, "Изменить язык");
			LangArr.Add(TR.Translate47, "1. Спрячьтесь не более, чем на 2-6 секунд, когда приближаются Сали или Логи. Также следите за отверстием канализации перед вами.");
			LangArr.Add(TR.Translate48, "2. Нажмите красную кнопку на столе, чтобы проверить проход.");
			LangArr.Add(TR.Translate49, "3. Потеря контроля над одним из клоунов сделает их более агрессивными.");
			LangArr.Add(TR.Translate50, "4. Зафиксируйте плитки камеры 15 как можно быстрее.");
			LangArr.Add(TR.Translate51, "5. Температура термостата не должны подниматься выше 35 С или падать ниже 5 С.");
			LangArr.Add(TR.Translate52, "6. Включите фонтан на 2-6 секунд, когда поблизости Пого (толстый клоун).");
			LangArr.Add(TR.Translate53, "7. Круговая пиктограмма пара в комнате 8 никогда не должна быть пустой.");
			LangArr.Add(TR.Translate54, "8. Пиктограммы в комнате 6 должны соответствовать пиктограммам в комнате 20.");
		}
		else if(CurLang == LanguageScary.spa)
		{
			LangArr.Add(TR.Translate25, "audio/spa/phone_audio/");
			LangArr.Add(TR.Translate0, "Salida");
			LangArr.Add(TR.Translate6, "Normal");
			LangArr.Add(TR.Translate5, "Difícil");
			LangArr.Add(TR.Translate2, "Extras");
			LangArr.Add(TR.Translate3, "Continuar");
			LangArr.Add(TR.Translate4, "Nuevo Juego");
			LangArr.Add(TR.Translate8, "Iniciar sesión y compartir en twitter o facebook para desbloquear el extra “Noche Infernal” gratis.");
			LangArr.Add(TR.Translate9, "“Noche Infernal” ha sido desbloqueada. El juego debe estar completado antes de jugar el extra “Noche Infernal” para continuar con la historia principal.");
			LangArr.Add(TR.Translate10, "Cada noche te enfrentarás a nuevos retos horripilantes en la Tienda de Antigüedades Galnorix.");
			LangArr.Add(TR.Translate12, "Inicia sesión y comparte para obtener el bono de hora extra. ");
			LangArr.Add(TR.Translate11, "El bono de hora extra está desbloqueado.");
			LangArr.Add(TR.Translate23, "Tómate una Selfie con los Payasos.");
			LangArr.Add(TR.Translate27, "Selecciona una plantilla de selfie");
			LangArr.Add(TR.Translate26, "Califica con 5 estrellas para obtener todas las plantillas para el selfie");
			LangArr.Add(TR.Translate7, "Obtén el juego completo, 6 noches con nuevos desafíos.");
			
			LangArr.Add(TR.Translate14, "Cambiar cámara");
			LangArr.Add(TR.Translate15, "Volver a tomar la foto");
			LangArr.Add(TR.Translate16, "compartir");
			
			LangArr.Add(TR.Translate13, "Menú");
			LangArr.Add(TR.Translate18, "Rever");
			LangArr.Add(TR.Translate19, "Fuera de Servicio");
			LangArr.Add(TR.Translate20, "guía");
			LangArr.Add(TR.Translate21, "Cambiar mapas");
			LangArr.Add(TR.Translate22, "saltar audio ");												
			
			LangArr.Add(TR.Translate17, "otros juegos");
			LangArr.Add(TR.Translate28, "Primera noche");
			LangArr.Add(TR.Translate29, "Segunda noche");
			LangArr.Add(TR.Translate30, "Tercera noche");
			LangArr.Add(TR.Translate31, "Cuarta noche");
			LangArr.Add(TR.Translate32, "Quinta noche");
			LangArr.Add(TR.Translate33, "Sexta noche");			
			LangArr.Add(TR.Translate34, "Noche Infernal");
			
			LangArr.Add(TR.Translate35, "Pista: cuando Logi o Sally estén cerca, escóndete debajo del escritorio.");
			LangArr.Add(TR.Translate36, "Ten en cuenta que al esconderte por mucho tiempo hace que sucedan cosas extrañas.");
			LangArr.Add(TR.Translate37, "Si Fallas al seguir el rastro de todos los payasos los hará mucho más agresivos.");
			LangArr.Add(TR.Translate38, "Pista: Pogo (el payaso gordo) no le agrada el sonido del agua.");
			LangArr.Add(TR.Translate39, "Pista: Presiona el botón rojo en tu escritorio para observar el pasillo frente a ti.");
			LangArr.Add(TR.Translate40, "Pista: La fuente de agua, los monitores de seguridad y la luz roja del pasillo consumen energía, úsalos sabiamente.");
			LangArr.Add(TR.Translate41, "Pista: Observa la temperatura del termostato al mismo tiempo que consume tu energía.");
			LangArr.Add(TR.Translate42, "Pista: Intenta arreglar las baldosas en la cámara 15 ya que cosas extrañas pueden suceder.");
			LangArr.Add(TR.Translate43, "Pista: Asegúrate de que la habitación 8 esté siempre llena de vapor.");
			LangArr.Add(TR.Translate44, "Pista: Los íconos en la habitación 6 deben coincidir con aquellos en la habitación 20 dentro de los túneles subterráneos.");
			
			LangArr.Add(TR.Translate46, "Cambiar Idioma");
			LangArr.Add(TR.Translate47, "1. Escóndete no más de 2 o 6 segundos cuando Sally o Logi estén cerca. Además vigila el hoyo de la alcantarilla que está frente a ti.");
			LangArr.Add(TR.Translate48, "2. Presiona el botón rojo en el escritorio para mirar el pasillo.");
			LangArr.Add(TR.Translate49, "3. Perder el rastro de alguno de los payasos los pone más agresivos.");
			LangArr.Add(TR.Translate50, "4. Arregla las baldosas en la cámara 15 lo más rápido posible.");
			LangArr.Add(TR.Translate51, "5. El termostato no puede aumentar a más de 35º C o caer a menos de 5º C.");
			LangArr.Add(TR.Translate52, "6. Enciente la fuente por 2 o 6 segundos cuando Pogo (el payaso gordo) esté cerca.");
			LangArr.Add(TR.Translate53, "7. El ícono circular de vapor en la habitación 8 no debería estar nunca vacío.");
			LangArr.Add(TR.Translate54, "8. Los íconos en la habitación 6 deben coincidir con aquellos en la habitación 20.");
		}	
		else if(CurLang == LanguageScary.ch)
		{	
			LangArr.Add(TR.Translate25, "audio/ch/phone_audio/");
			
			LangArr.Add(TR.Translate0, "出口");
			LangArr.Add(TR.Translate6, "正常");
			LangArr.Add(TR.Translate5, "难");
			// The leading space is part of the caption.
			LangArr.Add(TR.Translate2, " 附加任务");
			LangArr.Add(TR.Translate3, "继续游戏");
			LangArr.Add(TR.Translate4, "新游戏");
			LangArr.Add(TR.Translate8, "登录并在推特或脸书上分享游戏，便可免费解锁附加任务“地狱之夜”。");
			LangArr.Add(TR.Translate9, "“地狱之夜”已解锁完成。在开始体验附加任务“地狱之夜”之前，你必须完成该游戏，因为这个附加任务也是游戏故事主线的一部分。");
			LangArr.Add(TR.Translate10, "每晚，在Zoolax古董店你都将面临全新的令人感到恐怖的挑战。");
			LangArr.Add(TR.Translate12, "登录并分享就能获得额外小时数的奖励。");
			LangArr.Add(TR.Translate11, "已解锁额外小时数的奖励。");
			LangArr.Add(TR.Translate23, "和这些小丑们来张自拍。");
			LangArr.Add(TR.Translate27, "选择自拍模板");
			LangArr.Add(TR.Translate26, "获得5星以解锁全部的自拍模板。");
			LangArr.Add(TR.Translate7, "获取完整的游戏，体验6个晚上全新的挑战。");
			
			LangArr.Add(TR.Translate14, "切换摄像机");
			LangArr.Add(TR.Translate15, "重取照片");
			LangArr.Add(TR.Translate16, "分享");
			
			LangArr.Add(TR.Translate13, "菜单");
			LangArr.Add(TR.Translate18, "重试");
			LangArr.Add(TR.Translate19, "无法服务");
			LangArr.Add(TR.Translate20, "指导");
			LangArr.Add(TR.Translate21, "切换地图");
			LangArr.Add(TR.Translate22, "跳过音频");												
			
			LangArr.Add(TR.Translate17, "其他游戏");
			LangArr.Add(TR.Translate28, "第 1 晚");
			LangArr.Add(TR.Translate29, "第 2 晚");
			LangArr.Add(TR.Translate30, "第 3 晚");
			LangArr.Add(TR.Translate31, "第 4 晚");
			LangArr.Add(TR.Translate32, "第 5 晚");
			LangArr.Add(TR.Translate33, "第 6 晚");			
			LangArr.Add(TR.Translate34, "地狱之夜");
			
			LangArr.Add(TR.Translate35, "提示：当Logi或者Sally靠近时，要躲在桌子底下。");
			LangArr.Add(TR.Translate36, "要记住，如果你躲得时间太长就会发生奇怪的事情。");
			LangArr.Add(TR.Translate37, "如果你无法追踪到全部的小丑们，就会使他们更具攻击性。");
			LangArr.Add(TR.Translate38, "提示：Pogo（那个胖胖的小丑）讨厌水的声音。");
			LangArr.Add(TR.Translate39, "提示：点击桌面的红色按钮来检查你面前的走廊。");
			LangArr.Add(TR.Translate40, "提示：喷泉、安全监视器和走廊的红灯都会消耗能量，所以谨慎使用。");
			LangArr.Add(TR.Translate41, "提示：当恒温器消耗你能量时，请注意观察恒温器的温度。");
			LangArr.Add(TR.Translate42, "提示：请安装好15号摄像机处的瓷砖，因为奇怪的事情可能会发生。");
			LangArr.Add(TR.Translate43, "提示：确保8号房间充满水蒸汽。");
			LangArr.Add(TR.Translate44, "提示：在地下通道内，6号房间的图标必须和20号房间的图标相匹配。");
			
			LangArr.Add(TR.Translate46, " 改变语言");
			// The tab after the number is part of the displayed text.
			LangArr.Add(TR.Translate47, "1.\t当Sally 或Logi靠近时，你躲起来的时间不能超过6秒，并且要注意观察你面前的下水道口。");
			LangArr.Add(TR.Translate48, "2. 点击桌面的红色按钮来检查走廊。");
			LangArr.Add(TR.Translate49, "3.\t失去对任意一个小丑的追踪都会使他们更具攻击性。");
			LangArr.Add(TR.Translate50, "4. 尽快安装好15号摄像机处的瓷砖。");
			LangArr.Add(TR.Translate51, "5. 恒温器的温度不能高于35度或低于5度。");
			LangArr.Add(TR.Translate52, "6. 当波戈（那个胖小丑）在你附近时，你可以打开2-6分钟的喷泉。");
			LangArr.Add(TR.Translate53, "7. 8号房间里水蒸气的圆形图标不能为空。");
			LangArr.Add(TR.Translate54, "8. 6号房间的图标必须与20号房间匹配。");
		}
		else if(CurLang == LanguageScary.ita)
		{
			LangArr.Add(TR.Translate25, "audio/ita/phone_audio/");
			LangArr.Add(TR.Translate0, "Esci");
			LangArr.Add(TR.Translate6, "Normale");
			LangArr.Add(TR.Translate5, "Difficile");
			LangArr.Add(TR.Translate2, "Extra");
			LangArr.Add(TR.Translate3, "Continua");
			LangArr.Add(TR.Translate4, "Nuovo Gioco");
			LangArr.Add(TR.Translate8, "Accedi e condividi su facebook o twitter per sbloccare gratuitamente l'extra “Notte Dell'Inferno”.");
			LangArr.Add(TR.Translate9, "“Notte Dell'Inferno” è sbloccato. Il gioco deve essere completato prima di giocare all'extra “Notte dell'Inferno” poiché è successivo alla trama principale.");
			LangArr.Add(TR.Translate10, "Ogni notte affronterai nuove sfide terrificanti nel negozio di antiquariato Galnorix.");
			LangArr.Add(TR.Translate12, " Accedi e condividi per ottenere il bonus orario extra.");
			LangArr.Add(TR.Translate11, "Il bonus orario extra è sbloccato.");
			LangArr.Add(TR.Translate23, "Scatta un selfie coi Clown");
			LangArr.Add(TR.Translate27, "Seleziona modello selfie");
			LangArr.Add(TR.Translate26, "Vota con 5 stelle per sbloccare tutti i modelli di selfie.");
			LangArr.Add(TR.Translate7, "Ottieni il gioco completo, 6 notti con nuove sfide");
			
			LangArr.Add(TR.Translate14, "Cambia fotocamera");
			LangArr.Add(TR.Translate15, "Scatta nuovamente l'immagine");
			LangArr.Add(TR.Translate16, "Condividi");
			
			LangArr.Add(TR.Translate13, "Menu");
			LangArr.Add(TR.Translate18, "Riprova");
			LangArr.Add(TR.Translate19, "Fuori servizio");
			LangArr.Add(TR.Translate20, "guida");
			LangArr.Add(TR.Translate21, "Cambia mappe");
			LangArr.Add(TR.Translate22, "spegni audio");												
			
			LangArr.Add(TR.Translate17, "Altri gioci");
			LangArr.Add(TR.Translate28, "Notte uno");
			LangArr.Add(TR.Translate29, "Notte due");
			LangArr.Add(TR.Translate30, "Notte tre");
			LangArr.Add(TR.Translate31, "Notte quattro");
			LangArr.Add(TR.Translate32, "Notte cinque");
			LangArr.Add(TR.Translate33, "Notte sei");			
			LangArr.Add(TR.Translate34, "Notte dell'inferno");
			
			LangArr.Add(TR.Translate35, "Suggerimento: Quando Logi o Sally sono nelle vicinanze, nasconditi sotto la scrivania.");
			LangArr.Add(TR.Translate36, "Tieni a mente che nascondersi per troppo tempo fa accadere le cose strane.");
			LangArr.Add(TR.Translate37, "Fallire nel tenere traccia di tutti i clown li renderà più aggressivi.");
			LangArr.Add(TR.Translate38, "Suggerimento: Pogo (il clown grasso) non è un grande fan del suono dell'acqua.");
			LangArr.Add(TR.Translate39, "Suggerimento: premi il pulsante rosso sulla tua scrivania per controllare il corridoio di fronte a te.");
			LangArr.Add(TR.Translate40, "Suggerimento: La fontana d'acqua, i monitor di sicurezza e la luce rossa del corridoio consumano energia, quindi utilizzali con saggezza.");
			LangArr.Add(TR.Translate41, "Suggerimento: Guardare la temperatura del termostato mentre si prosciuga la tua energia.");
			LangArr.Add(TR.Translate42, "Suggerimento: tentare di riparare le piastrelle nella camera 15 può far accadere cose strane.");
			LangArr.Add(TR.Translate43, "Suggerimento: Assicurati che la sala 8 sia sempre piena di vapore.");
			LangArr.Add(TR.Translate44, "Suggerimento: Le icone nella stanza 6 devono combaciare con quelle nella stanza 20 nei tunnel sotterranei.");
			
			LangArr.Add(TR.Translate46, "Cambia Lingua");
			LangArr.Add(TR.Translate47, "1. Nasconditi per non più di 2 - 6 secondi quando Sally o Logi sono nelle vicinanze. Inoltre, guarda il buco della fogna di fronte a te.");
			LangArr.Add(TR.Translate48, "2. Premi il pulsante rosso sulla scrivania per controllare il corridoio.");
			LangArr.Add(TR.Translate49, "3. Perdere traccia di qualsiasi clown li rende più aggressivi.");
			LangArr.Add(TR.Translate50, "4. Fissare le piastrelle nella camera 15 il più presto possibile.");
			LangArr.Add(TR.Translate51, "5. Il termostato non deve superare i 35 C o andare sotto i 5 C.");
			LangArr.Add(TR.Translate52, "6. Accendere la fontana da 2 a 6 secondi quando Pogo (il clown grasso) è nelle vicinanze.");
			LangArr.Add(TR.Translate53, "7. L'icona circolare del vapore nella camera 8 non dovrebbe mai essere vuota.");
			LangArr.Add(TR.Translate54, "8. Le icone nella camera 6 deve corrispondere a quella nella camera 20.");
		}
		else if(CurLang == LanguageScary.por)
		{
			LangArr.Add(TR.Translate25, "audio/por/phone_audio/");

			LangArr.Add(TR.Translate0, "Sair");
			LangArr.Add(TR.Translate6, "Normal");
			LangArr.Add(TR.Translate5, "Difícil");
			LangArr.Add(TR.Translate2, "Extra");
			LangArr.Add(TR.Translate3, "Continuar");
			LangArr.Add(TR.Translate4, "Novo Jogo");
			LangArr.Add(TR.Translate8, "Faça login e compartilhe no Twitter ou no Facebook  para desbloquear o extra “Noite do Inferno” gratuitamente");
			LangArr.Add(TR.Translate9, "“Noite do Inferno” está desbloqueado. O jogo deve ser completado antes de jogar o extra “Noite do Inferno”, pois ele segue a linha do tempo principal.");
			LangArr.Add(TR.Translate10, "Toda noite, você irá enfrentar novos desafios horripilantes na Lojas de Antiguidades da Galnorix.");
			LangArr.Add(TR.Translate12, "Faça login e compartilhe para obter o bônus hora extra.");
			LangArr.Add(TR.Translate11, "O bonus hora extra foi desbloqueado.");
			LangArr.Add(TR.Translate23, "Tire uma selfie com os Palhaços");
			LangArr.Add(TR.Translate27, "Escolha a paisagem da selfie");
			LangArr.Add(TR.Translate26, "Avalie 5 estrelas para desbloquear todas as paisagens de selifes.");
			LangArr.Add(TR.Translate7, "Obtenha o Jogo Completo, 6 noites com novos desafios");
			
			LangArr.Add(TR.Translate14, "Alterar câmera");
			LangArr.Add(TR.Translate15, "Tirar foto novamente");
			LangArr.Add(TR.Translate16, "Compartilhar");
			
			LangArr.Add(TR.Translate13, "Menu");
			LangArr.Add(TR.Translate18, "Tentar novamente");
			LangArr.Add(TR.Translate19, "Fora de serviço");
			LangArr.Add(TR.Translate20, "guia");
			LangArr.Add(TR.Translate21, "Alternar entre mapas");
			LangArr.Add(TR.Translate22, "Pular áudio");												
			
			LangArr.Add(TR.Translate17, "Outros jogos");
			LangArr.Add(TR.Translate28, "Noite Um");
			LangArr.Add(TR.Translate29, "Noite Dois");
			LangArr.Add(TR.Translate30, "Noite Três");
			LangArr.Add(TR.Translate31, "Noite Quatro");
			LangArr.Add(TR.Translate32, "Noite Cinco");
			LangArr.Add(TR.Translate33, "Noite Seis");			
			LangArr.Add(TR.Translate34, "Noite do Inferno");
			
			LangArr.Add(TR.Translate35, "Dica: Quando Logi ou Sally estiverem por perto, esconda-se debaixo da mesa.");
			LangArr.Add(TR.Translate36, "Tenha em mente que se esconder por muito tempo faz coisas estranhas acontecerem.");
			LangArr.Add(TR.Translate37, "Falhar em rastrear todos os palhaços os deixará mais agressivos.");
			LangArr.Add(TR.Translate38, "Dica: Pogo (o palhaço gordo) não é muito fã do barulho da água.");
			LangArr.Add(TR.Translate39, "Dica: Pressione o botão vermelho na sua mesa para verificar o corredor à sua frente.");
			LangArr.Add(TR.Translate40, "Dica: a fonte de água, os monitores de segurança e a luz vermelha do corredor consomem energia. Use-as sabiamente.");
			LangArr.Add(TR.Translate41, "Dica: observe a temperatura do termostato, pois ele drena sua energia.");
			LangArr.Add(TR.Translate42, "Dica: tente arrumar os azulejos na camera 15, pois do contrário coisas estranhas podem acontecer.");
			LangArr.Add(TR.Translate43, "Dica: certifique-se que a sala 8 esteja sempre vaporizada.");
			LangArr.Add(TR.Translate44, "Dica: os ícones na sala 6 devem combinar com os da sala 20 dentro dos túneis subterrâneos.");
			
			LangArr.Add(TR.Translate46, "Mudar Idioma");
			LangArr.Add(TR.Translate47, "1. Esconda-se por não mais do que 2 a 6 segundos quando a Sally ou o Logi estiverem por perto. Além disso, observe o buraco do esgoto à sua frente.");
			LangArr.Add(TR.Translate48, "2. Pressione o botão vermelho da mesa para verificar o corredor.");
			LangArr.Add(TR.Translate49, "3. Perder qualquer palhaço de vista os deixa mais agressivos.");
			LangArr.Add(TR.Translate50, "4. Arrume os azulejos da camera 15 o quanto antes.");
			LangArr.Add(TR.Translate51, "5. O termostato não deve ficar acima de 35 graus nem abaixo de 5 graus.");
			LangArr.Add(TR.Translate52, "6. Ligue a fonte entre 2 a 6 segundos quando o Pogo (o palhaço gordo) estiver por perto.");
			LangArr.Add(TR.Translate53, "7. O ícone circular do vapor na sala 8 nunca deve ficar vazia.");
			LangArr.Add(TR.Translate54, "8. Os ícones na sala 6 devem combinar com os da sala 20.");
		}
		else if(CurLang == LanguageScary.fr)
		{
			LangArr.Add(TR.Translate25, "audio/fr/phone_audio/");
			
			LangArr.Add(TR.Translate0, "Quitter");
			LangArr.Add(TR.Translate6, "Normal");
			LangArr.Add(TR.Translate5, "Difficile");
			LangArr.Add(TR.Translate2, "Extras");
			LangArr.Add(TR.Translate3, "Continue");
			LangArr.Add(TR.Translate4, "Nouveau Jeu");
			LangArr.Add(TR.Translate8, "Connectez-vous à Twitter ou Facebook et partagez pour débloquer l’extra Nuit d'Enfer gratuitement");
			LangArr.Add(TR.Translate9, "Nuit d'Enfer est débloqué. Le jeu doit être complété pour pouvoir jouer à l'extra Nuit d'Enfer, comme il fait suite à l'histoire principale.");
			LangArr.Add(TR.Translate10, "Chaque nuit, vous ferez face à de nouveaux défis terrifiants au magasin d'antiquités Galnorix.");
			LangArr.Add(TR.Translate12, "Connectez-vous et partagez pour obtenir l’heure supplémentaire bonus:");
			LangArr.Add(TR.Translate11, "l’heure supplémentaire bonus est débloquée.");
			LangArr.Add(TR.Translate23, "Prenez un Selfie avec les Clowns");
			LangArr.Add(TR.Translate27, "Choisissez le modèle de selfie");
			LangArr.Add(TR.Translate26, "Notez 5 étoiles pour débloquer tous les modèles de selfie.");
			LangArr.Add(TR.Translate7, "Obtenez le jeu complet, 6 nuits avec de nouveaux défis");
			
			LangArr.Add(TR.Translate14, "changer de caméra");
			LangArr.Add(TR.Translate15, "Reprendre la photo");
			LangArr.Add(TR.Translate16, "partager");
			
			LangArr.Add(TR.Translate13, "Menu");
			LangArr.Add(TR.Translate18, "Recommencer");
			LangArr.Add(TR.Translate19, "Hors service");
			LangArr.Add(TR.Translate20, "guide");
			LangArr.Add(TR.Translate21, "changer de carte");
			LangArr.Add(TR.Translate22, "arrêter l’audio");												
			
			LangArr.Add(TR.Translate17, "autres jeux");
			LangArr.Add(TR.Translate28, "première nuit");
			LangArr.Add(TR.Translate29, "deuxième nuit");
			LangArr.Add(TR.Translate30, "troisième nuit");
			LangArr.Add(TR.Translate31, "quatrième nuit");
			LangArr.Add(TR.Translate32, "cinquième nuit");
			LangArr.Add(TR.Translate33, "sixième nuit");			
			LangArr.Add(TR.Translate34, "nuit d’enfer");
			
			LangArr.Add(TR.Translate35, "Astuce: Lorsque Logi ou Sally sont proche, il faut se cacher sous le bureau.");
			LangArr.Add(TR.Translate36, "Gardez à l'esprit que lorsque vous vous cachez pour longtemps des choses étranges se produisent.");
			LangArr.Add(TR.Translate37, "Mal surveiller les clowns les rend plus agressives.");
			LangArr.Add(TR.Translate38, "Astuce: Pogo (le gros clown) n’aime pas trop le bruit de l'eau.");
			LangArr.Add(TR.Translate39, "Astuce: Appuyez sur le bouton rouge sur votre bureau pour surveiller le couloir en face de vous.");
			LangArr.Add(TR.Translate40, "Astuce: La fontaine de l'eau, les moniteurs de sécurité et la lumière rouge du couloir consomment de l'énergie, alors utilisez les judicieusement.");
			LangArr.Add(TR.Translate41, "Astuce: faites attention à la température du thermostat car il consomme de l’énergie.");
			LangArr.Add(TR.Translate42, "Astuce: Essayez de réparer les tuiles de la caméra 15 vu que des choses étranges peuvent se produire.");
			LangArr.Add(TR.Translate43, "Astuce: Assurez-vous que la chambre 8 reste toujours embuée.");
			LangArr.Add(TR.Translate44, "Astuce: Les icônes de la chambre 6 doivent correspondre à ceux de la chambre 20 dans les tunnels souterrains.");
			
			LangArr.Add(TR.Translate46, "Changer la Langue");
			LangArr.Add(TR.Translate47, "1. Cachez-vous pour pas plus de 2 à 6 secondes lorsque Sally ou Logi sont proches. Il faut aussi faire attention au trou d'égout en face de vous.");
			LangArr.Add(TR.Translate48, "2. Appuyez sur le bouton rouge du bureau pour surveiller le couloir.");
			LangArr.Add(TR.Translate49, "3. Perdre de vue les clowns les rend plus agressives.");
			LangArr.Add(TR.Translate50, "4. Réparez les tuiles de la caméra 15 le plus tôt possible.");
			LangArr.Add(TR.Translate51, "5. Le thermostat ne doit pas dépasser les 35 ° C ou tomber en dessous de 5 ° C.");
			LangArr.Add(TR.Translate52, "6. Allumez la fontaine pour 2 à 6 secondes lorsque Pogo (le gros clown) est dans les environs.");
			LangArr.Add(TR.Translate53, "7. L’icône circulaire de la vapeur de la chambre 8 ne devrait jamais être vide.");
			LangArr.Add(TR.Translate54, "8. Les icônes de la chambre 6 doivent correspondre à ceux de la chambre 20.");
		}
		else if(CurLang == LanguageScary.ger)
		{
			LangArr.Add(TR.Translate25, "audio/ger/phone_audio/");
			
			LangArr.Add(TR.Translate0, "Verlassen");
			LangArr.Add(TR.Translate6, "Normal");
			LangArr.Add(TR.Translate5, "Schwer");
			LangArr.Add(TR.Translate2, "Extras");
			LangArr.Add(TR.Translate3, "Weiter");
			LangArr.Add(TR.Translate4, "Neues Spiel");
			LangArr.Add(TR.Translate8, "Melde dich an und teile auf Twitter oder Facebook, um das Extra “Nacht der Hölle” kostenlos freizuschalten");
			LangArr.Add(TR.Translate9, "“Nacht der Hölle” ist freigeschaltet. Das Spiel muss beendet werden, bevor das Extra “Nacht der Hölle” gespielt werden kann, da es der Handlung folgt.");
			LangArr.Add(TR.Translate10, "Jede Nacht werden dir schreckliche Herausforderungen im Galnorix Antiquitätenladen begegnen.");
			LangArr.Add(TR.Translate12, "Melde dich an und teile, um die Bonus Extra Stunde zu erhalten:");
			LangArr.Add(TR.Translate11, "Die Bonus Extra Stunde ist freigeschaltet.");
			LangArr.Add(TR.Translate23, "Mache ein Selfie mit den Clowns.");
			LangArr.Add(TR.Translate27, "Wähle ein Selfie Template.");
			LangArr.Add(TR.Translate26, "Bewerte mit 5 Sternen, um alle Selfie Templates freizuschalten.");
			LangArr.Add(TR.Translate7, "Hole dir die Vollversion, 6 Nächte mit neuen Herausforderungen.");
			
			LangArr.Add(TR.Translate14, "Kamera wechseln");
			LangArr.Add(TR.Translate15, "Bild erneut aufnehmen ");
			LangArr.Add(TR.Translate16, "Teilen");
			
			LangArr.Add(TR.Translate13, "Menü");
			LangArr.Add(TR.Translate18, "Nochmal versuchen");
			LangArr.Add(TR.Translate19, "Außer Betrieb");
			LangArr.Add(TR.Translate20, "Karten");
			LangArr.Add(TR.Translate21, "Karten wechseln");
			LangArr.Add(TR.Translate22, "Audio überspringen");												
			
			LangArr.Add(TR.Translate17, "Weitere Spiele");
			LangArr.Add(TR.Translate28, "Nacht eins");
			LangArr.Add(TR.Translate29, "Nacht zwei");
			LangArr.Add(TR.Translate30, "Nacht drei");
			LangArr.Add(TR.Translate31, "Nacht vier");
			LangArr.Add(TR.Translate32, "Nacht fünf");
			LangArr.Add(TR.Translate33, "Nacht sechs");			
			LangArr.Add(TR.Translate34, "Nacht der Hölle");
			
			LangArr.Add(TR.Translate35, "Tipp: Wenn Logi oder Sally in der Nähe ist, verstecke dich unter dem Schreibtisch.");
			LangArr.Add(TR.Translate36, "Denke daran, dass eigenartige Dinge passieren, wenn du dich zu lang versteckst.");
			LangArr.Add(TR.Translate37, "Wenn du nicht auf alle Clowns aufpasst, werden sie noch aggressiver.");
			LangArr.Add(TR.Translate38, "Tipp: Pogo (der dicke Clown) ist kein großer Fan von Wasser-Geräuschen. ");
			LangArr.Add(TR.Translate39, "Tipp: Drücke den roten Knopf auf dem Schreibtisch, um den Flur vor dir zu prüfen.");
			LangArr.Add(TR.Translate40, "Tipp: Der Brunnen, Sicherheitsbildschirme und das rote Licht im Flur verbrauchen Energie, also nutze sie weise.");
			LangArr.Add(TR.Translate41, "Tipp: Achte auf die Temperatur des Thermostats, da sie dir deine Energie entzieht.");
			LangArr.Add(TR.Translate42, "Tipp: Versuche, die Fliesen in Kamera 15 zu befestigen, eigenartige Dinge könnten passieren.");
			LangArr.Add(TR.Translate43, "Tipp: Stelle sicher, dass es in Raum 8 immer dampft.");
			LangArr.Add(TR.Translate44, "Tipp: Symbole in Raum 6 müssen mit denen in Raum 20 in den unterirdischen Tunneln übereinstimmen.");
			
			LangArr.Add(TR.Translate46, "Sprache ändern ");
			LangArr.Add(TR.Translate47, "1. Verstecke dich nicht länger als 2 bis 6 Sekunden, wenn Sally oder Logi in der Nähe sind. Behalte außerdem das Loch des Kanals vor dir im Auge.");
			LangArr.Add(TR.Translate48, "2. Drücke den roten Knopf auf dem Schreibtisch, um den Flur zu überprüfen.");
			LangArr.Add(TR.Translate49, "3. Wenn du einen Clown aus den Augen verlierst, wird er aggressiver.");
			LangArr.Add(TR.Translate50, "4. Repariere die Fliesen in Kamera 15 so schnell wie möglich.");
			LangArr.Add(TR.Translate51, "5. Das Thermostat sollte nicht über 35°C steigen oder unter 5°C fallen.");
			LangArr.Add(TR.Translate52, "6. Schalte den Brunnen für 2 bis 6 Sekunden ein, wenn Pogo (der dicke Clown) in der Nähe ist.");
			LangArr.Add(TR.Translate53, "7. Das runde Symbol für den Dampf in Raum 8 sollte nie leer sein.");
			LangArr.Add(TR.Translate54, "8. Symbole in Raum 6 müssen mit denen in Raum 20 übereinstimmen.");
		}
		else if(CurLang == LanguageScary.indo)
		{
			LangArr.Add(TR.Translate25, "audio/indo/phone_audio/");
			LangArr.Add(TR.Translate0, "Keluar");
			LangArr.Add(TR.Translate6, "Normal");
			LangArr.Add(TR.Translate5, "Sulit");
			LangArr.Add(TR.Translate2, " Tambahan");
			LangArr.Add(TR.Translate3, "Lanjutkan");
			LangArr.Add(TR.Translate4, "Permainan Baru");
			LangArr.Add(TR.Translate8, "Masuk  dan berbagi di twitter atau facebook untuk membuka tambahan \"Malam Neraka\" gratis");
			LangArr.Add(TR.Translate9, "Malam Neraka adalah permainan terkunci. Permainan harus diselesaikan sebelum bermain tambahan\" Malam Neraka \"karena permainan ini mengikuti jalan cerita utama.");
			LangArr.Add(TR.Translate10, "Setiap malam, Anda akan menghadapi tantangan mengerikan baru di Toko Antik Galnorix.");
			LangArr.Add(TR.Translate12, "Masuk dan berbagi untuk mendapatkan bonus jam tambahan:");
			LangArr.Add(TR.Translate11, "Bonus jam tambahan terkunci.");
			LangArr.Add(TR.Translate23, "Slefie dengan Badut");
			LangArr.Add(TR.Translate27, "Pilih Template selfie");
			LangArr.Add(TR.Translate26, "Bintang Tingkat 5 untuk membuka semua template selfie.");
			LangArr.Add(TR.Translate7, "Dapatkan permainan secara Penuh, 6 malam dengan tantangan baru");
			
			LangArr.Add(TR.Translate14, "hidupkan kamera");
			LangArr.Add(TR.Translate15, "ambil kembali gambar");
			LangArr.Add(TR.Translate16, "berbagi");
			
			LangArr.Add(TR.Translate13, "menu");
			LangArr.Add(TR.Translate18, "Coba Lagi");
			LangArr.Add(TR.Translate19, "Keluar dari layanan");
			LangArr.Add(TR.Translate20, "Panduan");
			LangArr.Add(TR.Translate21, "beralih peta");
			LangArr.Add(TR.Translate22, "lewati audio");												
			
			LangArr.Add(TR.Translate17, "permainan lainnya");
			LangArr.Add(TR.Translate28, "malam satu");
			LangArr.Add(TR.Translate29, "malam Dua");
			LangArr.Add(TR.Translate30, "malam Tiga");
			LangArr.Add(TR.Translate31, "malam Empat");
			LangArr.Add(TR.Translate32, "malam Lima");
			LangArr.Add(TR.Translate33, "malam Enam");			
			LangArr.Add(TR.Translate34, "malam neraka");
			
			LangArr.Add(TR.Translate35, "Petunjuk: Ketika Logi atau Sally mendekati, bersembunyi di bawah meja.");
			LangArr.Add(TR.Translate36, "Perlu diingat bahwa sembunyi terlalu lama membuat hal-hal aneh terjadi.");
			LangArr.Add(TR.Translate37, "Gagal untuk melacak semua badut akan membuat mereka lebih agresif.");
			LangArr.Add(TR.Translate38, "Petunjuk: Pogo (badut gemuk) adalah bukan penggemar besar dari bunyi air.");
			LangArr.Add(TR.Translate39, "Petunjuk: Tekan tombol merah di meja Anda untuk memeriksa lorong di depan Anda.");
			LangArr.Add(TR.Translate40, "Petunjuk: air mancur, monitor keamanan dan lampu merah dalam lorong mengkonsumsi energi, jadi gunakan dengan bijaksana.");
			LangArr.Add(TR.Translate41, "Petunjuk: Perhatikan suhu thermostat karena itu menguras energi Anda.");
			LangArr.Add(TR.Translate42, "Petunjuk: Cobalah untuk memperbaiki ubin di kamera 15 karena hal-hal aneh bisa terjadi.");
			LangArr.Add(TR.Translate43, "Petunjuk: Pastikan kamar 8 selalu beruap.");
			LangArr.Add(TR.Translate44, "Petunjuk: Ikon di ruangan 6 harus sesuai dengan ruang 20 dalam terowongan bawah tanah.");
			
			LangArr.Add(TR.Translate46, "Ganti bahasa");
			LangArr.Add(TR.Translate47, "1. Sembunyi tidak lebih dari 2-6 detik ketika Sally atau Logi mendekati. Juga, perhatikan lubang selokan di depan Anda.");
			LangArr.Add(TR.Translate48, "2. Tekan Tombol merah meja untuk memeriksa lorong.");
			LangArr.Add(TR.Translate49, "3. Kehilangan lacakan badut apapun membuat mereka lebih agresif.");
			LangArr.Add(TR.Translate50, "4. Perbaiki ubin di kamera 15 sesegera mungkin.");
			LangArr.Add(TR.Translate51, "5. Termostat tidak boleh naik di atas 35 C atau jatuh di bawah 5 C.");
			LangArr.Add(TR.Translate52, "6. Hidupkan air mancur selama 2-6 detik ketika Pogo (badut lemak) berada di sekitar.");
			LangArr.Add(TR.Translate53, "7. Ikon ia[ melingkar di ruangan 8 tidak boleh kosong.");
			LangArr.Add(TR.Translate54, "8. Ikon di kamar 6 harus sesuai dengan yang ada di kamar 20.");
		}	
		else if(CurLang == LanguageScary.fi)
		{
			LangArr.Add(TR.Translate25, "audio/fi/phone_audio/");
			LangArr.Add(TR.Translate0, "Poistu");
			LangArr.Add(TR.Translate6, "Normaali");
			LangArr.Add(TR.Translate5, "Vaikea");
			LangArr.Add(TR.Translate2, "Ekstrat");
			LangArr.Add(TR.Translate3, "Jatka");
			LangArr.Add(TR.Translate4, "Uusi peli");
			LangArr.Add(TR.Translate8, "Kirjaudu sisään ja jaa Twitterissä tai Facebookissa avataksesi “Helvetillinen yö” -ekstran ilmaiseksi");
			LangArr.Add(TR.Translate9, "“Helvetillinen yö” on avattu. Pelin pitää olla suoritettuna ennen “Helvetillinen yö” -ekstran pelaamista, sillä se seuraa pääpelin tarinaa.");
			LangArr.Add(TR.Translate10, "Joka yö kohtaat uusia kauhistuttavia haasteita Galnorix Antiikkikaupassa.");
			LangArr.Add(TR.Translate12, "Kirjaudu sisään ja jaa saadaksesi ekstratunti -bonuksen:");
			LangArr.Add(TR.Translate11, "Ekstratunti -bonus on avattu.");
			LangArr.Add(TR.Translate23, "Ota selfie klovnien kanssa.");
			LangArr.Add(TR.Translate27, "Valitse selfiemalli");
			LangArr.Add(TR.Translate26, "Arvostele viidellä tähdellä avataksesi kaikki selfiemallit");
			LangArr.Add(TR.Translate7, "Saat koko pelin, kuusi yötä uusilla haasteilla");
			
			LangArr.Add(TR.Translate14, "Vaihda kameraa");
			LangArr.Add(TR.Translate15, "Ota uusi kuva");
			LangArr.Add(TR.Translate16, "Jaa");
			
			LangArr.Add(TR.Translate13, "Valikko");
			LangArr.Add(TR.Translate18, "Yritä uudelleen");
			LangArr.Add(TR.Translate19, "Pois käytöstä");
			LangArr.Add(TR.Translate20, "Ohje");
			LangArr.Add(TR.Translate21, "Vaihda karttaa");
			LangArr.Add(TR.Translate22, "Ohita ääni");												
			
			LangArr.Add(TR.Translate17, "Muut pelit");
			LangArr.Add(TR.Translate28, "Yö yksi");
			LangArr.Add(TR.Translate29, "Yö kaksi");
			LangArr.Add(TR.Translate30, "Yö kolme");
			LangArr.Add(TR.Translate31, "Yö neljä");
			LangArr.Add(TR.Translate32, "Yö viisi");
			LangArr.Add(TR.Translate33, "Yö kuusi");			
			LangArr.Add(TR.Translate34, "Helvetillinen yö");
			
			LangArr.Add(TR.Translate35, "Vihje: Kun Logi tai Sally on lähellä, piiloudu pöydän alle.");
			LangArr.Add(TR.Translate36, "Muista, että ollessasi liian pitkään piilossa, outoja asioita alkaa tapahtua");
			LangArr.Add(TR.Translate37, "Epäonnistuminen kaikkien klovnien seuraamisessa saa heidät entistä aggressiivisemmiksi.");
			LangArr.Add(TR.Translate38, "Vihje: Pogo (lihava klovni) ei erityisemmin pidä veden äänestä.");
			LangArr.Add(TR.Translate39, "Vihje: Paina punaista nappia pöydälläsi tarkistaaksesi edessäsi olevan käytävän.");
			LangArr.Add(TR.Translate40, "Vihje: suihkulähde, turvakamerat ja käytävän punainen valo kuluttavat energiaa, joten käytä niitä viisaasti.");
			LangArr.Add(TR.Translate41, "Vihje: Tarkkaile termostaatin lämpötilaa, sillä se voi kuluttaa energiaasi.");
			LangArr.Add(TR.Translate42, "Vihje: Yritä korjata laatat kamerassa 15, koska outoja asioita voi tapahtua.");
			LangArr.Add(TR.Translate43, "Vihje: Huolehdi, että huone 8 on aina höyryinen.");
			LangArr.Add(TR.Translate44, "Vihje: Huoneen 6 ikonit täytyy täsmätä ikoneihin huoneessa 20, jossa on maanalaiset tunnelit.");
			
			LangArr.Add(TR.Translate46, "Vaihda kieltä");
			LangArr.Add(TR.Translate47, "1. Älä piiloudu kauempaa kuin 2-6 sekuntia Sallyn tai Login ollessa lähellä. Vahdi myös viemäriaukkoa edessäsi.");
			LangArr.Add(TR.Translate48, "2. Paina pöydän punaista nappia tarkistaaksesi käytävän.");
			LangArr.Add(TR.Translate49, "3. Minkä tahansa klovnin kadottaminen tekee niistä entistä aggressiivisempia.");
			LangArr.Add(TR.Translate50, "4. Korjaa laatat kamerassa 15 niin pian kuin mahdollista.");
			LangArr.Add(TR.Translate51, "5. Termostaatin lämpötila ei saisi nousta yli 35 C tai pudota alle 5 C.");
			LangArr.Add(TR.Translate52, "6. Avaa suihkulähde 2-6 sekunniksi Pogon (lihavan klovnin) ollessa lähellä.");
			LangArr.Add(TR.Translate53, "7. Höyryn pyöreä ikoni huoneessa 8 ei saisi ikinä olla tyhjä.");
			LangArr.Add(TR.Translate54, "8. Huoneen 6 ikonit tulee täsmätä huoneen 20 ikoneihin.");
		}	
		else if(CurLang == LanguageScary.ja)
		{
			LangArr.Add(TR.Translate25, "audio/ja/phone_audio/");
			
			LangArr.Add(TR.Translate0, "出口");
			LangArr.Add(TR.Translate6, "ノーマル");
			LangArr.Add(TR.Translate5, "難しいです");
			LangArr.Add(TR.Translate2, "エクストラ");
			LangArr.Add(TR.Translate3, "続ける");
			LangArr.Add(TR.Translate4, "新しいゲーム");
			LangArr.Add(TR.Translate8, "無料で“ナイト・オブ・ヘル”を解除するためにTwitterまたはFacebookにログインしてシェア");
			LangArr.Add(TR.Translate9, "“ナイト・オブ・ヘル”が解除された。このゲームは“ナイト・オブ・ヘル”をプレイする前に筋書きの順序としてクリアしなければならない。");
			LangArr.Add(TR.Translate10, "毎夜、ズーラックス・アンティークショップで新たな恐ろしい問題に直面するだろう。");
			LangArr.Add(TR.Translate12, "ログイン&シェアをしてボーナス時間をゲット");
			LangArr.Add(TR.Translate11, "ボーナス時間解除");
			LangArr.Add(TR.Translate23, "クラウン達と自撮り");
			LangArr.Add(TR.Translate27, "自撮りテンプレートを選択");
			LangArr.Add(TR.Translate26, "星５つ評価で全ての自撮りテンプレートを解除");
			LangArr.Add(TR.Translate7, "全ゲーム、6夜と新しい問題を獲得");
			
			LangArr.Add(TR.Translate14, "カメラ切り替え");
			LangArr.Add(TR.Translate15, "撮り直し");
			LangArr.Add(TR.Translate16, "シェア");
			
			LangArr.Add(TR.Translate13, "メニュー");
			LangArr.Add(TR.Translate18, "やり直す");
			LangArr.Add(TR.Translate19, "使用不可");
			LangArr.Add(TR.Translate20, "ガイド");
			LangArr.Add(TR.Translate21, "地図切り替え");
			LangArr.Add(TR.Translate22, "オーディオをスキップ");												
			
			LangArr.Add(TR.Translate17, "他のゲーム");
			LangArr.Add(TR.Translate28, "1夜目");
			LangArr.Add(TR.Translate29, "2夜目");
			LangArr.Add(TR.Translate30, "3夜目");
			LangArr.Add(TR.Translate31, "4夜目");
			LangArr.Add(TR.Translate32, "5夜目");
			LangArr.Add(TR.Translate33, "6夜目");			
			LangArr.Add(TR.Translate34, "ナイト・オブ・ヘル");
			
			LangArr.Add(TR.Translate35, "ヒント：ロギーかサリーが近くに来た時は、デスクの下に隠れる。");
			LangArr.Add(TR.Translate36, " 隠れすぎはおかしなことが起こる原因になると覚えておくように。");
			LangArr.Add(TR.Translate37, "クラウン達の動向追跡に失敗すると、彼らは攻撃的になるだろう。");
			LangArr.Add(TR.Translate38, "ヒント：ポギー(太ったクラウン)は水の音を嫌がる。");
			LangArr.Add(TR.Translate39, "ヒント：デスクの上にある赤いボタンを押して君の前にある廊下を確認しておくように。");
			LangArr.Add(TR.Translate40, "ヒント：噴水、セキュリティーモニター、そして廊下の赤いライトはエネルギーを消耗させる。賢く使うように。");
			LangArr.Add(TR.Translate41, "ヒント：温度自動調節器の温度がエネルギーを消耗するので気をつけるように");
			LangArr.Add(TR.Translate42, "ヒント：万が一おかしなことが起きた場合は15カメラのタイルの修復を試すように。");
			LangArr.Add(TR.Translate43, "ヒント：8番部屋は常に多湿にしておくこと。");
			LangArr.Add(TR.Translate44, "ヒント：地下のトンネルの中で6番部屋のアイコンは20番部屋のものと一致しなければならない。");
			
			LangArr.Add(TR.Translate46, "言語を変える");
			LangArr.Add(TR.Translate47, "1. サリーかロギーが近寄ってきた時は2〜6秒以上にならない程度に隠れるように。そして前にある下水穴に気をつけるように。");
			LangArr.Add(TR.Translate48, "2. デスクの赤いボタンを押して廊下の確認をする。");
			LangArr.Add(TR.Translate49, "3. クラウンを見失うことは彼らを攻撃的にさせる。");
			LangArr.Add(TR.Translate50, "4. 一刻も早くカメラ15のタイルを修復する。");
			LangArr.Add(TR.Translate51, "5. 温度自動調節器は35度以下、5度以上であるべき。");
			LangArr.Add(TR.Translate52, "6. ポギー(太ったクラウン)が近寄ってきたときは、2〜6秒間、噴水を作動させる。");
			LangArr.Add(TR.Translate53, "7. 8番部屋の蒸気アイコンは絶対に空にならないように。");
			LangArr.Add(TR.Translate54, "8. 6番部屋のアイコンは20番部屋のものと一致しなけらばいけない。");
		}
		else if(CurLang == LanguageScary.ko)
		{
			LangArr.Add(TR.Translate25, "audio/ko/phone_audio/");
			
			LangArr.Add(TR.Translate0, "나가기");
			LangArr.Add(TR.Translate6, "보통");
			LangArr.Add(TR.Translate5, "어려움");
			LangArr.Add(TR.Translate2, "추가");
			LangArr.Add(TR.Translate3, "계속");
			LangArr.Add(TR.Translate4, "새 게임");
			LangArr.Add(TR.Translate8, "무료로 추가 “지옥의 밤” 스테지를 열고 페이스북이랑 트위터에 공유하라");
			LangArr.Add(TR.Translate9, "“지옥의 밤”이 열렸다. 메인스토리라인에 맞게 “지옥의 밤”이전에 모든 게임을 완료해라.");
			LangArr.Add(TR.Translate10, "매일 밤,줄락스 앤틱 샵에서 끔찍한 챌린지를 맞딱뜨려라.");
			LangArr.Add(TR.Translate12, "로그인 후 추가 보너스시간을 위해 공유해라.");
			LangArr.Add(TR.Translate11, "보너스 시간이 열렸다");
			LangArr.Add(TR.Translate23, "광대와 함께 셀카를 찍어라");
			LangArr.Add(TR.Translate27, "셀카 기본 틀을 골라라");
			LangArr.Add(TR.Translate26, "평가에 별점 5점으로 모든 셀카 기본 틀을 열어라");
			LangArr.Add(TR.Translate7, "풀버전으로 업그레이드해서 6일동안 새로운 도전을 맞봐라");
			
			LangArr.Add(TR.Translate14, "카메라 바꾸기");
			LangArr.Add(TR.Translate15, "사진 다시 찍기");
			LangArr.Add(TR.Translate16, "공유하기");
			
			LangArr.Add(TR.Translate13, "메뉴");
			LangArr.Add(TR.Translate18, "다시시도");
			LangArr.Add(TR.Translate19, "서비스 종료");
			LangArr.Add(TR.Translate20, "가이드");
			LangArr.Add(TR.Translate21, "맵 변경하기");
			LangArr.Add(TR.Translate22, "오디오 스킵하기");												
			
			LangArr.Add(TR.Translate17, "다른 게임");
			LangArr.Add(TR.Translate28, "1일 밤");
			LangArr.Add(TR.Translate29, "2일 밤");
			LangArr.Add(TR.Translate30, "3일 밤");
			LangArr.Add(TR.Translate31, "4일 밤");
			LangArr.Add(TR.Translate32, "5일 밤");
			LangArr.Add(TR.Translate33, "6일 밤");			
			LangArr.Add(TR.Translate34, "지옥의 밤");
			
			LangArr.Add(TR.Translate35, "힌트: 루기와 샐리가 근처에 있을 때 책상 밑으로 숨어라.");
			LangArr.Add(TR.Translate36, "너무 오래 숨어있다가는 기괴한 일이 생기고 만다.");
			LangArr.Add(TR.Translate37, "광대들을 지속적으로 주시하지 못하면 그들을 더 격분하게 만들 것이다.");
			LangArr.Add(TR.Translate38, "힌트: 포기(뚱뚱한 광대)는 물소리를 싫어한다.");
			LangArr.Add(TR.Translate39, "힌트: 당신 앞에있는 복도를 확인하려면 책상위의 빨간 버튼을 눌러라.");
			LangArr.Add(TR.Translate40, "힌트: 식수대, 감시카메라, 복도의 빨간 전조등은 에너지를 소비하니 현명하게 사용해라.");
			LangArr.Add(TR.Translate41, "힌트: 당신의 에너지가 줄어들 때 온도계를 꼭 확인하라.");
			LangArr.Add(TR.Translate42, "힌트: 기괴한 일이 생긴다면 15번 카메라에서 타일을 고쳐라.");
			LangArr.Add(TR.Translate43, "힌트: 8번방이 항상 뜨겁게 유지되는지 확인해라.");
			LangArr.Add(TR.Translate44, "지하 터널 내부에서 6번방의 아이콘들과 20번방의 아이콘들은 꼭 일치해야한다.");
			
			LangArr.Add(TR.Translate46, "언어 변경");
			LangArr.Add(TR.Translate47, "1. 샐리와 루기가 주변에 있을 때 2초에서 6초 간만 숨어야한다. 또한, 당신 앞에 있는 하수구 구멍을 주시해라.");
			LangArr.Add(TR.Translate48, "2. 복도확인을 위해 책상위에 있는 빨간 버튼을 눌러라.");
			LangArr.Add(TR.Translate49, "3. 그 어떤 광대도 시야에서 놓친다면 더 위험해진다.");
			LangArr.Add(TR.Translate50, "4. 15번 카메라의 타일을 최대한 빨리 고쳐라.");
			LangArr.Add(TR.Translate51, "5. 온도계는 35도 이상이거나 5도 이하여서는 안된다.");
			LangArr.Add(TR.Translate52, "6. 포기(뚱뚱한 광대)가 주변에 있을경우 식수대를 2초에서 6초간 틀어라.");
			LangArr.Add(TR.Translate53, "7. 8번방의 스팀 아이콘이 비어있으면 절대 안된다.");
			LangArr.Add(TR.Translate54, "8. 6번방의 아이콘과 20번방의 아이콘들은 꼭 일치해야 한다.");
		}	
	}
}
