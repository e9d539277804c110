// The night scene: the office, the tablet with its camera rooms, the clowns, the challenges, the
// black title screen, the losing sequence and the end screens, as GameControl_Manager and the
// scripts it talks to find and hold them.
using UnityEngine;

public static partial class Scenes
{
	static readonly string[] MainFloorRooms = { "room_01", "room_02", "room_03", "room_04", "room_05", "room_06", "room_07", "room_08",
		"room_09", "room_10", "room_11", "room_12", "room_13", "room_14", "room_15" };
	static readonly string[] UnderGroundRooms = { "room_16", "room_17", "room_18", "room_19", "room_20", "room_21", "room_22" };

	static void BuildMain()
	{

		LocalizationManager lang = Build.Add<LocalizationManager>(Build.Obj("LocalizationManager"));
		Heyzap_Zalvomex heyzap = Build.Add<Heyzap_Zalvomex>(Build.Obj("Heyzap"));
		GameObject social = Build.Obj("SocialManager");
		Build.Add<Social_ScaryManager>(social);

		// Sound: the nine named channels; the phone call plays on its own channel.
		GameObject audioObj = Build.Obj("Game_AudioManager");
		Game_AudioManager audio = Build.Add<Game_AudioManager>(audioObj);
		// Unity's AudioClip has no Silent method. Here each clip is made by that method from a
		// name and a length, not imported from a sound file.
		AudioClip tense = AudioClip.Silent("LongTen01", 40f);
		AudioSource fan = Build.Audio(Build.Obj("Game_FanAudio", audioObj.transform), "fan_loop", 10f);
		fan.loop = true;
		fan.playOnAwake = true;
		fan.volume = 0.6f;
		Build.Audio(Build.Obj("Game_BGAudio", audioObj.transform)).clip = tense;
		Build.Audio(Build.Obj("RedLamp_Audio", audioObj.transform), "red_lamp", 3f).loop = true;
		Build.Audio(Build.Obj("Device_Audio", audioObj.transform));
		Build.Audio(Build.Obj("Char_Audio", audioObj.transform));
		Build.Audio(Build.Obj("Extra_AudioChannel", audioObj.transform));
		Build.Audio(Build.Obj("Extra_AudioChannel2", audioObj.transform));
		GameObject phoneObj = Build.Obj("InGamePhoneMessages", audioObj.transform);
		Build.Audio(phoneObj);
		Build.Audio(Build.Obj("Device_warning", audioObj.transform), "beep_warning", 1f);
		Build.Set(audio, "MorningS", Clip("MorningS", 12f), "LongTen01", tense, "LongTen01Ex", Clip("LongTen01Ex", 40f),
			"ShortTen02", Clip("ShortTen02", 20f), "ShortTen03", Clip("ShortTen03", 20f), "HeartBeatBG", Clip("HeartBeatBG", 8f),
			"De_Tick01", Clip("De_Tick01", 0.3f), "De_TickTack01", Clip("De_TickTack01", 0.6f), "De_HideSound", Clip("De_HideSound", 0.8f),
			"De_TableRedLight", Clip("De_TableRedLight", 2f), "De_FountainWater", Clip("De_FountainWater", 4f),
			"Radio_Long", Clip("Radio_Long", 12f), "Radio_Short", Clip("Radio_Short", 6f),
			"WalkNorm_1", Clip("WalkNorm_1", 3f), "WalkNorm_2", Clip("WalkNorm_2", 3f), "WalkFast_1", Clip("WalkFast_1", 2f),
			"WalkSupFast_1", Clip("WalkSupFast_1", 2f), "WalkSewer", Clip("WalkSewer", 3f), "WalkSewerAngry", Clip("WalkSewerAngry", 3f),
			"girl_seeYou", Clip("girl_seeYou", 2f), "girl_forEver", Clip("girl_forEver", 2f), "girl_giggle_1", Clip("girl_giggle_1", 2f),
			"girl_giggle_2", Clip("girl_giggle_2", 2f), "girl_lala01", Clip("girl_lala01", 3f),
			"man_Hoo", Clip("man_Hoo", 2f), "man_pick_ABoo", Clip("man_pick_ABoo", 2f), "man_laugh01", Clip("man_laugh01", 2f),
			"man_laugh02", Clip("man_laugh02", 2f), "man_laugh03", Clip("man_laugh03", 2f), "man_whistle", Clip("man_whistle", 2f),
			"mon_audio01", Clip("mon_audio01", 3f), "mon_breathing", Clip("mon_breathing", 3f),
			"ScJump1", Clip("ScJump1", 2f), "ScJump2", Clip("ScJump2", 2f), "ScJump3", Clip("ScJump3", 2f));
		InGamePhoneAudioManager phone = Build.Add<InGamePhoneAudioManager>(phoneObj, "LangManager", lang);

		// The controller, its night table and the clowns' AIs on active children. It comes after the
		// sound manager: the fountain sound reads the fountain flag before the controller turns it.
		GameObject control = Build.Obj("GameControl");
		GameControl_Manager gcm = Build.Add<GameControl_Manager>(control, "IS_DEBUG", false);
		Build.Add<NightsChallengeSetup>(control);
		Build.Add<GirlClown_AI>(Build.Obj("GirlClown", control.transform));
		Build.Add<FatClown_AI>(Build.Obj("FatClown", control.transform));
		Build.Add<SkinnyClown_AI>(Build.Obj("SkinnyClown", control.transform));
		Build.Add<Monster_AI>(Build.Obj("MonsterClown", control.transform));

		// The office view and its controls.
		GameObject ui = Build.Obj("UI Root");
		Transform u = ui.transform;
		Build.Add<UIPanel>(ui);
		Camera cam = Build.Add<Camera>(Build.Obj("Camera", u));
		BTN_ScreenManager screen = Build.Add<BTN_ScreenManager>(Build.Obj("ScreenButtons", u));
		GameObject officeFX = Build.Obj("Office_FX", u);
		Build.Add<UISprite>(officeFX);
		GameObject office = Build.Obj("Office", u);
		Build.Add<UISprite>(office);
		UISprite leftGlow = Build.Sprite("LeftOffice_glow", office.transform);
		UISprite rightGlow = Build.Sprite("RightOffice_glow", office.transform);
		GameObject fountain = Build.Obj("Fountain", office.transform);
		Build.Add<UISprite>(fountain);
		OfficeFountainAnimator fountainAnim = Build.Add<OfficeFountainAnimator>(fountain, "WaterObj", Build.Sprite("Water", fountain.transform, "", false).gameObject);
		GameObject deskBottom = Build.Obj("OfficeBot", u);
		Build.Add<UISprite>(deskBottom);
		deskBottom.transform.localPosition = new Vector3(0f, -915f, 0f);

		Build.Button("Left_Btn", u, screen, "MoveLeft");
		Build.Button("Right_Btn", u, screen, "MoveRight");
		Build.Button("HideDesk_Btn", u, screen, "HideUnderDesk");
		Build.Button("Tablet_Btn", u, screen, "ShowTablet");
		UIButton thermoBtn = Build.Button("Thermo_Btn", u, screen, "ThermoControl");
		TweenColor thermoIconTw = Build.Tween<TweenColor>(thermoBtn.gameObject, 0.5f, "from", Color.white, "to", Color.red, "style", UITweener.Style.PingPong);
		UIButton energyBtn = Build.Button("Energy_Btn", u, screen, "EnergyReset");
		UISprite fountainSprite = energyBtn.GetComponent<UISprite>();
		fountainSprite.alpha = 0.3f;
		UIButton guideBtn = Build.Button("GuideShow_Btn", u, gcm, "ShowGuide");
		UILabel guideL = Build.Label("Label", guideBtn.transform, "Guide");

		UISprite warnSign = Build.Sprite("WarningSign", u);
		warnSign.enabled = false;
		TweenAlpha warnTw = Build.Tween<TweenAlpha>(warnSign.gameObject, 0.5f, "from", 1f, "to", 0.2f, "style", UITweener.Style.PingPong);

		// Thermostat: readout, arrows, the error sign beside the readout, up and down buttons.
		GameObject thermo = Build.Obj("ThermoMainObj", u);
		Build.Add<UISprite>(thermo);
		ThermoManager thermoMgr = Build.Add<ThermoManager>(thermo);
		UILabel thermoText = Build.Label("ThermoText", thermo.transform, "06");
		Build.Sprite("ErrorMessage_en", thermo.transform);
		UILabel thermoUp = Build.Label("ThermoUp_Icon", thermo.transform, "");
		UILabel thermoDown = Build.Label("ThermoDown_Icon", thermo.transform, "");
		UIButton upBtn = Build.Button("ThermoUp_Btn", thermo.transform, thermoMgr, "TurnUpTemperature");
		UIButton downBtn = Build.Button("ThermoDown_Btn", thermo.transform, thermoMgr, "TurnDownTemperature");
		Build.Set(thermoMgr, "UpBTN_Tween", Build.Tween<TweenScale>(upBtn.gameObject, 0.2f, "from", Vector3.one, "to", Vector3.one * 1.2f),
			"DownBTN_Tween", Build.Tween<TweenScale>(downBtn.gameObject, 0.2f, "from", Vector3.one, "to", Vector3.one * 1.2f));

		UISprite energyBar = Build.Sprite("EnergyIndicator", u);
		Build.Tween<TweenColor>(energyBar.gameObject, 0.5f, "from", Color.white, "to", Color.red, "style", UITweener.Style.PingPong);
		UILabel energyPercent = Build.Label("EnergyPercent", u, "100%");
		UILabel clock = Build.Label("ClockLabel", u, "12 AM");

		GameObject guide = Build.Obj("Guide_TR", u, false);
		Build.Add<UISprite>(guide);
		Build.Label("guide_Label", guide.transform, "");

		GameObject bonus = Build.Obj("BonusHourText", u, false);
		Build.Add<UISprite>(bonus);
		TweenAlpha bonusTw = Build.Tween<TweenAlpha>(bonus, 3f, "from", 1f, "to", 0f);
		bonusTw.enabled = true;
		bonusTw.onFinished.Add(Build.Call(gcm, "AfterShowing_BonusHourImageTween"));

		// The morning view fades in at sunrise; the end of its fade ends the morning.
		GameObject morning = Build.Obj("MorningObj", u, false);
		Build.Add<UISprite>(morning);
		Build.Tween<TweenAlpha>(morning, 6f, "from", 0f, "to", 1f).enabled = true;

		GameObject skip = Build.Obj("SkipMessage_BTN", u, false);
		Build.Add<UISprite>(skip);
		Build.Add<UIButton>(skip).onClick.Add(Build.Call(screen, "SkipPhoneMessage"));
		UILabel skipL = Build.Label("Label", skip.transform, "Skip Audio");
		TweenAlpha skipTw = Build.Tween<TweenAlpha>(skip, 1f, "from", 0f, "to", 1f);
		skipTw.onFinished.Add(Build.Call(phone, "OnSetSkipBtn_nonActive"));
		Build.Set(phone, "SkipMessage_BTN", skip, "SkipMessage_tw", skipTw);

		// The tablet: floor maps with a thumbnail per room, the floor switch, the room controls.
		GameObject tablet = Build.Obj("Tablet_GUI", u);
		tablet.tag = "tablet_gui";
		Transform t = tablet.transform;
		GameObject tabletBG = Build.Sprite("Tablet_BG", t, "", false).gameObject;
		GameObject lineFX = Build.Obj("TabletLine_FX", t, false);
		Build.Add<TV_StaticLine_FX_Manager>(lineFX, "ThinTVLine", Build.Sprite("ThinTVLine", lineFX.transform).transform,
			"ThickTVLine", Build.Sprite("ThickTVLine", lineFX.transform).transform);
		GameObject mainFloor = Build.Obj("MainFloorTablet", t);
		foreach (string room in MainFloorRooms) Thumbnail(room, mainFloor.transform);
		GameObject underGround = Build.Obj("UnderGroundTablet", t, false);
		foreach (string room in UnderGroundRooms) Thumbnail(room, underGround.transform);
		GameObject toggleMap = Thumbnail("ToggleMap", t);
		UILabel switchMapL = toggleMap.GetComponentInChildren<UILabel>(true);
		switchMapL.text = "Switch Maps";
		GameObject warnPZ = Build.Sprite("Warn_PZ_T", mainFloor.transform.Find("room_15"), "", false).gameObject;
		GameObject warnSteam = Build.Sprite("Warn_SteamT", mainFloor.transform.Find("room_08"), "", false).gameObject;
		GameObject warnPillar = Build.Sprite("Warn_PillarIconT", mainFloor.transform.Find("room_06"), "", false).gameObject;
		GameObject warnSwitch = Build.Sprite("Warn_SwitchT", toggleMap.transform, "", false).gameObject;

		UIButton steamBtn = Build.Button("SteamButton", t, screen, "SteamControl");
		Build.Add<SteamButtonManager>(steamBtn.gameObject);
		GameObject steamIcon = Build.Obj("SteamCircleIcon", t);
		Build.Add<MeshRenderer>(steamIcon);
		Build.Add<BuildCircleMesh>(steamIcon);
		UILabel steamOut = Build.Label("Steam_OutOfWork", t, "Out Of Service");
		UILabel pillOut = Build.Label("Pill_OutSer", t, "Out Of Service");
		GameObject lockBot = LockButton("BTN_MonLock_1", t);
		GameObject lockMid = LockButton("BTN_MonLock_2", t);
		GameObject lockTop = LockButton("BTN_MonLock_3", t);

		// The camera rooms: picture, pan, the clowns that can stand in it, and each room's extras.
		GameObject all = Build.Obj("AllSceneHolder", u);
		all.tag = "all_scene";
		foreach (string room in MainFloorRooms) Room(room, all.transform);
		foreach (string room in UnderGroundRooms) Room(room, all.transform);
		Transform room06 = all.transform.Find("room_06");
		GameObject monster = Build.Sprite("monster", room06.Find("char")).gameObject;
		monster.tag = "monster";
		UISprite redLight = Build.Sprite("RedLight", room06);
		Build.Add<Sc_06CostumizedFuncs>(room06.gameObject, "RedLight_Wiget", redLight,
			"Monster_RedLighting", new UISprite[] { Build.Sprite("MonsterRedLight_1", redLight.transform), Build.Sprite("MonsterRedLight_2", redLight.transform) });
		Transform room08 = all.transform.Find("room_08");
		UISprite painting = Build.Sprite("PaintingLight", room08);
		painting.enabled = false;
		TweenAlpha paintingTw = Build.Tween<TweenAlpha>(painting.gameObject, 1.5f, "from", 1f, "to", 0.3f, "style", UITweener.Style.PingPong);
		GameObject smoke = Build.Obj("Smoke", room08);
		Build.Add<ParticleSystem>(smoke);
		Build.Add<ParticleSystemRenderer>(smoke);
		Build.Add<steamGeneratorManager>(smoke);
		Build.Add<Sc_08CostumizedFuncs>(room08.gameObject, "PaintingLight", painting, "LightTW", paintingTw, "SmokeObj", smoke);
		UISprite steamFX = Build.Sprite("SteamFX", room08);
		Transform room15 = all.transform.Find("room_15");
		GameObject puzzle = Build.Obj("Sc15Puzzle01", room15);
		TilePuzzleManager tiles = Build.Add<TilePuzzleManager>(puzzle);
		for (int i = 0; i < 4; i++)
		{
			GameObject tile = Build.Obj("Tile_" + (i + 1), puzzle.transform);
			tile.transform.localPosition = new Vector3(i % 2 == 0 ? -60f : 60f, i < 2 ? 60f : -60f, 0f);
			Build.Add<UISprite>(tile);
			Build.Add<UIButton>(tile).onClick.Add(Build.Call(tiles, "GetTile_IsPressed", tile.transform));
			Build.Add<BoxCollider>(tile);
			Build.Sprite("highlight", tile.transform);
		}
		Transform room20 = all.transform.Find("room_20");
		GameObject pillars = Build.Obj("PillarContainerObject", room20);
		Build.Add<PillarIconManager>(pillars, "PillarIcons", new UISprite[] {
			Build.Sprite("PillarIcon_Bot", pillars.transform, "icon_1"), Build.Sprite("PillarIcon_Mid", pillars.transform, "icon_1"),
			Build.Sprite("PillarIcon_Top", pillars.transform, "icon_1") });

		// The end screen: tip, retry and menu, sharing to unlock the last night, continue, the offer.
		GameObject over = Build.Obj("GameOverBlack", u, false);
		Build.Add<UIPanel>(over);
		Build.Tween<TweenAlpha>(over, 1.5f, "from", 0f, "to", 1f);
		Transform o = over.transform;
		Build.Sprite("BlackSprite", o);
		Build.Label("hint_label", o, "");
		GameObject row = Build.Obj("BTN_Container", o);
		UILabel retryL = Build.Label("Label", Build.Button("retry_btn", row.transform, null, null).transform, "Retry");
		UILabel menuL = Build.Label("Label", Build.Button("menu_btn", row.transform, null, null).transform, "Menu");
		Build.Button("video_btn", row.transform, null, null);
		GameObject share = Build.Obj("Social", o);
		Build.Label("share_title", share.transform, "");
		Build.Label("Label", Build.Button("facebook", share.transform, null, null).transform, "Facebook");
		Build.Label("Label", Build.Button("twitter", share.transform, null, null).transform, "Twitter");
		UILabel continueL = Build.Label("Label", Build.Button("continue_btn", o, null, null).transform, "Continue");
		GameObject offer = Build.Obj("FullGameOffer", o);
		Build.Label("offer_title", offer.transform, "");
		UILabel fullGameL = Build.Label("Label", Build.Button("fullGameBtn", offer.transform, null, null).transform, "Continue");

		// The losing sequence, the ghost face and the black title screen.
		GameObject losing = Build.Obj("LosingEvents", u);
		LosingEventsManager loser = Build.Add<LosingEventsManager>(losing);
		GameObject red = Build.Obj("Red_Square", losing.transform, false);
		Build.Add<UISprite>(red);
		TweenAlpha redTw = Build.Tween<TweenAlpha>(red, 0.5f, "from", 0f, "to", 1f);
		redTw.enabled = true;
		redTw.onFinished.Add(Build.Call(loser, "OnRedSquareComplete"));
		UIPanel monsterPanel = Build.Add<UIPanel>(Build.Obj("MonsterPanel", losing.transform));
		Build.Set(loser, "Red_Square", red, "MonsterPanel", monsterPanel);

		GameObject ghost = Build.Obj("FaceGhost", u);
		Build.Add<FaceGhostManager>(ghost, "FaceGhost01", Build.Sprite("FaceGhost01", ghost.transform, "", false).gameObject);

		GameObject black = Build.Obj("BlackScreen", u);
		BlackScreen_Start blackStart = Build.Add<BlackScreen_Start>(black);
		UISprite blackSprite = Build.Sprite("BlackScreenSprite", black.transform);
		TweenAlpha blackTw = Build.Tween<TweenAlpha>(blackSprite.gameObject, 3f, "from", 1f, "to", 0f);
		blackTw.onFinished.Add(Build.Call(blackStart, "OnFinished_BlackSpriteTween"));
		UILabel nightLabel = Build.Label("NightLabel", black.transform, "");
		nightLabel.alpha = 0f;
		Build.Tween<TweenAlpha>(nightLabel.gameObject, 1f, "from", 0f, "to", 1f);
		Build.Set(blackStart, "GameControl", gcm, "LangNightL", nightLabel, "BlackSpriteTween", blackTw, "Lang", lang);

		Build.Set(lang, "SwitchMapHolder", switchMapL, "GuideL", guideL, "SkipAudioL", skipL,
			"OutOfService", new UILabel[] { steamOut, pillOut }, "BlackOver", new UILabel[] { retryL, menuL, continueL, fullGameL });

		Build.Bind(gcm, u);
		Build.Set(gcm, "HeyzapManager", heyzap, "LangManager", lang, "game_audioManager", audio, "MainCam", cam, "Office_FX", officeFX,
			"Office_TR", office.transform, "LeftOffice_glow", leftGlow, "RightOffice_glow", rightGlow, "OfficeBot_Obj", deskBottom,
			"Tablet_GUI", tablet, "WarningSignTw", warnTw, "WarningSignS", warnSign,
			"Warn_PZ_T", warnPZ, "Warn_SteamT", warnSteam, "Warn_PillarIconT", warnPillar, "Warn_SwitchT", warnSwitch, "TabletLine_FX", lineFX,
			"FoutainAnimatorScript", fountainAnim, "FountainBTN", fountainSprite, "ThermoIconTw", thermoIconTw, "ThermoSprite", thermoBtn.GetComponent<UISprite>(),
			"SteamButton", steamBtn.gameObject, "SteamCircleIcon", steamIcon, "Steam_OutOfWork", steamOut.gameObject, "SteamFXRoom8", steamFX,
			"AllSceneHolder", all, "Tablet_BG", tabletBG, "ThermoMainObj", thermo, "ThermoText", thermoText,
			"ThermoUp_Icon", thermoUp, "ThermoDown_Icon", thermoDown, "energyIndicator", energyBar, "EnergyPercent", energyPercent,
			"Sc15Puzzle01", puzzle, "PillarContainerObject", pillars, "Pill_OutSer", pillOut.gameObject,
			"MonBtn_bot", lockBot, "MonBtn_mid", lockMid, "MonBtn_top", lockTop, "ClockLabel", clock, "GameOverBlack", over,
			"SocialM_Obj", social, "MorningObj", morning, "BonusHourText", bonus, "Guide_TR", guide.transform, "BlackScreen_OBJ", black);
	}

