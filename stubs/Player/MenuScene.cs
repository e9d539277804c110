// The host stand-in's start menu scene: its objects, names, components, inspector values and bindings.
using UnityEngine;

public static partial class Scenes
{
	/// <summary>The flags of the languages LocalizationManager has a table for, named as LanguageScary.</summary>
	static readonly string[] MenuFlags = { "en", "rus", "spa", "ch", "ita", "por", "fr", "ger", "indo", "fi", "ja", "ko" };

	/// <summary>
	/// The start menu: StartMenu_Manager, StoreType_Galnorix (holding Scenes.Store), LocalizationManager,
	/// Social_ScaryManager, GoogleStoreScary, Admob_Zalvomex, Analytics_ScaryM and the NGUI objects that
	/// StartMenu_Manager and LocalizationManager find by name. Buttons the code wires itself have no binding.
	/// </summary>
	static void BuildMenu()
	{
		GameObject menuObj = Build.Obj("StartMenu");
		StartMenu_Manager menu = Build.Add<StartMenu_Manager>(menuObj);
		Build.Audio(menuObj, "menu_music", 30f);
		StoreType_Galnorix store = Build.Add<StoreType_Galnorix>(Build.Obj("StoreType"), "Store", Store);
		LocalizationManager loc = Build.Add<LocalizationManager>(Build.Obj("Localization"));
		store.LangManager = loc;
		Build.Add<Social_ScaryManager>(Build.Obj("Social"));
		GoogleStoreScary google = Build.Add<GoogleStoreScary>(Build.Obj("GoogleStore"));
		Build.Add<Admob_Zalvomex>(Build.Obj("Admob"));
		Build.Add<Analytics_ScaryM>(Build.Obj("Analytics"));

		Camera cameraFirst = Build.Add<Camera>(Build.Obj("CameraFirst"));
		Camera cameraFX = Build.Add<Camera>(Build.Obj("CameraFX"));
		ParticleSystem menuFX = Build.Add<ParticleSystem>(Build.Obj("MenuFX"));

		Transform ui = Build.Obj("UI Root").transform;
		GameObject bg = Build.Sprite("BG", ui).gameObject;
		TweenAlpha bgTween = Build.Tween<TweenAlpha>(bg, 1f, "from", 1f, "to", 0f);
		bgTween.onFinished.Add(Build.Call(menu, "load_mainGameWithDelay"));

		// The flag picker first, so a flag's name finds its button before the flag shown on LangBTN.
		GameObject flagGroup = Build.Obj("FlagGroup", ui, false);
		Transform flagBg = Build.Sprite("bg", flagGroup.transform).transform;
		foreach (string lang in MenuFlags)
			Build.Sprite("Sprite", Build.Button(lang, flagBg, null, null).transform);
		Build.Button("OK_btn", flagGroup.transform, null, null);

		// Free (demo) and paid menus: the code shows one of them.
		Transform free = Build.Obj("FreeToPlay", ui, false).transform;
		MenuItem(free, "NewGame", menu, "StartNewGame", null, "New Game");
		MenuItem(free, "Continue", menu, "ContinueGame", null, "Continue");
		Transform freeArcade = Build.Button("Arcade", free, null, null).transform;
		GameObject freeArcadeIcon = Build.Sprite("unlocked", freeArcade, "", false).gameObject;
		Transform fullGame = Build.Button("Get The Full Game", free, menu, "GetDemoOrUnlock").transform;
		Build.Label("Label", fullGame, "Get The Full Game");
		Build.Sprite("image_unlock", fullGame);

		Transform paid = Build.Obj("PaidToPlay", ui, false).transform;
		MenuItem(paid, "NewGame", menu, "StartNewGame", "NewGame_en", "New Game");
		MenuItem(paid, "Continue", menu, "ContinueGame", "Continue_en", "Continue");
		Transform paidArcade = Build.Button("Arcade", paid, null, null).transform;
		GameObject paidArcadeIcon = Build.Sprite("unlocked", paidArcade, "", false).gameObject;

		GameObject bonus = Build.Button("Bonus", ui, menu, "ExtraStuff").gameObject;
		Transform gifts = Build.Obj("Gifts_en", bonus.transform).transform;
		Build.Add<UIWidget>(gifts.gameObject);
		Build.Label("Label", gifts, "Extras");

		UIButton langBtn = Build.Button("LangBTN", ui, null, null);
		UILabel setting = Build.Label("Label", langBtn.transform, "Change Language");
		UISprite[] flags = new UISprite[MenuFlags.Length];
		for (int i = 0; i < MenuFlags.Length; i++) flags[i] = Build.Sprite(MenuFlags[i], langBtn.transform);

		GameObject exit = Build.Button("ExitButton", ui, menu, "ExitScaryGame").gameObject;
		UILabel exitLabel = Build.Label("Label", exit.transform, "Exit");

		// The difficulty choice, then the picture shown before the night loads.
		GameObject diff = Build.Obj("DiffContainer", ui, false);
		Build.Add<UIWidget>(diff);
		TweenAlpha diffAlpha = Build.Tween<TweenAlpha>(diff, 0.5f, "from", 0f, "to", 1f);
		diffAlpha.onFinished.Add(Build.Call(menu, "settingIsLoaded"));
		UIButton norm = Build.Button("BTN_Norm", diff.transform, null, null);
		norm.onClick.Add(Build.Call(menu, "ChooseDiff", norm.gameObject));
		Build.Label("Label", norm.transform, "Normal");
		UIButton hard = Build.Button("BTN_Hard", diff.transform, null, null);
		hard.onClick.Add(Build.Call(menu, "ChooseDiff", hard.gameObject));
		Build.Label("Label", hard.transform, "Hard");

		GameObject iWant = Build.Obj("I_WantCon", ui, false);
		Build.Add<UIWidget>(iWant);
		Build.Sprite("Sprite", iWant.transform);
		TweenAlpha iWantAlpha = Build.Tween<TweenAlpha>(iWant, 1f, "from", 0f, "to", 1f);
		iWantAlpha.onFinished.Add(Build.Call(menu, "load_mainSceneWithDelay"));

		// Warnings, dismissed by a tap on them.
		GameObject noConnection = Warning(ui, "NoConnection", menu, "OnReset_connectWarn");
		GameObject notUnlock = Warning(ui, "NotUnlock", menu, "OnReset_unlockWarn");

		GameObject arcadeRate = Build.Sprite("ArcadeRate_Available", ui, "", false).gameObject;
		Build.Button("OK_btn", arcadeRate.transform, null, null);
		Build.Button("Later_btn", arcadeRate.transform, null, null);
		GameObject arcadeNot = Build.Sprite("Arcade_NotAvailable", ui, "", false).gameObject;
		Build.Button("OK_btn", arcadeNot.transform, null, null);

		// The extras screen: rewards (share buttons, reward text, other games), the games list, back, photo.
		GameObject extra = Build.Obj("Extra_PaidEn", ui, false);
		Build.Add<UIWidget>(extra);
		Build.Tween<TweenAlpha>(extra, 0.5f, "from", 0f, "to", 1f);
		Transform rewards = Build.Obj("rewards", extra.transform).transform;
		Build.Label("titlelocked", rewards, "");
		foreach (string share in new[] { "f_share", "t_share" })
		{
			Transform s = Build.Button(share, rewards, null, null).transform;
			Build.Sprite("login", s);
			Build.Sprite("online", s);
		}
		Build.Label("Label", Build.Button("otherGames_btn", rewards, null, null).transform, "Other Games");
		Transform others = Build.Obj("OtherGames", extra.transform, false).transform;
		OtherGame(others, "sog_btn", true);
		OtherGame(others, "sina_btn", false);
		OtherGame(others, "kingdom_btn", true);
		Build.Button("backBTN", extra.transform, null, null);
		Build.Label("Label", Build.Button("BTN_TakePhoto", extra.transform, null, null).transform, "Take Selfie");

		// The selfie templates: the first is free, the others unlock by rating.
		GameObject photo = Build.Obj("PhotoB_GUI", ui, false);
		Build.Add<UIWidget>(photo);
		Build.Tween<TweenAlpha>(photo, 0.5f, "from", 0f, "to", 1f);
		Build.Label("title_en", photo.transform, "Select Selfie");
		Build.Button("backBTN", photo.transform, null, null);
		Transform temps = Build.Obj("TempHolder", photo.transform).transform;
		for (int i = 1; i <= 4; i++)
		{
			Transform t = Build.Button("temp0" + i, temps, null, null).transform;
			Build.Sprite("lock", t);
			Build.Sprite("Sprite", t);
		}
		UIButton rate = Build.Button("BTN_RateFive", photo.transform, null, null);
		UILabel rateLabel = Build.Label("Label_en", rate.transform, "Rate 5 Stars");
		TweenScale pulse = Build.Tween<TweenScale>(rateLabel.gameObject, 0.25f, "from", Vector3.one, "to", new Vector3(1.2f, 1.2f, 1f));
		pulse.style = UITweener.Style.PingPong;

		// The opening black screen fades out by itself.
		GameObject black = Build.Sprite("BlackScreen", ui).gameObject;
		TweenAlpha blackTween = Build.Tween<TweenAlpha>(black, 1f, "from", 1f, "to", 0f);
		blackTween.onFinished.Add(Build.Call(menu, "finishBlackScreen"));
		blackTween.enabled = true;

		Build.Set(menu, "ArcadeRate_Available", arcadeRate, "Arcade_NotAvailable", arcadeNot,
			"UnlockedArcadeIcon", new[] { freeArcadeIcon, paidArcadeIcon }, "ExitButton", exit,
			"NoConnection", noConnection, "NotUnlock", notUnlock, "Tween_Alpha", bgTween,
			"MenuFX", menuFX, "CameraFX", cameraFX, "CameraFirst", cameraFirst,
			"BlackScreen", black, "BlackScreenTW", blackTween,
			"DiffContainer", diff, "DiffAlpha", diffAlpha, "Hard_BTN", hard.gameObject, "Norm_BTN", norm.gameObject,
			"I_WantCon", iWant, "I_WantAlpha", iWantAlpha,
			"FreeToPlay", free, "PaidToPlay", paid, "StoreType", store,
			"MainMenuObjects", new[] { bonus, langBtn.gameObject },
			"PhotoB_GUI_Tr", photo.transform, "Extra_PaidEn", extra.transform, "OtherGamesT", others,
			"goo_StoreManager", google, "LangBTN", langBtn.gameObject);
		Build.Set(loc, "FreeGame", free.gameObject, "FullGame", paid.gameObject, "Bonus", bonus, "GameDifficulty", diff,
			"BonusScenePaid", extra, "PhotoBooth", photo, "Setting", setting, "ChangeLang", langBtn, "Exit", exitLabel,
			"FlagGroup", flagGroup.transform, "Flags", flags);
	}

