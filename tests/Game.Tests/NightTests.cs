using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class NightTests
{
	static Vector3[] s_TileHome;

	/// <summary>Saves the prefs the menu would save, then goes on to the night through the transition scene.</summary>
	static GameControl_Manager StartNight(int night, DiffGame diff, Store_Zalvomex store = Store_Zalvomex.GoogleFull,
		LanguageScary lang = LanguageScary.en, bool arcade = false, int seed = 1)
	{
		ArcadeManager.ARCADE_MODE_IS_ON = arcade;
		Play.Start("transition", store, seed);
		GameDataManager data = new GameDataManager();
		data.SetCurStoreType(store);
		data.SetGameDifficulty(diff);
		data.SetCurrentNight(night);
		data.Set_LanguageScaryGame(lang);
		if (arcade) data.SaveArcadeNight(night);
		Play.Do("wait 0.1");
		Assert.Equal("mainScene", Application.loadedLevelName);
		s_TileHome = new Vector3[4];
		for (int i = 0; i < 4; i++) s_TileHome[i] = Tile(i).localPosition;
		return GameObject.Find("GameControl").GetComponent<GameControl_Manager>();
	}

	/// <summary>Title card, black fade, the phone rings; skipping it starts the night.</summary>
	static void SkipCall()
	{
		Play.Do("wait 8", "tap SkipMessage_BTN", "wait 1");
		Assert.True(GameControl_Manager.NightGamePlayIsStarted);
	}

	static Transform Tile(int i) { return Build.Named(GameObject.Find("AllSceneHolder").transform, "Tile_" + (i + 1)); }
	static SceneManager Room(string name) { return GameObject.Find("AllSceneHolder/" + name).GetComponent<SceneManager>(); }
	static bool Shows(string room) { return GameObject.Find("AllSceneHolder/" + room).GetComponent<UI2DSprite>().enabled; }
	static string Log() { return Play.Log.ToString(); }

	static void NoErrors() { Assert.DoesNotContain("ERROR:", Log()); }

	/// <summary>Plays as a careful guard for a second: hides from Sally and Logi, runs the fountain for
	/// Pogo, keeps the thermostat in its band and puts the camera 15 tiles back.</summary>
	static void Guard(HashSet<string> heard)
	{
		Play.Do("wait 1");
		foreach (string line in Play.Look().Split('\n'))
			if (line.StartsWith("sound ")) heard.Add(line.Substring(line.IndexOf(": ") + 2).Trim());
		if (GameControl_Manager.NightISFinished || GameControl_Manager.PlayerISGoingTo_Die) return;
		CharType hall = GameControl_Manager.HallwayAttack_Character, side = GameControl_Manager.SideWayAttack_Character;
		bool hide = hall == CharType.GIRL_CLOWN || hall == CharType.SKINNY_CLOWN || side == CharType.GIRL_CLOWN || side == CharType.SKINNY_CLOWN;
		bool water = hall == CharType.FAT_CLOWN || side == CharType.FAT_CLOWN;
		if (hide != GameControl_Manager.IsHiding_UnderDesk) Play.Do("tap HideDesk_Btn", "wait 0.2");
		if (water != GameControl_Manager.IsFountainOn) Play.Do("tap Energy_Btn");
		GameObject thermo = GameObject.Find("ThermoText");
		if (thermo != null && thermo.GetComponent<UILabel>().text == "30") Play.Do("tap ThermoDown_Btn");
		if (thermo != null && thermo.GetComponent<UILabel>().text == "10") Play.Do("tap ThermoUp_Btn");
		if (hide || !TilesMisplaced()) return;
		Play.Do("tap Tablet_Btn", "tap MainFloorTablet/room_15");
		for (int i = 0; i < 4; i++)
			for (int j = 0; j < 4; j++)
				if (Tile(i).localPosition != s_TileHome[i] && Tile(j).localPosition == s_TileHome[i])
					Play.Do("tap Tile_" + (i + 1), "tap Tile_" + (j + 1));
		Play.Do("tap Tablet_Btn");
	}

	static bool TilesMisplaced()
	{
		for (int i = 0; i < 4; i++) if (Tile(i).localPosition != s_TileHome[i]) return true;
		return false;
	}

	[Fact]
	public void NightStartsWithTitleFadeAndPhoneCallThenClockAndClowns()
	{
		GameControl_Manager gcm = StartNight(3, DiffGame.Normal);
		UILabel title = GameObject.Find("BlackScreen/NightLabel").GetComponent<UILabel>();
		Assert.Equal("Night Three", title.text);
		Play.Do("wait 1.5");
		Assert.True(title.alpha > 0.9f);
		Play.Do("wait 3.2");
		Assert.Null(GameObject.Find("BlackScreen/NightLabel"));
		Play.Do("wait 3.5");
		Assert.Contains("InGamePhoneMessages: prePhoneFX", Play.Look());
		Play.Do("wait 4");
		Assert.Contains("InGamePhoneMessages: n3", Play.Look());
		Assert.False(GameControl_Manager.NightGamePlayIsStarted);
		Play.Do("tap SkipMessage_BTN", "wait 0.6");
		Assert.DoesNotContain("InGamePhoneMessages", Play.Look());
		Assert.True(GameControl_Manager.NightGamePlayIsStarted);
		Play.Do("wait 70");
		Assert.Contains("ClockLabel: 12 AM", Play.Look());
		for (int s = 0; s < 20; s++) Guard(new HashSet<string>());
		Assert.Contains("ClockLabel: 1 AM", Play.Look());
		int awake = 0;
		foreach (Character_AI ai in gcm.GetComponentsInChildren<Character_AI>()) if (ai.IS_STARTED) awake++;
		Assert.Equal(1, awake);
		for (int s = 0; s < 120; s++) Guard(new HashSet<string>());
		Assert.False(GameControl_Manager.PlayerISGoingTo_Die);
		awake = 0;
		foreach (Character_AI ai in gcm.GetComponentsInChildren<Character_AI>()) if (ai.IS_STARTED) awake++;
		Assert.Equal(3, awake);
		NoErrors();
	}

	[Theory]
	[InlineData(7, Store_Zalvomex.GoogleFull, LanguageScary.en, false, "Night Of Hell")]
	[InlineData(2, Store_Zalvomex.GoogleFull, LanguageScary.spa, false, "Segunda noche")]
	[InlineData(5, Store_Zalvomex.GoogleDemo, LanguageScary.en, false, "Night One")]
	[InlineData(12, Store_Zalvomex.GoogleFull, LanguageScary.en, true, "Arcade Night 12")]
	public void TitleCardNamesTheNightInTheSavedLanguage(int night, Store_Zalvomex store, LanguageScary lang, bool arcade, string title)
	{
		StartNight(night, DiffGame.Normal, store, lang, arcade);
		Play.Do("wait 0.2");
		Assert.Equal(title, GameObject.Find("NightLabel").GetComponent<UILabel>().text);
		ArcadeManager.ARCADE_MODE_IS_ON = false;
	}

	[Fact]
	public void OfficePansWithinItsLimitsAndTheGuardHidesUnderTheDesk()
	{
		StartNight(1, DiffGame.Normal);
		Transform office = GameObject.Find("UI Root/Office").transform;
		Play.Do("wait 1", "tap Left_Btn", "wait 0.3");
		Assert.InRange(office.localPosition.x, 150f, 250f);
		Play.Do("wait 2");
		Assert.InRange(office.localPosition.x, 460f, 475f);
		Play.Do("tap Right_Btn", "wait 3");
		Assert.InRange(office.localPosition.x, -475f, -460f);
		Play.Do("tap Right_Btn", "wait 0.5");
		float x = office.localPosition.x;
		Play.Do("tap Left_Btn", "tap Left_Btn", "wait 0.5");
		Assert.Equal(x, office.localPosition.x);

		Play.Do("tap HideDesk_Btn", "wait 0.3");
		Assert.True(GameControl_Manager.IsHiding_UnderDesk);
		Assert.Equal(915f, office.localPosition.y);
		Assert.Equal(0f, GameObject.Find("OfficeBot").transform.localPosition.y);
		Assert.Null(Player.Find("Tablet_Btn"));
		Assert.Contains("Device_Audio: De_HideSound", Play.Look());
		Play.Do("tap HideDesk_Btn", "wait 0.3");
		Assert.False(GameControl_Manager.IsHiding_UnderDesk);
		Assert.Equal(0f, office.localPosition.y);
		Assert.NotNull(Player.Find("Tablet_Btn"));
		NoErrors();
	}

	[Fact]
	public void TabletShowsOneRoomWithItsClownsAndSwitchesFloors()
	{
		StartNight(1, DiffGame.Normal);
		SkipCall();
		Play.Do("tap Tablet_Btn", "wait 0.2");
		Assert.True(GameControl_Manager.Tablet_Is_Showing);
		Assert.Contains("Device_Audio: De_TickTack01", Play.Look());
		Assert.True(Shows("room_13"));
		Assert.True(GameObject.Find("TabletLine_FX").activeSelf);
		Transform chars = GameObject.Find("AllSceneHolder/room_13/char").transform;
		Assert.Equal(SceneManager.GirlClown_sc == "room_13", chars.Find("girl").gameObject.activeSelf);

		SceneManager.GirlClown_sc = "room_09";
		ScaryEvents.OnCharacterMoved_Func();
		Play.Do("tap MainFloorTablet/room_09", "wait 4");
		Assert.True(Shows("room_09"));
		Assert.False(Shows("room_13"));
		Assert.True(GameObject.Find("AllSceneHolder/room_09/char/girl").activeSelf);
		Assert.Equal(Color.green, GameObject.Find("MainFloorTablet/room_09").GetComponent<UISprite>().color);
		Assert.Equal(Color.white, GameObject.Find("MainFloorTablet/room_13").GetComponent<UISprite>().color);

		Play.Do("tap ToggleMap");
		Assert.True(Shows("room_16"));
		Assert.False(Shows("room_09"));
		Assert.Null(Player.Find("MainFloorTablet"));
		Assert.NotNull(Player.Find("UnderGroundTablet/room_20"));
		Play.Do("tap ToggleMap");
		Assert.True(Shows("room_09"));

		Play.Do("tap Tablet_Btn");
		Assert.False(GameControl_Manager.Tablet_Is_Showing);
		Assert.False(Shows("room_09"));
		Assert.Null(GameObject.Find("AllSceneHolder/room_09/char/girl"));
		NoErrors();
	}

	[Theory]
	[InlineData(1, false)]
	[InlineData(4, true)]
	public void RoomsFollowTheNightsCamerasAndSteamChallenge(int night, bool steam)
	{
		StartNight(night, DiffGame.Normal);
		SkipCall();
		Assert.False(Room("room_20").Is_Working);
		Assert.Equal(new Color(0.85f, 0.85f, 0.85f, 1f), GameObject.Find("AllSceneHolder/room_20").GetComponent<UI2DSprite>().color);
		Assert.True(Room("room_13").Is_Working);
		Assert.Equal(night == 1, SceneManager.CurArtiScActivated.Contains("room_09"));
		Assert.Equal(night == 4, SceneManager.CurArtiScActivated.Contains("room_06"));
		Play.Do("tap Tablet_Btn", "tap MainFloorTablet/room_06");
		Assert.True(GameObject.Find("RedLight") != null);
		Assert.True(GameObject.Find("MonsterRedLight_1").GetComponent<UISprite>().enabled);
		Assert.Contains("RedLamp_Audio: red_lamp", Play.Look());
		Assert.NotNull(Player.Find("BTN_MonLock_1"));
		Play.Do("tap MainFloorTablet/room_08");
		Assert.Null(GameObject.Find("RedLight"));
		Assert.Equal(steam, GameObject.Find("AllSceneHolder/room_08/Smoke") != null);
		Assert.Equal(steam, GameObject.Find("PaintingLight").GetComponent<UISprite>().enabled);
		Assert.NotNull(Player.Find("SteamButton"));
		Assert.Equal(!steam, Player.Find("Steam_OutOfWork") != null);
		NoErrors();
	}

	[Theory]
	[InlineData(DiffGame.Normal, 7)]
	[InlineData(DiffGame.Hard, 3)]
	public void AWholeNightIsPlayedAndWon(DiffGame diff, int seed)
	{
		StartNight(1, diff, seed: seed);
		HashSet<string> heard = new HashSet<string>();
		SkipCall();
		HashSet<string> rooms = new HashSet<string>();
		for (int s = 0; s < 700 && !GameControl_Manager.NightISFinished; s++)
		{
			Guard(heard);
			rooms.Add(SceneManager.GirlClown_sc + SceneManager.SkinnyClown_sc);
		}
		Assert.Contains("ClockLabel: 7 AM", Play.Look());
		Play.Do("wait 4");
		Assert.Contains("Game_BGAudio: MorningS", Play.Look());
		Assert.True(GameObject.Find("MorningObj").activeSelf);
		Play.Do("wait 4");
		NoErrors();
		Assert.Equal(2, PlayerPrefs.GetInt("current_night"));
		Assert.Equal(1, PlayerPrefs.GetInt("Night_Won1"));
		Assert.True(rooms.Count > 3);
		Assert.Contains("[scene] transition", Log());
		Assert.True(heard.IsSupersetOf(new[] { "fan_loop", "LongTen01", "HeartBeatBG" }), string.Join(",", heard));
	}
}