	static AudioClip Clip(string name, float length) { return AudioClip.Silent(name, length); }

	/// <summary>A camera thumbnail: clicking it shows the room of the same name.</summary>
	static GameObject Thumbnail(string name, Transform parent)
	{
		GameObject go = Build.Obj(name, parent);
		Build.Add<UISprite>(go);
		Build.Add<UIButton>(go);
		Build.Add<Monitor_thumbNailsManager>(go);
		Build.Label("Label", go.transform, name.StartsWith("room_") ? name.Substring(5) : "");
		return go;
	}

	/// <summary>A camera room: its picture, its slow pan and the clowns that may stand in it.</summary>
	static void Room(string name, Transform parent)
	{
		GameObject go = Build.Obj(name, parent);
		Build.Add<UI2DSprite>(go);
		Build.Tween<TweenPosition>(go, 8f, "from", new Vector3(-40f, 0f, 0f), "to", new Vector3(40f, 0f, 0f), "style", UITweener.Style.PingPong);
		Build.Add<SceneManager>(go);
		GameObject chars = Build.Obj("char", go.transform);
		Build.Add<UIWidget>(chars);
		Build.Sprite("girl", chars.transform).tag = "girl";
		Build.Sprite("fat", chars.transform).tag = "fat_clown";
		Build.Sprite("skinny", chars.transform).tag = "skinny_clown";
	}