	/// <summary>A menu button that fades with the menu: the tween is on the button (free menu) or on
	/// its language child (paid menu), the label below it.</summary>
	static void MenuItem(Transform parent, string name, StartMenu_Manager menu, string method, string langChild, string text)
	{
		GameObject item = Build.Button(name, parent, menu, method).gameObject;
		GameObject faded = item;
		if (langChild != null)
		{
			faded = Build.Obj(langChild, item.transform);
			Build.Add<UIWidget>(faded);
		}
		Build.Tween<TweenAlpha>(faded, 0.5f, "from", 1f, "to", 0f);
		Build.Label("Label", faded.transform, text);
	}

	static GameObject Warning(Transform parent, string name, StartMenu_Manager menu, string method)
	{
		GameObject w = Build.Button(name, parent, menu, method).gameObject;
		w.SetActive(false);
		Build.Tween<TweenAlpha>(w, 0.5f, "from", 0f, "to", 1f);
		return w;
	}

	/// <summary>A promoted game's button; sog and kingdom show a title and a store line the code fills.</summary>
	static void OtherGame(Transform parent, string name, bool labels)
	{
		Transform b = Build.Button(name, parent, null, null).transform;
		if (!labels) return;
		Build.Label("title_label", Build.Obj("title", b).transform, "");
		Build.Label("store_label", Build.Sprite("Sprite", b).transform, "");
	}
}
