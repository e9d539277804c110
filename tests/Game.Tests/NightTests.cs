/*
 * Plays nights in the main scene with scripted time and taps, checking the title card, the phone
 * call, the office and tablet controls, clown movement and attacks, the night tables and the
 * morning that ends a night. StartNight saves the prefs, moves from the transition scene into
 * mainScene and records the four tiles' home positions in s_TileHome, which Guard and
 * TilesMisplaced compare against, so it must run before either. Guard is a simple scripted player
 * used for long runs; ShortNight and MovingGirl change the current night's challenge table after
 * the start but before the call is skipped, so the gameplay runs with their values. Static game
 * flags are shared between tests, so tests that set arcade mode set it back.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class NightTests
{
	/// <summary>
	/// Local positions of Tile_1 to Tile_4 when the night loads; index i holds Tile_(i+1), and each
	/// StartNight overwrites the array.
	/// </summary>
	static Vector3[] s_TileHome;

	/// <summary>Saves the prefs the menu would save, then goes on to the night through the transition scene.</summary>
	static GameControl_Manager StartNight(int night, DiffGame diff, Store_Zalvomex store = Store_Zalvomex.GoogleFull,
		LanguageScary lang = LanguageScary.en, bool arcade = false, int seed = 1)
	{
		// The static arcade flag is set first, before Play.Start.
		ArcadeManager.ARCADE_MODE_IS_ON = arcade;
		Play.Start("transition", store, seed);
		GameDataManager data = new GameDataManager();
		// The prefs are written before the first wait lets the transition scene go on to
		// mainScene.
		data.SetCurStoreType(store);
		data.SetGameDifficulty(diff);
		data.SetCurrentNight(night);
		data.Set_LanguageScaryGame(lang);
		if (arcade) data.SaveArcadeNight(night);
		Play.Do("wait 0.1");
		Assert.Equal("mainScene", Application.loadedLevelName);
		s_TileHome = new Vector3[4];
		// Recorded only after mainScene has loaded, because the tiles live under AllSceneHolder in
		// that scene.
		for (int i = 0; i < 4; i++) s_TileHome[i] = Tile(i).localPosition;
		return GameObject.Find("GameControl").GetComponent<GameControl_Manager>();
	}

	/// <summary>Title card, black fade, the phone rings; skipping it starts the night.</summary>
	static void SkipCall()
	{
		// The 8 s cover the title card, the fade and the ring, which is when the skip button can
		// be tapped.
		Play.Do("wait 8", "tap SkipMessage_BTN", "wait 1");
		Assert.True(GameControl_Manager.NightGamePlayIsStarted);
	}

	/// <summary>
	/// Takes a zero-based index and looks up the one-based name, so Tile(0) is "Tile_1".
	/// </summary>
	static Transform Tile(int i) { return Build.Named(GameObject.Find("AllSceneHolder").transform, "Tile_" + (i + 1)); }
	static SceneManager Room(string name) { return GameObject.Find("AllSceneHolder/" + name).GetComponent<SceneManager>(); }
	/// <summary>
	/// A room counts as shown when its UI2DSprite is enabled.
	/// </summary>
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
		// Nothing is done once the night is won or a death is under way.
		if (GameControl_Manager.NightISFinished || GameControl_Manager.PlayerISGoingTo_Die) return;
		CharType hall = GameControl_Manager.HallwayAttack_Character, side = GameControl_Manager.SideWayAttack_Character;
		// Hiding answers the girl or skinny clown in either attack slot, and the fountain answers
		// the fat clown.
		bool hide = hall == CharType.GIRL_CLOWN || hall == CharType.SKINNY_CLOWN || side == CharType.GIRL_CLOWN || side == CharType.SKINNY_CLOWN;
		bool water = hall == CharType.FAT_CLOWN || side == CharType.FAT_CLOWN;
		// Hiding and the fountain are toggles, so each is tapped only when its state differs from
		// what is needed.
		if (hide != GameControl_Manager.IsHiding_UnderDesk) Play.Do("tap HideDesk_Btn", "wait 0.2");
		if (water != GameControl_Manager.IsFountainOn) Play.Do("tap Energy_Btn");
		GameObject thermo = GameObject.Find("ThermoText");
		// Readings of 30 and 10 are pushed one step back toward the middle.
		if (thermo != null && thermo.GetComponent<UILabel>().text == "30") Play.Do("tap ThermoDown_Btn");
		if (thermo != null && thermo.GetComponent<UILabel>().text == "10") Play.Do("tap ThermoUp_Btn");
		// Tiles are only fixed when not hiding, since Tablet_Btn is gone while under the desk.
		if (hide || !TilesMisplaced()) return;
		Play.Do("tap Tablet_Btn", "tap MainFloorTablet/room_15");
		// For each misplaced tile i, finds the tile j sitting at i's home and taps both; if Tile_1
		// and Tile_3 have traded places, i = 0 and j = 2 tap Tile_1 then Tile_3.
		for (int i = 0; i < 4; i++)
			for (int j = 0; j < 4; j++)
				if (Tile(i).localPosition != s_TileHome[i] && Tile(j).localPosition == s_TileHome[i])
					Play.Do("tap Tile_" + (i + 1), "tap Tile_" + (j + 1));
		Play.Do("tap Tablet_Btn");
	}

	static bool TilesMisplaced()
	{
		// Any one tile away from its home counts as misplaced.
		for (int i = 0; i < 4; i++) if (Tile(i).localPosition != s_TileHome[i]) return true;
		return false;
	}

	[Fact]
	public void NightStartsWithTitleFadeAndPhoneCallThenClockAndClowns()
	{
		GameControl_Manager gcm = StartNight(3, DiffGame.Normal);
		UILabel title = GameObject.Find("BlackScreen/NightLabel").GetComponent<UILabel>();
		Assert.Equal("Night Three", title.text);
		// At 1.5 s the night title must be nearly opaque; by 4.7 s it is gone.
		Play.Do("wait 1.5");
		Assert.True(title.alpha > 0.9f);
		Play.Do("wait 3.2");
		Assert.Null(GameObject.Find("BlackScreen/NightLabel"));
		// By 8.2 s the phone effect plays, and by 12.2 s the night 3 message plays while gameplay
		// has still not started.
		Play.Do("wait 3.5");
		Assert.Contains("InGamePhoneMessages: prePhoneFX", Play.Look());
		Play.Do("wait 4");
		Assert.Contains("InGamePhoneMessages: n3", Play.Look());
		Assert.False(GameControl_Manager.NightGamePlayIsStarted);
		// Skipping removes the phone messages and starts gameplay within 0.6 s.
		Play.Do("tap SkipMessage_BTN", "wait 0.6");
		Assert.DoesNotContain("InGamePhoneMessages", Play.Look());
		Assert.True(GameControl_Manager.NightGamePlayIsStarted);
		// After 70 s the clock still reads 12 AM; 20 more guarded seconds reach 1 AM with one
		// clown awake.
		Play.Do("wait 70");
		Assert.Contains("ClockLabel: 12 AM", Play.Look());
		for (int s = 0; s < 20; s++) Guard(new HashSet<string>());
		Assert.Contains("ClockLabel: 1 AM", Play.Look());
		int awake = 0;
		foreach (Character_AI ai in gcm.GetComponentsInChildren<Character_AI>()) if (ai.IS_STARTED) awake++;
		Assert.Equal(1, awake);
		// After 120 more guarded seconds, three clowns must be awake and the guard must still be
		// alive.
		for (int s = 0; s < 120; s++) Guard(new HashSet<string>());
		Assert.False(GameControl_Manager.PlayerISGoingTo_Die);
		awake = 0;
		foreach (Character_AI ai in gcm.GetComponentsInChildren<Character_AI>()) if (ai.IS_STARTED) awake++;
		Assert.Equal(3, awake);
		NoErrors();
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void ThePhoneCallEndsOnceWhetherSkippedOrNotAndTakesItsSkipButtonAlong(bool skip)
	{
		StartNight(1, DiffGame.Normal);
		int ended = 0;
		ScaryEvents.GameEvent count = () => ended++;
		// The counter is unsubscribed before the asserts so the handler does not stay on the
		// static event after the test.
		ScaryEvents.On_PhoneMEnded += count;
		Play.Do("wait 8");
		if (skip) Play.Do("tap SkipMessage_BTN");
		Play.Do("wait 40");
		ScaryEvents.On_PhoneMEnded -= count;
		// Skipped or heard to the end within the 48 s, the end event must fire exactly once, and
		// the skip button must be gone.
		Assert.Equal(1, ended);
		Assert.Null(GameObject.Find("SkipMessage_BTN"));
	}

	[Fact]
	public void AfterAHeartbeatOneTensionLoopPlaysOn()
	{
		StartNight(1, DiffGame.Normal);
		AudioSource bg = GameObject.Find("Game_AudioManager/Game_BGAudio").GetComponent<AudioSource>();
		Play.Do("wait 5.5");
		// The heartbeat is triggered 5.5 s in, then the test waits up to 40 s for the background
		// clip to move on from HeartBeatBG.
		GameObject.Find("Game_AudioManager").SendMessage("playHeartBeat");
		for (int i = 0; i < 40 && bg.clip.name == "HeartBeatBG"; i++) Play.Do("wait 1");
		Assert.Equal("LongTen01", bg.clip.name);
		// The clip is 40 s long and a loop waits longer than that before its next round, so it
		// only starts again if a second loop runs.
		float last = bg.time;
		for (int i = 0; i < 40; i++)
		{
			Play.Do("wait 1");
			// The clip's playback time must never fall during the 40 s.
			Assert.True(bg.time >= last, "the tension clip started again after " + i + " s");
			last = bg.time;
		}
	}

	[Fact]
	public void TheLastArcadeNightTakesTheLastBandsValues()
	{
		Play.Start("transition");
		// Night 99 must keep its number and read its HourToSec and PZ_ChangeSMin from the last
		// band.
		PlayerPrefs.SetInt("arcade_night", 99);
		ArcadeManager table = new GameObject("table").AddComponent<ArcadeManager>();
		table.SetArcadeNightValues();
		Assert.Equal(99, table.NightNumber);
		Assert.Equal(85f, table.HourToSec);
		Assert.Equal(35.55f, table.PZ_ChangeSMin);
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
		// Arcade mode is turned off so later tests do not start in it.
		ArcadeManager.ARCADE_MODE_IS_ON = false;
	}

	[Fact]
	public void OfficePansWithinItsLimitsAndTheGuardHidesUnderTheDesk()
	{
		StartNight(1, DiffGame.Normal);
		Transform office = GameObject.Find("UI Root/Office").transform;
		// 0.3 s after Left the office is partway across; after 2 more s it rests at the left
		// limit, and 3 s of Right brings it to the right limit.
		Play.Do("wait 1", "tap Left_Btn", "wait 0.3");
		Assert.InRange(office.localPosition.x, 150f, 250f);
		Play.Do("wait 2");
		Assert.InRange(office.localPosition.x, 460f, 475f);
		Play.Do("tap Right_Btn", "wait 3");
		Assert.InRange(office.localPosition.x, -475f, -460f);
		Play.Do("tap Right_Btn", "wait 0.5");
		float x = office.localPosition.x;
		// Two Left taps in a row must leave the office where it was.
		Play.Do("tap Left_Btn", "tap Left_Btn", "wait 0.5");
		Assert.Equal(x, office.localPosition.x);

		// Hiding raises the office to y = 915, brings OfficeBot to 0, removes the tablet button
		// and plays the hide sound; a second tap reverses it.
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
		// Opening the tablet plays its tick sound and shows room_13.
		Assert.Contains("Device_Audio: De_TickTack01", Play.Look());
		Assert.True(Shows("room_13"));
		Assert.True(GameObject.Find("TabletLine_FX").activeSelf);
		Transform chars = GameObject.Find("AllSceneHolder/room_13/char").transform;
		// The girl sprite in room_13 is active only when her stored room is room_13.
		Assert.Equal(SceneManager.GirlClown_sc == "room_13", chars.Find("girl").gameObject.activeSelf);

		SceneManager.GirlClown_sc = "room_09";
		// The girl is moved by setting her room directly and firing the move event so the cameras
		// refresh.
		ScaryEvents.OnCharacterMoved_Func();
		Play.Do("tap MainFloorTablet/room_09", "wait 4");
		Assert.True(Shows("room_09"));
		Assert.False(Shows("room_13"));
		Assert.True(GameObject.Find("AllSceneHolder/room_09/char/girl").activeSelf);
		Assert.Contains("sprite UI Root/AllSceneHolder/room_09/char/girl\n", Play.Look());
		// The selected room's map button turns green, and the one left turns white.
		Assert.Equal(Color.green, GameObject.Find("MainFloorTablet/room_09").GetComponent<UISprite>().color);
		Assert.Equal(Color.white, GameObject.Find("MainFloorTablet/room_13").GetComponent<UISprite>().color);

		// ToggleMap switches to the underground map, which shows room_16; toggling back shows
		// room_09 again.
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
		// Closing the tablet hides the room and deactivates its clown sprites.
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
		// room_20 is off and greyed to 0.85 on every night tested.
		Assert.Equal(new Color(0.85f, 0.85f, 0.85f, 1f), GameObject.Find("AllSceneHolder/room_20").GetComponent<UI2DSprite>().color);
		Assert.True(Room("room_13").Is_Working);
		// The activated artifact room differs by night: room_09 on night 1, room_06 on night 4.
		Assert.Equal(night == 1, SceneManager.CurArtiScActivated.Contains("room_09"));
		Assert.Equal(night == 4, SceneManager.CurArtiScActivated.Contains("room_06"));
		// room_06 shows the red light, the monster light, its lamp sound and the lock button.
		Play.Do("tap Tablet_Btn", "tap MainFloorTablet/room_06");
		Assert.True(GameObject.Find("RedLight") != null);
		Assert.True(GameObject.Find("MonsterRedLight_1").GetComponent<UISprite>().enabled);
		Assert.Contains("RedLamp_Audio: red_lamp", Play.Look());
		Assert.NotNull(Player.Find("BTN_MonLock_1"));
		Play.Do("tap MainFloorTablet/room_08");
		Assert.Null(GameObject.Find("RedLight"));
		// The steam challenge's smoke, painting light and working steam controls show only on the
		// night that has it.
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
		// Each difficulty runs with its own seed.
		StartNight(1, diff, seed: seed);
		HashSet<string> heard = new HashSet<string>();
		SkipCall();
		HashSet<string> rooms = new HashSet<string>();
		// Up to 700 guarded seconds are allowed; the loop stops as soon as the night finishes.
		for (int s = 0; s < 700 && !GameControl_Manager.NightISFinished; s++)
		{
			Guard(heard);
			// The girl's and skinny clown's rooms are joined into one string, so more than 3
			// distinct values shows they moved during the night.
			rooms.Add(SceneManager.GirlClown_sc + SceneManager.SkinnyClown_sc);
		}
		Assert.Contains("ClockLabel: 7 AM", Play.Look());
		Play.Do("wait 4");
		// 4 s after 7 AM the morning music plays and MorningObj is active; 4 s more end the night.
		Assert.Contains("Game_BGAudio: MorningS", Play.Look());
		Assert.True(GameObject.Find("MorningObj").activeSelf);
		Play.Do("wait 4");
		NoErrors();
		// Winning night 1 saves night 2 as current and marks Night_Won1.
		Assert.Equal(2, PlayerPrefs.GetInt("current_night"));
		Assert.Equal(1, PlayerPrefs.GetInt("Night_Won1"));
		Assert.True(rooms.Count > 3);
		Assert.Contains("[scene] transition", Log());
		// The run must have played the fan, tension and heartbeat loops plus at least one voice or
		// radio clip.
		Assert.True(heard.IsSupersetOf(new[] { "fan_loop", "LongTen01", "HeartBeatBG" }), string.Join(",", heard));
		Assert.Contains(heard, c => c.StartsWith("girl_") || c.StartsWith("man_") || c.StartsWith("Radio_"));
	}

	/// <summary>A night with no challenge and no clown awake, three seconds an hour, to reach the morning.</summary>
	static GameControl_Manager ShortNight(int night, bool arcade = false, float hour = 3f)
	{
		GameControl_Manager gcm = StartNight(night, DiffGame.Normal, arcade: arcade);
		NightsChallengeSetup table = GameControl_Manager.CUR_NIGHT_CHALL;
		// Challenges and wake flags are cleared after the night starts but before the skip, so no
		// clown moves and no puzzle needs the player.
		table.Puzzle_4Tiles_Chal = table.SteamMotor_Chal = table.PillarIcon_Chal = table.ThermoControl_Chal = false;
		table.GirlISAwake = table.FatISAwake = table.SkinnyISAwake = false;
		// With 3 s per hour, seven hours take 21 s.
		gcm.GameHourToSecRatio = hour;
		SkipCall();
		return gcm;
	}

	[Theory]
	[InlineData(6, 2)]
	[InlineData(7, 3)]
	public void GhostFacesFlashAtSixOnTheLastNights(int night, int faces)
	{
		// At 30 s per hour, 160 s puts the clock past 5 AM; the next 45 s in 0.1 s steps watch for
		// ghost faces.
		ShortNight(night, false, 30f);
		Play.Do("wait 160");
		Assert.Contains("ClockLabel: 5 AM", Play.Look());
		int seen = 0;
		bool was = false;
		for (int i = 0; i < 450; i++)
		{
			Play.Do("wait 0.1");
			bool shown = GameObject.Find("FaceGhost01") != null;
			// Only off-to-on changes are counted, so a face that stays for several steps counts
			// once.
			if (shown && !was) seen++;
			was = shown;
		}
		Assert.Equal(faces, seen);
		NoErrors();
	}

	[Fact]
	public void WonSixthNightOffersTheLastNightOnceItIsUnlocked()
	{
		ShortNight(6);
		// 21 s at 3 s per hour reach 7 AM, and the room holder is removed for the morning.
		Play.Do("wait 21");
		Assert.Contains("ClockLabel: 7 AM", Play.Look());
		Assert.True(GameObject.Find("MorningObj").activeSelf);
		Assert.Null(GameObject.Find("AllSceneHolder"));
		Play.Do("wait 8");
		Assert.Equal(1, PlayerPrefs.GetInt("Night_Won6"));
		Assert.Equal(7, PlayerPrefs.GetInt("current_night"));
		// Before night 7 is unlocked, the end screen offers the social share and no continue
		// button.
		Assert.NotNull(Player.Find("GameOverBlack/Social/twitter"));
		Assert.Null(Player.Find("continue_btn"));
		// Firing the unlock event directly saves n7_Unlocked, removes the share buttons and brings
		// back continue.
		ScaryEvents.On_Unlock_Night7Func();
		Assert.Equal("True", PlayerPrefs.GetString("n7_Unlocked"));
		Assert.Null(Player.Find("GameOverBlack/Social"));
		Play.Do("tap continue_btn", "wait 0.2");
		Assert.Equal("mainScene", Application.loadedLevelName);
		Assert.Equal("Night Of Hell", GameObject.Find("NightLabel").GetComponent<UILabel>().text);
		NoErrors();
	}

	[Theory]
	[InlineData(7, false, "startingMenu")]
	[InlineData(4, true, "mainScene")]
	public void WonLastStoryNightGoesToTheMenuAndArcadeGoesOn(int night, bool arcade, string next)
	{
		ShortNight(night, arcade);
		Play.Do("wait 30");
		// An arcade win moves arcade_night on by one; a story win on night 7 leaves current_night
		// at 7.
		Assert.Equal(arcade ? night + 1 : night, PlayerPrefs.GetInt(arcade ? "arcade_night" : "current_night"));
		Assert.Equal(1, PlayerPrefs.GetInt("Night_Won" + night));
		// In arcade mode the next night starts from the button, and its title shows arcade night
		// 5.
		if (arcade) Play.Do("tap fullGameBtn", "wait 0.2");
		Assert.Equal(next, Application.loadedLevelName);
		if (arcade) Assert.Equal("Arcade Night 5", GameObject.Find("NightLabel").GetComponent<UILabel>().text);
		// Arcade mode is turned off so later tests do not start in it.
		ArcadeManager.ARCADE_MODE_IS_ON = false;
	}

	[Fact]
	public void GuideShowsTheNightsTipsInTheSavedLanguage()
	{
		StartNight(2, DiffGame.Normal, lang: LanguageScary.spa);
		Play.Do("wait 0.5", "tap GuideShow_Btn");
		// The shown text must match the guide text manager's night 2 text in the saved language.
		Assert.Contains("label UI Root/Guide_TR/guide_Label: " + new Night_GuideTextManager(LanguageScary.spa).Get_NightGuide(2), Play.Look());
		// While the guide is open the tablet button is hidden; closing the guide brings it back.
		Assert.Null(Player.Find("Tablet_Btn"));
		Play.Do("tap GuideShow_Btn");
		Assert.Null(Player.Find("Guide_TR"));
		Assert.NotNull(Player.Find("Tablet_Btn"));
	}

	[Theory]
	[InlineData(DiffGame.Normal, CharType.GIRL_CLOWN, "HideDesk_Btn", 2.5f)]
	[InlineData(DiffGame.Hard, CharType.SKINNY_CLOWN, "HideDesk_Btn", 2.5f)]
	[InlineData(DiffGame.Hard, CharType.FAT_CLOWN, "Energy_Btn", 4f)]
	[InlineData(DiffGame.Normal, CharType.GIRL_CLOWN, null, 0f)]
	public void SideRoomAttackerLeavesWhenCounteredElseKills(DiffGame diff, CharType who, string counter, float wait)
	{
		GameControl_Manager gcm = StartNight(1, diff);
		SkipCall();
		Character_AI ai = Clown(gcm, who);
		// The clown is put in room_02 and told to attack, which must take the side slot.
		SetRoom(who, "room_02");
		ai.SendMessage("doAttack");
		Assert.Equal(who, GameControl_Manager.SideWayAttack_Character);
		if (counter != null)
		{
			// After the counter tap the clown still holds the slot at 0.5 s, then leaves it after
			// the row's wait.
			Play.Do("tap " + counter, "wait 0.5");
			Assert.Equal(who, GameControl_Manager.SideWayAttack_Character);
			// Invariant culture keeps the wait as "2.5" whatever the machine's locale.
			Play.Do("wait " + wait.ToString(System.Globalization.CultureInfo.InvariantCulture));
			Assert.Equal(CharType.EMPTY, GameControl_Manager.SideWayAttack_Character);
			// Once sent away, the clown must be outside rooms 01 to 05, and the guard survives 30
			// s more.
			Assert.DoesNotContain(RoomOf(who), new[] { "room_01", "room_02", "room_03", "room_04", "room_05" });
			Play.Do("wait 30");
			Assert.False(GameControl_Manager.PlayerISGoingTo_Die);
		}
		else
		{
			// Without a counter the guard is alive at 29 s but dying by 41 s, with the hint, the
			// attack animation and one fail saved for night 1.
			Play.Do("wait 29");
			Assert.False(GameControl_Manager.PlayerISGoingTo_Die);
			Play.Do("wait 12");
			Assert.True(GameControl_Manager.PlayerISGoingTo_Die);
			Assert.Contains("hint_label: Hint: When Logi or Sally is nearby, hide under the desk.", Play.Look());
			Assert.NotNull(GameObject.Find("LosingEvents/girl_anim(Clone)"));
			Assert.Equal(1, PlayerPrefs.GetInt("nightsFail1"));
		}
		NoErrors();
	}

	static Character_AI Clown(GameControl_Manager gcm, CharType who)
	{
		// Null when no clown of that type is under the manager.
		foreach (Character_AI ai in gcm.GetComponentsInChildren<Character_AI>()) if (ai.charType == who) return ai;
		return null;
	}

	static void SetRoom(CharType who, string room)
	{
		if (who == CharType.GIRL_CLOWN) SceneManager.GirlClown_sc = room;
		else if (who == CharType.FAT_CLOWN) SceneManager.FatClown_sc = room;
		else SceneManager.SkinnyClown_sc = room;
		// The event is fired after the static room is set so listeners see the new room.
		ScaryEvents.OnCharacterMoved_Func();
	}

	static string RoomOf(CharType who)
	{
		return who == CharType.GIRL_CLOWN ? SceneManager.GirlClown_sc : who == CharType.FAT_CLOWN ? SceneManager.FatClown_sc : SceneManager.SkinnyClown_sc;
	}

	[Theory]
	[InlineData("room_04", 100, false, "hallway")]
	[InlineData("room_05", 0, false, "safe")]
	[InlineData("room_04", 100, true, "safe")]
	public void NearbyClownAttacksFromTheHallwayByItsAggression(string from, int aggression, bool taken, string outcome)
	{
		GameControl_Manager gcm = StartNight(1, DiffGame.Normal);
		// The aggression is changed before the skip and read again by CharInit below.
		GameControl_Manager.CUR_NIGHT_CHALL.GirlAggression = aggression;
		SkipCall();
		Character_AI girl = Clown(gcm, CharType.GIRL_CLOWN);
		// The odds are read at night start: build them again from the new aggression.
		girl.CharInit();
		SetRoom(CharType.GIRL_CLOWN, from);
		// When taken, the skinny clown attacks first from room_02 so it holds the side slot.
		if (taken) SetRoom(CharType.SKINNY_CLOWN, "room_02");
		if (taken) Clown(gcm, CharType.SKINNY_CLOWN).SendMessage("doAttack");
		girl.SendMessage("doAttack");
		// The plain attack from room_04 or room_05 must not use the hallway slot; only
		// doHallwayAttack decides it.
		Assert.Equal(CharType.EMPTY, GameControl_Manager.HallwayAttack_Character);
		girl.SendMessage("doHallwayAttack");
		if (outcome == "hallway")
		{
			// With aggression 100 and a free slot, she moves to the hallway and takes the hallway
			// slot; otherwise she goes back to one of the far rooms.
			Assert.Equal("hallway", SceneManager.GirlClown_sc);
			Assert.Equal(CharType.GIRL_CLOWN, GameControl_Manager.HallwayAttack_Character);
		}
		else
		{
			Assert.Contains(SceneManager.GirlClown_sc, new[] { "room_07", "room_08", "room_09", "room_10", "room_11", "room_12", "room_14" });
			Assert.NotEqual(CharType.GIRL_CLOWN, GameControl_Manager.HallwayAttack_Character);
		}
		NoErrors();
	}

	/// <summary>Night 1 with the tiles off and the girl moving every five seconds, always to a safe room, her move loop started.</summary>
	static Character_AI MovingGirl()
	{
		GameControl_Manager gcm = StartNight(1, DiffGame.Normal);
		NightsChallengeSetup table = GameControl_Manager.CUR_NIGHT_CHALL;
		table.Puzzle_4Tiles_Chal = false;
		table.GirlAggression = 0;
		// The chances and a fixed 5 s move time are set before the skip and read again by
		// CharInit.
		table.GirlChances = new[] { 0, 100, 0, 100 };
		table.Girl_MoveSMin = table.Girl_MoveSMax = 5f;
		SkipCall();
		Character_AI girl = Clown(gcm, CharType.GIRL_CLOWN);
		girl.CharInit();
		girl.StartCharCoroutine();
		return girl;
	}

	[Theory]
	[InlineData("room_02", "taken", 5, 6)]
	[InlineData("room_04", "rolled", 4, 5)]
	[InlineData("room_02", "asleep", 0, 0)]
	public void AClownSentAwayFromAnAttackMovesOnInOneLoopAndASleepingOneNotAtAll(string from, string how, int min, int max)
	{
		Character_AI girl = MovingGirl();
		SetRoom(CharType.GIRL_CLOWN, from);
		int moves = 0;
		ScaryEvents.CharacterEvent count = who => { if (who == CharType.GIRL_CLOWN) moves++; };
		// Counts the girl's next-move-time events as her moves.
		ScaryEvents.OnCharacterChange_NextMoveTime += count;
		// taken: another clown holds the side slot when she would attack; rolled: her next move rolls
		// the hallway attack and fails; asleep: her attack check is still pending.
		if (how == "taken") GameControl_Manager.SideWayAttack_Character = CharType.SKINNY_CLOWN;
		if (how == "asleep") ScaryEvents.OnCharacter_GoToSleep_Func(CharType.GIRL_CLOWN);
		else girl.SendMessage("doAttack");
		// The slot is cleared after the attack attempt so the final assert shows nothing holds it
		// again.
		GameControl_Manager.SideWayAttack_Character = CharType.EMPTY;
		Play.Do("wait 30");
		ScaryEvents.OnCharacterChange_NextMoveTime -= count;
		// 30 s at 5 s a move allow about 6 loops: taken 5 to 6, rolled 4 to 5 after spending one
		// on the failed roll, asleep none.
		Assert.InRange(moves, min, max);
		Assert.Equal(CharType.EMPTY, GameControl_Manager.SideWayAttack_Character);
		NoErrors();
	}

	[Fact]
	public void AClownUnseenOnCameraForTenSecondsCountsAsNotDetected()
	{
		MovingGirl();
		// At 9 s nothing is logged; by 21 s the unseen girl is logged as one clown not detected.
		Play.Do("wait 9");
		Assert.DoesNotContain("char not detected", Log());
		Play.Do("wait 12");
		Assert.Contains("1 char not detected", Log());
	}

	[Fact]
	public void ClownsChooseTheirNextRoomByTheNightsOdds()
	{
		GameControl_Manager gcm = StartNight(1, DiffGame.Normal);
		NightsChallengeSetup table = GameControl_Manager.CUR_NIGHT_CHALL;
		// Each clown's chances are set before the skip so the moves below read them.
		table.GirlChances = new[] { 0, 100, 100, 0 };
		table.FatChances = new[] { 100, 0, 100, 0 };
		table.SkinnyChances = new[] { 0, 100, 0, 100 };
		SkipCall();
		Character_AI girl = Clown(gcm, CharType.GIRL_CLOWN), fat = Clown(gcm, CharType.FAT_CLOWN), skinny = Clown(gcm, CharType.SKINNY_CLOWN);
		string[] near = { "room_01", "room_02", "room_03", "room_04", "room_05" };
		// The girl's next room must be one of the near rooms, and the move is applied to her
		// stored room.
		Assert.Contains(girl.GetNextRoomMove(), near);
		Assert.Contains(SceneManager.GirlClown_sc, near);
		fat.GetNextRoomMove();
		// In 20 tries from room_07 the fat clown always goes to a near room and never to room_01.
		for (int i = 0; i < 20; i++)
		{
			SetRoom(CharType.FAT_CLOWN, "room_07");
			string next = fat.GetNextRoomMove();
			Assert.Contains(next, near);
			Assert.NotEqual("room_01", next);
		}
		SetRoom(CharType.FAT_CLOWN, "room_08");
		Assert.Contains(fat.GetNextRoomMove(), new[] { "room_07", "room_08", "room_09", "room_10", "room_11", "room_12", "room_14" });
		skinny.GetNextRoomMove();
		SetRoom(CharType.SKINNY_CLOWN, "room_19");
		// From room_19 the skinny clown must go to room_01.
		Assert.Equal("room_01", skinny.GetNextRoomMove());
		SetRoom(CharType.GIRL_CLOWN, "room_03");
		// With the girl in room_03, the skinny clown cannot move there; the empty room_11 is
		// allowed.
		ScaryEvents.OnGetRoomStatusFunc("room_03", CharType.SKINNY_CLOWN);
		Assert.False(SceneManager.CAN_MOVE_TO);
		ScaryEvents.OnGetRoomStatusFunc("room_11", CharType.SKINNY_CLOWN);
		Assert.True(SceneManager.CAN_MOVE_TO);
		NoErrors();
	}

	/// <summary>
	/// Columns: night (or "demo"), difficulty, clowns available, seconds per hour, steam,
	/// thermostat and pillar challenges, whether the fat clown is awake.
	/// </summary>
	[Theory]
	[InlineData("1", DiffGame.Normal, 1, 70f, false, false, false, false)]
	[InlineData("2", DiffGame.Normal, 2, 82f, false, true, false, false)]
	[InlineData("4", DiffGame.Normal, 3, 82f, true, true, false, true)]
	[InlineData("7", DiffGame.Normal, 3, 86f, true, true, true, true)]
	[InlineData("demo", DiffGame.Normal, 2, 70f, false, false, false, false)]
	[InlineData("1", DiffGame.Hard, 1, 90f, false, false, false, false)]
	[InlineData("3", DiffGame.Hard, 3, 98f, false, true, false, true)]
	[InlineData("5", DiffGame.Hard, 3, 100f, true, true, true, true)]
	public void NightTablesSetEachNightAndDifficulty(string night, DiffGame diff, int chars, float hour, bool steam, bool thermo, bool pillar, bool fat)
	{
		ArcadeManager.ARCADE_MODE_IS_ON = false;
		Play.Start("transition");
		NightsChallengeSetup table = new GameObject("table").AddComponent<NightsChallengeSetup>();
		table.SetNightValue(night, diff);
		// The demo table counts as night 1.
		Assert.Equal(night == "demo" ? 1 : int.Parse(night), table.NightNumber);
		Assert.Equal(chars, table.AvailableChars);
		Assert.Equal(hour, table.HourToSec);
		// The four-tile puzzle is on in every row.
		Assert.True(table.Puzzle_4Tiles_Chal);
		Assert.Equal(steam, table.SteamMotor_Chal);
		Assert.Equal(thermo, table.ThermoControl_Chal);
		Assert.Equal(pillar, table.PillarIcon_Chal);
		Assert.Equal(fat, table.FatISAwake);
	}

	[Fact]
	public void ClockStrikesEachHourAfterItsSecondsAndSevenWinsTheNight()
	{
		GameControl_Manager gcm = ShortNight(2);
		UILabel clock = GameObject.Find("ClockLabel").GetComponent<UILabel>();
		// At 3 s per hour the clock reads 12 AM at 2.3 s, 1 AM at 2.9 s, 2 AM at 6.0 s and 7 AM by
		// 22 s, which is 7 × 3 = 21 s.
		Play.Do("wait 2.3");
		Assert.Equal("12 AM", clock.text);
		Play.Do("wait 0.6");
		Assert.Equal("1 AM", clock.text);
		Play.Do("wait 3.1");
		Assert.Equal("2 AM", clock.text);
		Play.Do("wait 16");
		Assert.Equal("7 AM", clock.text);
		// Reaching 7 AM finishes the night and saves night 3 as current.
		Assert.True(GameControl_Manager.NightISFinished);
		Assert.Equal(3, PlayerPrefs.GetInt("current_night"));
		NoErrors();
	}
}
