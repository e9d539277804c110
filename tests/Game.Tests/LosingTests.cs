/*
 * Plays nights through to a loss or a win and checks what follows. On a loss: the clown vanishing,
 * the jump scare, the red square, the game-over screen and its tip, and the failure counters in
 * PlayerPrefs. After a win or a loss: retry and menu, the social sign-in that unlocks night 7, the
 * demo's bonus hour and full-game offer, and arcade nights. StartNight or FromMenu begin a night
 * from saved data or through the start menu. ShortNight clears everything for a quick win. Lose
 * stages one kind of loss while the tablet watches the room that kind of loss is staged in.
 */
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

public class LosingTests
{
	/// <summary>Saves the prefs the menu would save, then goes on to the night through the transition scene.</summary>
	static GameControl_Manager StartNight(int night, Store_Zalvomex store = Store_Zalvomex.GoogleFull, LanguageScary lang = LanguageScary.en, bool arcade = false)
	{
		ArcadeManager.ARCADE_MODE_IS_ON = arcade;
		StoreType_Galnorix.AnylyticsStore = store;
		Play.Start("transition", store);
		GameDataManager data = new GameDataManager();
		data.SetCurStoreType(store);
		data.SetGameDifficulty(DiffGame.Normal);
		data.SetCurrentNight(night);
		data.Set_LanguageScaryGame(lang);
		if (arcade) data.SaveArcadeNight(night);
		Play.Do("wait 0.1");
		// The call is not skipped here; ShortNight and Lose do that.
		return Gcm();
	}

