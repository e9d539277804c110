/*
 * Plays nights through Play's scripted taps and waits, and checks the side jobs and what happens
 * when they fail: energy use by the tablet and fountain, the tile puzzle, the steam gauge, the
 * pillar lock and the thermostat. Every test starts from Night. Night trims the night's challenge
 * table down to the named challenges, keeps the clowns asleep and skips the call, so only the job
 * under test can act. The helpers read the scene through GameObject.Find, the text dump from
 * Play.Look and the log. The log also gives the scheduled challenge times, which the tests compare
 * with the table's limits.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class ChallengeTests
{
	/// <summary>Starts a night through the transition scene with every clown asleep and, of the
	/// night's own challenges, only those named; skips the phone call; the clock is slowed so the
	/// night does not end.</summary>
	static GameControl_Manager Night(int night, string challenges = "", Action<NightsChallengeSetup> tune = null)
	{
		// Static flags outlive a test, so arcade mode is cleared before the scene starts.
		ArcadeManager.ARCADE_MODE_IS_ON = false;
		Play.Start("transition");
		GameDataManager data = new GameDataManager();
		data.SetCurStoreType(Store_Zalvomex.GoogleFull);
		data.SetGameDifficulty(DiffGame.Normal);
		data.SetCurrentNight(night);
		Play.Do("wait 0.1");
		GameControl_Manager gcm = GameObject.Find("GameControl").GetComponent<GameControl_Manager>();
		NightsChallengeSetup table = GameControl_Manager.CUR_NIGHT_CHALL;
		Assert.Equal(night, table.NightNumber);
		// &= can only clear a flag. A challenge stays on only if the night already has it and its
		// name occurs in challenges, so the empty default turns all four off. Contains is a
		// substring test.
		table.Puzzle_4Tiles_Chal &= challenges.Contains("puzzle");
		table.SteamMotor_Chal &= challenges.Contains("steam");
		table.PillarIcon_Chal &= challenges.Contains("pillar");
		table.ThermoControl_Chal &= challenges.Contains("thermo");
		table.GirlISAwake = table.FatISAwake = table.SkinnyISAwake = false;
		// tune runs after the trimming, so it can change any table value, including turning a flag
		// back on.
		if (tune != null) tune(table);
		gcm.GameHourToSecRatio = 5000f;
		Play.Do("wait 8", "tap SkipMessage_BTN", "wait 1");
		Assert.True(GameControl_Manager.NightGamePlayIsStarted);
		return gcm;
	}

	static string Text(string name) { return GameObject.Find(name).GetComponent<UILabel>().text; }
	/// <summary>
	/// The dump holds one "path: value" line per object. Matching ": clip" through the newline
	/// needs the whole value to equal the clip, so "fan_loop" does not match "fan_loop_2".
	/// </summary>
	static bool Sounds(string clip) { return Play.Look().Contains(": " + clip + "\n"); }
	static bool Shown(string name) { return GameObject.Find(name) != null; }
	static bool Warning() { return GameObject.Find("WarningSign").GetComponent<UISprite>().enabled; }
	static string Log() { return Play.Log.ToString(); }
	/// <summary>
	/// A loss shows in the log as "_loseType" followed by its kind, for example "_loseType
	/// PZ_TILE".
	/// </summary>
	static bool Lost(string how) { return Log().Contains("_loseType " + how); }
	static void NoErrors() { Assert.DoesNotContain("ERROR:", Log()); }
	/// <summary>
	/// i counts from zero, but the tile names count from one: Tile(0) is Tile_1.
	/// </summary>
	static Transform Tile(int i) { return GameObject.Find("Sc15Puzzle01/Tile_" + (i + 1)).transform; }
	static float Steam() { return GameObject.Find("SteamCircleIcon").GetComponent<BuildCircleMesh>().endAngle; }

	/// <summary>Waits a second at a time, at most max seconds, until the condition holds.</summary>
	static void WaitFor(Func<bool> done, int max)
	{
		// The condition is checked before each one-second wait, so the loop stops as soon as it
		// holds. The assertion checks again so that a timeout fails with the message.
		for (int i = 0; i < max && !done(); i++) Play.Do("wait 1");
		Assert.True(done(), "still waiting after " + max + " s");
	}

	static float Logged(string what)
	{
		// what goes in unchanged before " time : ", so its spacing must match the log: "puzzle "
		// looks for two spaces. The invariant culture always reads the dot as the decimal point.
		Match m = Regex.Match(Log(), what + " time : ([0-9.]+)");
		Assert.True(m.Success, what);
		return float.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
	}

	// ---- the jobs ----

	[Fact]
	public void TabletAndFountainDrainEnergyAtTheNightsRateAndEmptyEnergyLosesToTheFatClown()
	{
		Night(1);
		Transform bar = GameObject.Find("EnergyIndicator").transform;
		// Tablet and fountain go on together. The first 5% step must fall between 23.9 and 24.3 s
		// later, and the bar's x scale follows as a fraction.
		Play.Do("tap Energy_Btn", "tap Tablet_Btn", "wait 23.9");
		Assert.Equal("100%", Text("EnergyPercent"));
		Play.Do("wait 0.4");
		Assert.Equal("95%", Text("EnergyPercent"));
		Assert.Equal(0.95f, bar.localScale.x, 3);
		WaitFor(() => Text("EnergyPercent") == "0%", 700);
		Play.Do("wait 0.2");
		Assert.True(GameControl_Manager.Is_EnergyEpmty);
		Assert.False(Sounds("fan_loop"));
		Play.Do("tap Tablet_Btn", "tap Energy_Btn", "tap Tablet_Btn", "tap Energy_Btn");
		Assert.False(GameControl_Manager.Tablet_Is_Showing);
		Assert.False(GameControl_Manager.IsFountainOn);
		// The loss is not yet logged 0.2 s after 0% is seen, but it must be by 2.3 s. The fat
		// clown's scare comes within 8 s more.
		Assert.False(Lost("ENERGY_OUT"));
		Play.Do("wait 2.1");
		Assert.True(Lost("ENERGY_OUT"));
		Play.Do("wait 8");
		Assert.NotNull(GameObject.Find("LosingEvents/fat_anim(Clone)"));
		NoErrors();
	}

	[Fact]
	public void FountainButtonRunsTheFountainAndItsSoundAndSendsTheFatClownAway()
	{
		GameControl_Manager gcm = Night(1);
		// Each tap toggles the fountain. On, the water shows, the button is opaque and the sound
		// plays; off, all three revert, with the button at 0.3 alpha.
		Play.Do("tap Energy_Btn", "wait 0.2");
		Assert.True(GameControl_Manager.IsFountainOn);
		Assert.True(Shown("Fountain/Water"));
		Assert.Equal(1f, GameObject.Find("Energy_Btn").GetComponent<UISprite>().alpha);
		Assert.True(Sounds("De_FountainWater"));
		Play.Do("tap Energy_Btn", "wait 0.2");
		Assert.False(GameControl_Manager.IsFountainOn);
		Assert.False(Shown("Fountain/Water"));
		Assert.Equal(0.3f, GameObject.Find("Energy_Btn").GetComponent<UISprite>().alpha);
		Assert.False(Sounds("De_FountainWater"));

		// The fat clown is placed in room 2 and the move is announced before doAttack. Three
		// seconds under the desk then leave him as the side-way attacker.
		SceneManager.FatClown_sc = "room_02";
		ScaryEvents.OnCharacterMoved_Func();
		gcm.GetComponentInChildren<FatClown_AI>().SendMessage("doAttack");
		Play.Do("tap HideDesk_Btn", "wait 3", "tap HideDesk_Btn");
		Assert.Equal(CharType.FAT_CLOWN, GameControl_Manager.SideWayAttack_Character);
		// 2.5 s of fountain clear the side-way attacker and move him out of room 2.
		Play.Do("tap Energy_Btn", "wait 2.5");
		Assert.Equal(CharType.EMPTY, GameControl_Manager.SideWayAttack_Character);
		Assert.NotEqual("room_02", SceneManager.FatClown_sc);
		NoErrors();
	}

	[Fact]
	public void TilesScrambleAtTheNightsTimesAndArePutRightOrLoseTheNight()
	{
		Night(1, "puzzle");
		NightsChallengeSetup table = GameControl_Manager.CUR_NIGHT_CHALL;
		Vector3[] home = new Vector3[4];
		for (int i = 0; i < 4; i++) home[i] = Tile(i).localPosition;
		Func<bool> scrambled = () => { for (int i = 0; i < 4; i++) if (Tile(i).localPosition != home[i]) return true; return false; };
		// The logged first scramble time must lie within PZ_ChangeSMin..PZ_ChangeSMax.
		Assert.InRange(Logged("puzzle "), table.PZ_ChangeSMin, table.PZ_ChangeSMax);
		Assert.False(Warning());
		WaitFor(scrambled, 900);
		Assert.True(Warning());
		Assert.True(Sounds("beep_warning"));
		Play.Do("tap Tablet_Btn", "tap MainFloorTablet/room_15");
		Assert.True(Shown("room_15/Warn_PZ_T"));
		// Each misplaced tile i is swapped with the tile j that sits on i's home, which puts i
		// home. A tile on home[i] is never on its own home, so no swap moves a tile that is
		// already right.
		for (int i = 0; i < 4; i++)
			for (int j = 0; j < 4; j++)
				if (Tile(i).localPosition != home[i] && Tile(j).localPosition == home[i])
					Play.Do("tap Tile_" + (i + 1), "tap Tile_" + (j + 1));
		Assert.False(scrambled());
		Assert.False(Warning());
		Assert.False(Sounds("beep_warning"));
		Assert.False(Shown("room_15/Warn_PZ_T"));
		Play.Do("tap Tablet_Btn");

		// WaitFor sees the second scramble up to a second late, so the loss is checked one second
		// before and one second after PuzzleThreshHold.
		WaitFor(scrambled, 900);
		Play.Do("wait " + (table.PuzzleThreshHold - 1));
		Assert.False(Lost("PZ_TILE"));
		Play.Do("wait 2");
		Assert.True(Lost("PZ_TILE"));
		NoErrors();
	}

	[Fact]
	public void SteamChargesInRoomEightDrainsElsewhereAndEmptyWarnsThenLoses()
	{
		Night(4, "steam");
		Play.Do("tap Tablet_Btn", "tap MainFloorTablet/room_08");
		Assert.False(Shown("Steam_OutOfWork"));
		// Room 8 opens with the gauge below full. One tap fills it within a second; a second tap
		// stops it, and 2 s later it reads about 350.
		Assert.InRange(Steam(), 340f, 350f);
		Play.Do("tap SteamButton", "wait 1");
		Assert.Equal(360f, Steam());
		Play.Do("tap SteamButton", "wait 2");
		Assert.InRange(Steam(), 349f, 351f);
		// Away from room 8 the gauge drains. The warning must stay off for 67 s and be on by 70 s.
		Play.Do("tap SteamButton", "tap MainFloorTablet/room_07", "tap Tablet_Btn", "wait 67");
		Assert.False(Warning());
		Play.Do("wait 3");
		Assert.True(Warning());
		Assert.True(Sounds("beep_warning"));
		Play.Do("tap Tablet_Btn");
		Assert.True(Shown("room_08/Warn_SteamT"));
		// From the warning, the loss is checked one second before and one second after
		// SteamThreshold.
		Play.Do("tap Tablet_Btn", "wait " + (GameControl_Manager.CUR_NIGHT_CHALL.SteamThreshold - 1));
		Assert.False(Lost("STEAM_CH"));
		Play.Do("wait 2");
		Assert.True(Lost("STEAM_CH"));
		NoErrors();
	}

	[Fact]
	public void PillarIconsChangeAtTheNightsTimesAndTheLockMustMatchThem()
	{
		Night(7, "pillar");
		NightsChallengeSetup table = GameControl_Manager.CUR_NIGHT_CHALL;
		// Room 20 is on the underground map, reached through ToggleMap. All three of its icons
		// start enabled as icon_1.
		Play.Do("tap Tablet_Btn", "tap ToggleMap", "tap UnderGroundTablet/room_20");
		UISprite[] icons = GameObject.Find("PillarContainerObject").GetComponent<PillarIconManager>().PillarIcons;
		Assert.All(icons, s => Assert.True(s.enabled && s.spriteName == "icon_1"));
		Play.Do("tap Tablet_Btn");
		Assert.InRange(Logged("pillar"), table.Pill_ChangeSMin, table.Pill_ChangeSMax);
		Assert.False(Warning());
		WaitFor(Warning, 1200);
		// The order is bottom, middle, top, both for the icon array and for lock buttons 1 to 3.
		string[] names = { PillarIconManager.BotIconName, PillarIconManager.MidIconName, PillarIconManager.TopIconName };
		Assert.Contains(names, n => n != "icon_1");
		Assert.True(Sounds("beep_warning"));
		Play.Do("tap Tablet_Btn");
		for (int i = 0; i < 3; i++) Assert.Equal(names[i], icons[i].spriteName);
		Assert.Contains("room_20/PillarContainerObject/PillarIcon_Top: " + names[2] + "\n", Play.Look());
		Assert.All(icons, s => Assert.True(s.enabled));
		// The warning marks the map switch first; after toggling, the main floor map marks room 6.
		Assert.True(Shown("ToggleMap/Warn_SwitchT"));
		Play.Do("tap ToggleMap");
		Assert.True(Shown("room_06/Warn_PillarIconT"));
		Play.Do("tap MainFloorTablet/room_06");
		// Substring(5) drops "icon_" and keeps the number. A lock on icon_1 needs that number
		// minus one taps, so two for icon_3.
		for (int i = 0; i < 3; i++)
			for (int n = 1; n < int.Parse(names[i].Substring(5)); n++) Play.Do("tap BTN_MonLock_" + (i + 1));
		Play.Do("wait 0.1");
		Assert.False(Warning());
		Assert.False(Sounds("beep_warning"));
		Assert.Contains("BTN_MonLock_3/" + names[2] + ": " + names[2] + "\n", Play.Look());
		Assert.False(Shown("room_06/Warn_PillarIconT"));

		// One tap on lock 2 breaks the match again. The loss is checked one second before and one
		// second after PillarThreshold.
		Play.Do("tap BTN_MonLock_2", "tap Tablet_Btn", "wait " + (table.PillarThreshold - 1));
		Assert.True(Warning());
		Assert.False(Lost("PILLAR_CH"));
		Play.Do("wait 2");
		Assert.True(Lost("PILLAR_CH"));
		NoErrors();
	}

	[Fact]
	public void ThermostatDriftsIsTurnedByItsButtonsAndOutOfBandFailsAndDrainsEnergy()
	{
		Night(7, "thermo");
		// The thermostat view hides the tablet and energy buttons, and the reading first rises.
		Play.Do("tap Thermo_Btn");
		Assert.True(GameControl_Manager.IS_TEMPERATURE_SHOWING);
		Assert.Null(Player.Find("Tablet_Btn"));
		Assert.Null(Player.Find("Energy_Btn"));
		Assert.True(Shown("ThermoUp_Icon"));
		int start = int.Parse(Text("ThermoText"));
		Play.Do("wait 6");
		Assert.True(int.Parse(Text("ThermoText")) > start);
		// Turning the thermostat down swaps the arrows. At 04, below the band, the button tweens
		// toward cyan, the fail count becomes 1 and the energy bar tweens.
		Play.Do("tap ThermoDown_Btn");
		Assert.True(Shown("ThermoDown_Icon"));
		Assert.False(Shown("ThermoUp_Icon"));
		TweenColor icon = GameObject.Find("Thermo_Btn").GetComponent<TweenColor>();
		WaitFor(() => Text("ThermoText") == "04", 30);
		Assert.True(icon.enabled);
		Assert.Equal(Color.cyan, icon.to);
		Assert.Equal(1, GameControl_Manager.numOfThermoFail);
		Assert.True(GameObject.Find("EnergyIndicator").GetComponent<TweenColor>().enabled);
		// While the reading is out of band, energy reads 90% after Thermo_EnergyIncreaseRatioSec
		// plus half a second.
		Play.Do("wait " + (GameControl_Manager.CUR_NIGHT_CHALL.Thermo_EnergyIncreaseRatioSec + 0.5f));
		Assert.Equal("90%", Text("EnergyPercent"));

		// Back at 05 the tweens stop and the button turns white. Drifting on to 36 gives the
		// second fail, with a red tween.
		Play.Do("tap ThermoUp_Btn");
		WaitFor(() => Text("ThermoText") == "05", 30);
		Assert.False(icon.enabled);
		Assert.Equal(Color.white, GameObject.Find("Thermo_Btn").GetComponent<UISprite>().color);
		Assert.False(GameObject.Find("EnergyIndicator").GetComponent<TweenColor>().enabled);
		WaitFor(() => Text("ThermoText") == "36", 120);
		Assert.True(icon.enabled);
		Assert.Equal(Color.red, icon.to);
		Assert.Equal(2, GameControl_Manager.numOfThermoFail);
		Play.Do("tap Thermo_Btn");
		Assert.False(GameControl_Manager.IS_TEMPERATURE_SHOWING);
		Assert.NotNull(Player.Find("Tablet_Btn"));
		NoErrors();
	}

	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(7)]
	public void NightsWithoutAChallengeShowItOutOfService(int night)
	{
		// With all four names given, each flag stays exactly as the night defines it.
		Night(night, "puzzle steam pillar thermo");
		NightsChallengeSetup table = GameControl_Manager.CUR_NIGHT_CHALL;
		Play.Do("tap Tablet_Btn", "tap MainFloorTablet/room_08");
		Assert.Equal(!table.SteamMotor_Chal, Shown("Steam_OutOfWork"));
		Assert.Equal(!table.PillarIcon_Chal, Shown("Pill_OutSer"));
		Play.Do("tap MainFloorTablet/room_06");
		// Without the pillar challenge the lock sprites are red and a tap leaves icon_1 showing.
		// With it, the tap hides icon_1.
		Color lockColor = GameObject.Find("BTN_MonLock_1/Sprite").GetComponent<UISprite>().color;
		Assert.Equal(table.PillarIcon_Chal ? Color.white : Color.red, lockColor);
		Assert.Equal(table.PillarIcon_Chal ? Color.white : Color.red, GameObject.Find("BTN_MonLock_3/icon_1").GetComponent<UISprite>().color);
		Play.Do("tap BTN_MonLock_1");
		Assert.Equal(table.PillarIcon_Chal, !GameObject.Find("BTN_MonLock_1/icon_1").GetComponent<UISprite>().enabled);
		Play.Do("tap Tablet_Btn");
		// The reading shows only on a thermostat night; otherwise the error message shows.
		Assert.Equal(table.ThermoControl_Chal, Shown("ThermoText"));
		Assert.Equal(!table.ThermoControl_Chal, Shown("ThermoMainObj/ErrorMessage_en"));
		NoErrors();
	}

	// ---- the rules they rest on ----

	[Theory]
	[InlineData("Tablet_Btn", "95%")]
	[InlineData("Energy_Btn", "95%")]
	[InlineData("Energy_Btn,Tablet_Btn", "95%")]
	[InlineData("Tablet_Btn,Tablet_Btn", "100%")]
	[InlineData("Energy_Btn,Energy_Btn", "100%")]
	[InlineData("Energy_Btn,Tablet_Btn,Tablet_Btn", "95%")]
	public void EnergyDrainsOneStepPerTenthOfItsLifeWhileTabletOrFountainIsOn(string taps, string after)
	{
		// One tap turns a button on and a second turns it off. One 5% step shows after
		// EnrgyLife/10 + 0.3 s with one or both on, and none when both end off. For example,
		// "Energy_Btn,Tablet_Btn,Tablet_Btn" leaves the fountain alone on and reads 95%.
		Night(1);
		foreach (string t in taps.Split(',')) Play.Do("tap " + t);
		Play.Do("wait " + (GameControl_Manager.CUR_NIGHT_CHALL.EnrgyLife / 10f + 0.3f));
		Assert.Equal(after, Text("EnergyPercent"));
	}

	/// <summary>
	/// Each case sits 0.4 or 0.6 past an edge, so the band is judged on the rounded reading: 35.4
	/// shows 35 and passes, 35.6 shows 36 and fails.
	/// </summary>
	[Theory]
	[InlineData(35.4f, "35", 0)]
	[InlineData(35.6f, "36", 1)]
	[InlineData(4.6f, "05", 0)]
	[InlineData(4.4f, "04", 1)]
	public void TemperatureBetweenFiveAndThirtyFiveIsInBand(float temperature, string shown, int fails)
	{
		GameControl_Manager gcm = Night(2, "thermo");
		// The field is set straight on the manager, and the short wait lets the display and the
		// check run.
		Build.Set(gcm, "ThermoTempCurrentNum", temperature);
		Play.Do("wait 0.05");
		Assert.Equal(shown, Text("ThermoText"));
		Assert.Equal(fails, GameControl_Manager.numOfThermoFail);
		Assert.Equal(fails == 1, GameObject.Find("Thermo_Btn").GetComponent<TweenColor>().enabled);
	}

	/// <summary>
	/// One tap selects and highlights a tile, a tap on another swaps the two, and the same tile
	/// again deselects it. "1,2,2,1" swaps back, while "1,4,2,3" leaves four tiles away from home.
	/// </summary>
	[Theory]
	[InlineData("1,1", false, false)]
	[InlineData("1", false, true)]
	[InlineData("1,2", true, false)]
	[InlineData("1,2,2,1", false, false)]
	[InlineData("1,4,2,3", true, false)]
	public void TwoTappedTilesSwapAndThePuzzleIsRightOnlyWithEveryTileHome(string taps, bool misplaced, bool highlighted)
	{
		Night(1, "puzzle");
		Play.Do("tap Tablet_Btn", "tap MainFloorTablet/room_15");
		foreach (string t in taps.Split(',')) Play.Do("tap Tile_" + t);
		Assert.Equal(misplaced, Warning());
		Assert.Equal(misplaced, Shown("room_15/Warn_PZ_T"));
		Assert.Equal(highlighted, Shown("Tile_1/highlight"));
	}

	[Fact]
	public void TileCheckRoundsPositionsToHundredths()
	{
		Night(1, "puzzle");
		Play.Do("tap Tablet_Btn", "tap MainFloorTablet/room_15");
		// A double tap re-checks without moving anything. A 0.004 nudge still rounds to home at
		// hundredths; 0.008 in all rounds 0.01 off.
		Tile(0).localPosition += new Vector3(0.004f, 0f, 0f);
		Play.Do("tap Tile_1", "tap Tile_1");
		Assert.False(Warning());
		Tile(0).localPosition += new Vector3(0.004f, 0f, 0f);
		Play.Do("tap Tile_1", "tap Tile_1");
		Assert.True(Warning());
	}

	[Theory]
	[InlineData("icon_2", "icon_1", "icon_3", "1,3,3", true)]
	[InlineData("icon_2", "icon_1", "icon_3", "1,3", false)]
	[InlineData("icon_1", "icon_1", "icon_1", "1,1,1,2,2,2", true)]
	[InlineData("icon_1", "icon_1", "icon_1", "1,1,1,2,2", false)]
	[InlineData("icon_3", "icon_3", "icon_2", "1,1,2,2,3", true)]
	public void LockMatchesWhenEachButtonShowsItsPillarsIcon(string bot, string mid, string top, string taps, bool match)
	{
		// Setting the names to icon_3 first lets the next assertion prove that night start resets
		// all three to icon_1.
		PillarIconManager.BotIconName = PillarIconManager.MidIconName = PillarIconManager.TopIconName = "icon_3";
		Night(7, "pillar");
		Assert.Equal("icon_1icon_1icon_1", PillarIconManager.BotIconName + PillarIconManager.MidIconName + PillarIconManager.TopIconName);
		Assert.False(Warning());
		// Each tap moves a lock on one of three icons, wrapping to icon_1. "1,1,1,2,2" leaves lock
		// 2 on icon_3, against icon_1.
		PillarIconManager.BotIconName = bot;
		PillarIconManager.MidIconName = mid;
		PillarIconManager.TopIconName = top;
		Play.Do("tap Tablet_Btn", "tap MainFloorTablet/room_06");
		foreach (string t in taps.Split(',')) Play.Do("tap BTN_MonLock_" + t);
		Play.Do("wait 0.1");
		Assert.Equal(!match, Warning());
		Assert.Equal(!match, Shown("room_06/Warn_PillarIconT"));
	}

	[Fact]
	public void WarningClearsOnlyWhenEveryFailingChallengeIsPutRight()
	{
		Night(7, "puzzle pillar");
		Play.Do("tap Tablet_Btn", "tap MainFloorTablet/room_15", "tap Tile_1", "tap Tile_2");
		Play.Do("tap MainFloorTablet/room_06", "tap BTN_MonLock_1", "wait 0.1");
		Assert.True(Warning());
		// Two more taps wrap lock 1 to icon_1 and clear room 6's mark. The warning stays until the
		// swapped tiles go back.
		Play.Do("tap BTN_MonLock_1", "tap BTN_MonLock_1", "wait 0.1");
		Assert.False(Shown("room_06/Warn_PillarIconT"));
		Assert.True(Warning());
		Play.Do("tap MainFloorTablet/room_15", "tap Tile_2", "tap Tile_1", "wait 0.1");
		Assert.False(Warning());
		NoErrors();
	}
}