	/// <summary>A room 6 lock button cycling through three icons; hidden until room 6 is on screen.</summary>
	static GameObject LockButton(string name, Transform parent)
	{
		GameObject go = Build.Obj(name, parent, false);
		Build.Add<UISprite>(go);
		BTN_MonsterLockManager lockMgr = Build.Add<BTN_MonsterLockManager>(go);
		Build.Add<UIButton>(go).onClick.Add(Build.Call(lockMgr, "SendOut_CurrentIconName", go));
		for (int i = 1; i <= 3; i++) Build.Sprite("icon_" + i, go.transform, "icon_" + i).enabled = i == 1;
		Build.Sprite("Sprite", go.transform);
		return go;
	}

	/// <summary>What the game loads from Resources: jump-scare prefabs, the phone call's clips, the Twitter share picture.</summary>
	static void RegisterResources()
	{
		// Unity's Resources has no Register method; there, these paths would name assets in
		// Resources folders. Here, each path is paired with code that builds the object.
		Resources.Register("Art/sk_anim", () => JumpScare("sk_anim", "sk_scare", 1.8f));
		Resources.Register("Art/fat_anim", () => JumpScare("fat_anim", "fat_scare", 2f));
		Resources.Register("Art/girl_anim", () => JumpScare("girl_anim", "girl_scare", 1.6f));
		Resources.Register("Art/mon_anim", () => { GameObject go = new GameObject("mon_anim"); go.AddComponent<MonsterAnimManager>(); return go; });
		Resources.Register("audio/prePhoneFX", () => AudioClip.Silent("prePhoneFX", 4f));
		Resources.Register("alarm_a", () => AudioClip.Silent("alarm_a", 2f));
		// The picture the end screen's Twitter post carries (the store's path, 1024 x 512 as the post copies it).
		foreach (string pic in new[] { "twi_share_en_1", "twi_share_en_amz", "twi_share_en_ios", "twi_share_en_nook" })
			Resources.Register("social/twitter/" + pic, () => new Texture2D(1024, 512));
		foreach (string language in System.Enum.GetNames(typeof(LanguageScary)))
			for (int n = 1; n <= 7; n++)
			{
				string clip = "n" + n;
				Resources.Register("audio/" + language + "/phone_audio/" + clip, () => AudioClip.Silent(clip, 30f));
			}
	}

	static Object JumpScare(string name, string animation, float duration)
	{
		GameObject go = new GameObject(name);
		go.AddComponent<SkeletonAnimation>().AddAnimation(animation, duration);
		go.AddComponent<AnimDataJScare>().animPosScale = new Vector4[] { new Vector4(0f, 0f, 0f, 1f) };
		return go;
	}
}