	/// <summary>The menu hands the store's texts over; Continue goes on to the saved night.</summary>
	static void FromMenu(Store_Zalvomex store, int night, bool n7Unlocked)
	{
		ArcadeManager.ARCADE_MODE_IS_ON = false;
		StartMenu_Manager.PhCapture_IS_Showing = false;
		// Two private static sign-in fields are cleared by reflection so that no earlier sign-in
		// carries into this test.
		foreach (string f in new[] { "IsAuthenticated_F", "IsAuthenticated_T" })
			typeof(Social_ScaryManager).GetField(f, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
		Play.Start("startingMenu", store);
		PlayerPrefs.SetInt("current_night", night);
		PlayerPrefs.SetString("isNewGame", "False");
		if (n7Unlocked) PlayerPrefs.SetString("n7_Unlocked", "True");
		Play.Do("wait 1", "tap Continue");
		// This waits up to 5 s, polled every 0.1 s, for the main scene.
		WaitFor(() => Application.loadedLevelName == "mainScene", 5f);
		Play.Do("wait 0.1");
	}

	static GameControl_Manager Gcm() { return GameObject.Find("GameControl").GetComponent<GameControl_Manager>(); }

	/// <summary>No challenge and no clown awake, three seconds an hour, the phone call skipped.</summary>
	static void ShortNight()
	{
		NightsChallengeSetup table = GameControl_Manager.CUR_NIGHT_CHALL;
		table.Puzzle_4Tiles_Chal = table.SteamMotor_Chal = table.PillarIcon_Chal = table.ThermoControl_Chal = false;
		table.GirlISAwake = table.FatISAwake = table.SkinnyISAwake = false;
		// At three seconds an hour, the night fits in the 30 s waits the win tests use.
		Gcm().GameHourToSecRatio = 3f;
		SkipCall();
	}

	static void SkipCall() { Play.Do("wait 8", "tap SkipMessage_BTN", "wait 1"); }

	/// <summary>
	/// This polls every 0.1 s rather than every second. It returns the time waited in 0.1 s steps
	/// and asserts on timeout.
	/// </summary>
	static float WaitFor(Func<bool> done, float max)
	{
		float t = 0f;
		while (!done() && t < max) { Play.Do("wait 0.1"); t += 0.1f; }
		Assert.True(done(), "timed out");
		return t;
	}

	static Character_AI Clown(CharType who)
	{
		// Returns the first clown of that type under the manager, or null if there is none.
		foreach (Character_AI ai in Gcm().GetComponentsInChildren<Character_AI>()) if (ai.charType == who) return ai;
		return null;
	}

	static string Log() { return Play.Log.ToString(); }
	static void NoErrors() { Assert.DoesNotContain("ERROR:", Log()); }
	static bool Shown(string path) { return Player.Find(path) != null; }
	static string Hint() { return Play.Find<UILabel>("GameOverBlack/hint_label").text; }
	static bool GameOverShown() { return Shown("GameOverBlack/BTN_Container/retry_btn"); }

	/// <summary>Plays the night on to a loss of that kind, watching the scaring clown's room on the tablet: a clown left to
	/// attack from room 2 (or the hallway), the energy used up, or a challenge left alone; the other clowns and challenges are off.
	/// Gives the clown's sprite in that room if the camera showed it until the loss.</summary>
	static string Lose(string kind)
	{
		NightsChallengeSetup table = GameControl_Manager.CUR_NIGHT_CHALL;
		// Tiles stay as the night sets them only for a tile loss. Steam and pillar go on only for
		// their own kind. An energy loss turns on the thermostat, whose out-of-band reading drains
		// energy.
		if (kind != "tile") table.Puzzle_4Tiles_Chal = false;
		table.SteamMotor_Chal = kind == "steam";
		table.PillarIcon_Chal = kind == "pillar";
		table.ThermoControl_Chal = kind == "energy";
		table.GirlISAwake = table.FatISAwake = table.SkinnyISAwake = false;
		SkipCall();
		// The room watched is room 6 for the pillar, room 4 for the hallway attack, room 2 for
		// other clown attacks, and room 13 for tile, steam and energy losses.
		string room = kind == "pillar" ? "room_06" : kind == "girl-hallway" ? "room_04" : kind == "girl" || kind == "skinny" || kind == "fat" ? "room_02" : "room_13";
		if (kind.StartsWith("girl") || kind == "skinny" || kind == "fat")
		{
			CharType who = kind.StartsWith("girl") ? CharType.GIRL_CLOWN : kind == "fat" ? CharType.FAT_CLOWN : CharType.SKINNY_CLOWN;
			if (who == CharType.GIRL_CLOWN) SceneManager.GirlClown_sc = room;
			else if (who == CharType.FAT_CLOWN) SceneManager.FatClown_sc = room;
			else SceneManager.SkinnyClown_sc = room;
			ScaryEvents.OnCharacterMoved_Func();
			// The odds are read at night start: build them again from the raised aggression.
			if (kind == "girl-hallway") { table.GirlAggression = 100; Clown(who).CharInit(); }
			Clown(who).SendMessage("doAttack");
			if (kind == "girl-hallway") Clown(who).SendMessage("doHallwayAttack");
		}
		// The tiles are scrambled now, not at a random time that may come after the tablet has used up the energy.
		if (kind == "tile") ScaryEvents.OnDoMisPlaceTilePuzzle_Func();
		Play.Do("tap Tablet_Btn", "wait 0.5", "tap MainFloorTablet/" + room);
		// The sprite watched belongs to the clown that scares for that kind of loss: the monster
		// for the pillar, the skinny clown for tiles, and the fat clown for steam and energy.
		string clown = room + "/char/" + (kind == "pillar" ? "monster" : kind.StartsWith("girl") ? "girl" : kind == "skinny" || kind == "tile" ? "skinny" : "fat");
		GameObject sprite = Gcm().AllSceneHolder.transform.Find(clown).gameObject;
		bool seen = false;
		// Each poll before the loss records the sprite's state. So seen holds its state at the
		// last poll before PlayerISGoingTo_Die turns true.
		WaitFor(() => { if (GameControl_Manager.PlayerISGoingTo_Die) return true; seen = sprite.activeSelf; return false; }, 600f);
		WaitFor(() => SceneManager.CharThatToScare != CharType.EMPTY, 3f);
		return seen ? clown : null;
	}

	/// <summary>
	/// Each kind needs a night whose table has it: 4 for steam, 7 for the pillar, 2 for energy and
	/// 1 otherwise.
	/// </summary>
	static int Night(string kind) { return kind == "steam" ? 4 : kind == "pillar" ? 7 : kind == "energy" ? 2 : 1; }

	// ---- the jobs ----

	[Theory]
	[InlineData("girl", "LosingEvents/girl_anim(Clone)", "Hint: When Logi or Sally is nearby, hide under the desk.")]
	[InlineData("skinny", "LosingEvents/sk_anim(Clone)", "Hint: When Logi or Sally is nearby, hide under the desk.")]
	[InlineData("fat", "LosingEvents/fat_anim(Clone)", "Hint: Press the red button on your desk to check the hallway in front of you.")]
	[InlineData("energy", "LosingEvents/fat_anim(Clone)", "Hint: The water fountain, security monitors and the hallway’s red light consume energy, so use them wisely.")]
	[InlineData("tile", "LosingEvents/sk_anim(Clone)", "Hint: Try to fix the tiles in camera 15 as strange things may happen.")]
	[InlineData("steam", "LosingEvents/fat_anim(Clone)", "Hint: Make sure room 8 is always steamy.")]
	[InlineData("pillar", "MonsterPanel/mon_anim(Clone)", "Hint: Icons in room 6 must match those in room 20 within the underground tunnels.")]
	public void ALossMakesTheClownVanishThenTheMatchingClownScaresThenTheGameOverShowsItsTip(string kind, string scare, string tip)
	{
		int night = Night(kind);
		GameControl_Manager gcm = StartNight(night);
		string seen = Lose(kind);
		Assert.NotNull(seen);
		// The path's first seven characters are the room, such as room_02, where the scare must be
		// staged.
		Assert.Equal(seen.Substring(0, 7), SceneManager.SceneScareArti);
		Assert.False(gcm.AllSceneHolder.transform.Find(seen).gameObject.activeSelf);
		// The jump sound must stay silent for 2.6 s while the tablet is up, then play within the
		// next 2.6 s.
		Play.Do("wait 2.6");
		Assert.DoesNotContain("Extra_AudioChannel: ScJump", Play.Look());
		Assert.True(Shown("Tablet_Btn") && Shown("Tablet_GUI"));
		WaitFor(() => Play.Look().Contains("Extra_AudioChannel: ScJump"), 2.6f);
		Play.Do("wait 0.1");
		Assert.False(Shown("AllSceneHolder") || Shown("Tablet_GUI") || Shown("Tablet_Btn") || Shown("HideDesk_Btn"));
		GameObject anim = Player.Find(scare);
		Assert.NotNull(anim);
		// The monster's scare is only logged; a clown's skeleton state must end in _scare.
		if (kind == "pillar") Assert.Contains("Monster animation: mon_scare", Log());
		else Assert.EndsWith("_scare", anim.GetComponent<SkeletonAnimation>().state.ToString());
		Assert.False(Shown("Red_Square"));
		// The red square comes within 2.5 s, then the game-over screen within 2 s more.
		WaitFor(() => Shown("Red_Square"), 2.5f);
		Assert.False(GameOverShown());
		WaitFor(GameOverShown, 2f);
		Assert.Equal(tip, Hint());
		Assert.Equal(1, PlayerPrefs.GetInt("NightFailed" + night));
		Assert.Equal(1, PlayerPrefs.GetInt("nightsFail" + night));
		NoErrors();
	}

	[Fact]
	public void GameOverFadesInWithTheTipInTheSavedLanguageAndAsksTheAdStandInForAnAd()
	{
		StartNight(1, Store_Zalvomex.GoogleDemo, LanguageScary.spa);
		Lose("fat");
		// mark is the log length at the loss, so the ad check reads only what came after it.
		int mark = Log().Length;
		WaitFor(GameOverShown, 10f);
		UIPanel panel = GameObject.Find("GameOverBlack").GetComponent<UIPanel>();
		// The panel starts faint and is fully opaque 1.6 s later. A plain ad shows, not a video.
		Assert.True(panel.alpha < 0.2f);
		Assert.Equal("Pista: Presiona el botón rojo en tu escritorio para observar el pasillo frente a ti.", Hint());
		Play.Do("wait 1.6");
		Assert.Equal(1f, panel.alpha);
		Assert.Contains("Showing Heyzap Ads Ads", Log().Substring(mark));
		Assert.DoesNotContain("Heyzap video show", Log());
		Assert.False(Shown("Social") || Shown("continue_btn") || Shown("FullGameOffer") || Shown("video_btn"));
		NoErrors();
	}

	[Fact]
	public void RetryAfterTheFadeReplaysTheNightFromScratchAndMenuGoesToTheMenu()
	{
		StartNight(3);
		Lose("girl");
		WaitFor(GameOverShown, 10f);
		// A retry 0.5 s into the screen is ignored, so one transition is still logged. Split gives
		// one piece more than the matches.
		Play.Do("tap retry_btn", "wait 0.5");
		Assert.Equal(1, Log().Split("[scene] transition").Length - 1);
		// After the fade, retry restarts the night from scratch: the flags are cleared, the girl
		// is back in room 13, the clock shows 12 AM and energy is at 100%.
		Play.Do("wait 1", "tap retry_btn", "wait 0.2");
		Assert.Equal(2, Log().Split("[scene] transition").Length - 1);
		Assert.Equal("mainScene", Application.loadedLevelName);
		Assert.Equal("Night Three", GameObject.Find("NightLabel").GetComponent<UILabel>().text);
		Assert.False(GameControl_Manager.PlayerISGoingTo_Die || GameControl_Manager.NightGamePlayIsStarted || SceneManager.MakeCharDisapear);
		Assert.Equal(CharType.EMPTY, SceneManager.CharThatToScare);
		Assert.Equal("room_13", SceneManager.GirlClown_sc);
		Assert.False(Shown("GameOverBlack") || Shown("Red_Square") || Shown("girl_anim(Clone)"));
		Assert.Contains("ClockLabel: 12 AM", Play.Look());
		Assert.Contains("EnergyPercent: 100%", Play.Look());

		Lose("skinny");
		// NightFailed3 is already 2 when Lose returns; nightsFail3 reaches 2 once the screen
		// shows.
		Assert.Equal(2, PlayerPrefs.GetInt("NightFailed3"));
		WaitFor(GameOverShown, 10f);
		Assert.Equal(2, PlayerPrefs.GetInt("nightsFail3"));
		Play.Do("wait 1.6", "tap menu_btn", "wait 1");
		Assert.Equal("startingMenu", Application.loadedLevelName);
		Assert.False(SceneManager.MakeCharDisapear);
		NoErrors();
	}

	[Theory]
	[InlineData(Store_Zalvomex.GoogleFull, 6, "facebook")]
	[InlineData(Store_Zalvomex.NookDemo, 1, "twitter")]
	public void SigningInAndPostingFromTheEndScreenUnlocksNightOfHell(Store_Zalvomex store, int night, string network)
	{
		using (new Net(true))
		{
			FromMenu(store, night, false);
			ShortNight();
			Play.Do("wait 30");
			Assert.True(Shown("GameOverBlack/Social/" + network));
			Assert.False(Shown("continue_btn") || Shown("retry_btn"));
			// The first tap only signs in. The label turns to share, and a second tap posts and
			// sets n7_Unlocked.
			Play.Do("tap " + network, "wait 0.2");
			Assert.Contains(network == "facebook" ? "Facebook login" : "Twitter sign-in", Log());
			Assert.False(PlayerPrefs.HasKey("n7_Unlocked"));
			Assert.Equal(network == "facebook" ? "Facebook share" : "Twitter share", Play.Find<UILabel>(network + "/Label").text);
			Play.Do("tap " + network, "wait 0.2");
			Assert.Contains(network == "facebook" ? "[Share] Facebook post: " : "[Share] Twitter post: ", Log());
			Assert.Equal("True", PlayerPrefs.GetString("n7_Unlocked"));
			Assert.False(Shown("Social"));
			// The full store continues into Night Of Hell. The demo returns for the bonus hour up
			// to 8 AM, then offers the full game.
			if (store == Store_Zalvomex.GoogleFull)
			{
				Play.Do("tap continue_btn", "wait 0.2");
				Assert.Equal("Night Of Hell", GameObject.Find("NightLabel").GetComponent<UILabel>().text);
			}
			else
			{
				Assert.False(Shown("GameOverBlack"));
				Assert.True(Shown("AllSceneHolder") && Shown("Tablet_Btn"));
				Assert.False(GameControl_Manager.NightISFinished);
				Play.Do("wait 2");
				Assert.True(Shown("BonusHourText"));
				Play.Do("wait 2");
				Assert.Contains("ClockLabel: 8 AM", Play.Look());
				Assert.True(Shown("FullGameOffer/fullGameBtn"));
			}
		}
		NoErrors();
	}

	[Fact]
	public void DemoPlaysNightOneAndItsBonusHourThenOffersTheFullGame()
	{
		// With night 4 saved and night 7 unlocked, the demo still plays night 1.
		FromMenu(Store_Zalvomex.GoogleDemo, 4, true);
		Assert.Equal(1, GameControl_Manager.Current_Night);
		ShortNight();
		// 7 AM does not end it: the bonus hour shows, the night finishes at 8 AM, and the offer's
		// button opens the saved fullGameLink.
		WaitFor(() => Play.Look().Contains("ClockLabel: 7 AM"), 25f);
		Assert.False(GameControl_Manager.NightISFinished);
		Play.Do("wait 2");
		Assert.True(Shown("BonusHourText"));
		Play.Do("wait 1.2");
		Assert.Contains("ClockLabel: 8 AM", Play.Look());
		Assert.True(GameControl_Manager.NightISFinished);
		Play.Do("wait 8");
		Assert.True(Shown("FullGameOffer/offer_title") && Shown("fullGameBtn"));
		Assert.False(Shown("retry_btn") || Shown("continue_btn") || Shown("Social"));
		Play.Do("tap fullGameBtn");
		Assert.Contains("[OpenURL] " + PlayerPrefs.GetString("fullGameLink"), Log());
		NoErrors();
	}

	/// <summary>A clown is put in room 4 and rolls its hallway attack at full aggression (the girl only ever moves on to safe rooms).</summary>
	static void HallwayAttack(CharType who)
	{
		NightsChallengeSetup table = GameControl_Manager.CUR_NIGHT_CHALL;
		if (who == CharType.GIRL_CLOWN) { table.GirlAggression = 100; table.GirlChances = new[] { 0, 100, 0, 100 }; SceneManager.GirlClown_sc = "room_04"; }
		else { table.SkinnyAggression = 100; SceneManager.SkinnyClown_sc = "room_04"; }
		ScaryEvents.OnCharacterMoved_Func();
		// CharInit rebuilds the clown's odds from the raised aggression before the attacks are
		// sent.
		Clown(who).CharInit();
		Clown(who).SendMessage("doAttack");
		Clown(who).SendMessage("doHallwayAttack");
		Assert.Equal(who, GameControl_Manager.HallwayAttack_Character);
	}

	[Fact]
	public void AClownNearAtDawnLeavesNoTimeBehindForTheBonusHoursFirstAttacker()
	{
		using (new Net(true))
		{
			FromMenu(Store_Zalvomex.NookDemo, 1, false);
			ShortNight();
			WaitFor(() => Play.Look().Contains("ClockLabel: 6 AM"), 25f);
			// A hallway attack at 6 AM still ends in the win screen. Posting then resumes the
			// bonus hour, unfinished.
			HallwayAttack(CharType.GIRL_CLOWN);
			WaitFor(() => Shown("GameOverBlack/Social/twitter"), 10f);
			Play.Do("wait 5", "tap twitter", "wait 0.2", "tap twitter", "wait 0.2");
			Assert.False(GameControl_Manager.NightISFinished);
			// The slowed clock keeps the bonus hour open. The skinny clown must get the full
			// CharThreshold, with no death a second before it and death a second after, so the
			// girl's attack left no time behind.
			Gcm().GameHourToSecRatio = 5000f;
			HallwayAttack(CharType.SKINNY_CLOWN);
			Play.Do("wait " + (GameControl_Manager.CUR_NIGHT_CHALL.CharThreshold - 1));
			Assert.False(GameControl_Manager.PlayerISGoingTo_Die);
			Play.Do("wait 2");
			Assert.True(GameControl_Manager.PlayerISGoingTo_Die);
		}
		NoErrors();
	}

	[Fact]
	public void ArcadeNightsPastSevenPlayWinGoOnAndLose()
	{
		StartNight(8, arcade: true);
		ShortNight();
		// Winning arcade night 8 saves night 9 and a win for 8, with no offer title; fullGameBtn
		// starts Arcade Night 9.
		Play.Do("wait 30");
		Assert.Equal(9, PlayerPrefs.GetInt("arcade_night"));
		Assert.Equal(1, PlayerPrefs.GetInt("Night_Won8"));
		Assert.False(Shown("offer_title"));
		Play.Do("tap fullGameBtn", "wait 0.2");
		Assert.Equal("Arcade Night 9", GameObject.Find("NightLabel").GetComponent<UILabel>().text);
		Lose("girl");
		WaitFor(GameOverShown, 10f);
		Assert.Equal(1, PlayerPrefs.GetInt("NightFailed9"));
		Assert.Equal(1, PlayerPrefs.GetInt("nightsFail9"));
		Play.Do("wait 1.6", "tap retry_btn", "wait 0.2");
		Assert.Equal("Arcade Night 9", GameObject.Find("NightLabel").GetComponent<UILabel>().text);
		// ARCADE_MODE_IS_ON is static, so it is cleared for later tests.
		ArcadeManager.ARCADE_MODE_IS_ON = false;
		NoErrors();
	}

	// ---- the rules they rest on ----

	[Theory]
	[InlineData("girl-hallway", null, null, 0, "Hint: Press the red button on your desk to check the hallway in front of you.")]
	[InlineData("girl", null, null, 4, "Hint: When Logi or Sally is nearby, hide under the desk. Failure to keep track of all the clowns will make them more aggressive.")]
	[InlineData("fat", "fatTip", "True", 0, "Hint: Pogo (the fat clown) is not a big fan of the sound of water.")]
	[InlineData("energy", "energyTip", "True", 0, "Hint: Watch the thermostat’s temperature as it drains your energy.")]
	public void TipFollowsWhereTheClownCameFromAlternatesForFatAndEnergyAndAddsTheUntrackedHint(string kind, string flag, string saved, int untracked, string tip)
	{
		StartNight(Night(kind));
		if (flag != null) PlayerPrefs.SetString(flag, saved);
		// Misses are reported before the loss: four of them add the sentence about untracked
		// clowns. A tip flag saved as "True" selects the alternate tip.
		for (int i = 0; i < untracked; i++) ScaryEvents.On_CharacterNotDetectedFunc();
		Lose(kind);
		WaitFor(GameOverShown, 10f);
		Assert.Equal(tip, Hint());
		// The flag is flipped after use, so "True" is saved back as "False".
		if (flag != null) Assert.Equal(saved == "True" ? "False" : "True", PlayerPrefs.GetString(flag));
		NoErrors();
	}

	[Theory]
	[InlineData(Store_Zalvomex.GoogleFull, 3, false, false, "Night Four")]
	[InlineData(Store_Zalvomex.GoogleFull, 6, true, false, "Night Of Hell")]
	[InlineData(Store_Zalvomex.GoogleFull, 6, false, true, "menu")]
	[InlineData(Store_Zalvomex.GoogleDemo, 1, false, false, "offer")]
	[InlineData(Store_Zalvomex.NookDemo, 1, false, false, "social")]
	public void WonNightEndsOnTheScreenItsNightStoreAndUnlockCallFor(Store_Zalvomex store, int night, bool n7Unlocked, bool finished, string next)
	{
		// This sets up by hand because the night 7 unlock and the finished flag must be saved
		// before the night.
		ArcadeManager.ARCADE_MODE_IS_ON = false;
		StoreType_Galnorix.AnylyticsStore = store;
		Play.Start("transition", store);
		GameDataManager data = new GameDataManager();
		data.SetCurStoreType(store);
		data.SetCurrentNight(night);
		data.SetNight7_Unlocked(n7Unlocked);
		data.SetGameIsFinished(finished);
		Play.Do("wait 0.1");
		ShortNight();
		Play.Do("wait 30");
		if (next == "menu") Assert.Equal("startingMenu", Application.loadedLevelName);
		else if (next == "offer") Assert.True(Shown("FullGameOffer/fullGameBtn") && !Shown("Social"));
		else if (next == "social") Assert.True(Shown("Social/twitter") && !Shown("FullGameOffer"));
		else Assert.Equal(next, GameObject.Find("NightLabel").GetComponent<UILabel>().text);
		// The saved night is the next one, capped at 7: night 6 saves 7 and night 1 saves 2.
		Assert.Equal(Math.Min(night + 1, 7), PlayerPrefs.GetInt("current_night"));
		NoErrors();
	}
}
