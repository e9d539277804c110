/*
 * Drives the starting menu through scripted taps and waits and checks the results: saved
 * PlayerPrefs, which objects are shown, scene loads and opened URLs written to Play.Log, and label
 * text read back through Play.Look. The first group plays whole menu jobs, such as a new game,
 * continuing, choosing a language, sharing, rating and arcade. The second group tests the rules
 * those jobs rest on: the per-store menu layout, the store data and language tables, and the fail
 * counters. PlayerPrefs, Play.Log and a few static flags are shared by every test, so each test
 * starts the menu or resets the engine before it seeds its own prefs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// Both static flags are cleared before every start because statics live on from one test to
	/// the next, and the arcade tests set ARCADE_MODE_IS_ON to true.
	/// </summary>
	static void StartMenu(Store_Zalvomex store)
	{
		StartMenu_Manager.PhCapture_IS_Showing = false;
		ArcadeManager.ARCADE_MODE_IS_ON = false;
		Play.Start("startingMenu", store);
	}

	/// <summary>
	/// Checks presence only; a path that does not resolve counts as not shown.
	/// </summary>
	static bool Shown(string path) { return Player.Find(path) != null; }

	/// <summary>
	/// Returns the stored value as text whatever its type, so an int reads as "1" and a bool as
	/// "True", and returns null for a missing key so asserts can tell "never saved" apart from a
	/// saved value.
	/// </summary>
	static string Pref(string key) { return PlayerPrefs.HasKey(key) ? Convert.ToString(PlayerPrefs.All().First(kv => kv.Key == key).Value) : null; }

	// ---- the jobs ----

	[Fact]
	public void NewGameChoosesTheDifficultySavesAFreshSaveAndLoadsTheNight()
	{
		StartMenu(Store_Zalvomex.GoogleFull);
		// A fail count and night 5 are seeded first so the asserts below can show that a new game
		// resets them, with the night back to 1 and every counter at "0".
		new GameDataManager().AddFailTimes(3);
		PlayerPrefs.SetInt("current_night", 5);
		Play.Do("wait 1", "tap NewGame", "wait 2");
		// The hard button showing proves the difficulty picker opened instead of the night loading
		// at once.
		Assert.True(Shown("DiffContainer/BTN_Hard"));
		Play.Do("tap BTN_Norm", "wait 8");
		// The scene load is checked through the log line that the scene change writes.
		Assert.Contains("[scene] mainScene", Play.Log.ToString());
		Assert.Equal("Normal", Pref("game_diff"));
		Assert.Equal("False", Pref("isNewGame"));
		Assert.Equal("1", Pref("current_night"));
		// Covers the counters for nights 1 to 7; each must read "0", not be missing.
		for (int n = 1; n <= 7; n++) Assert.Equal("0", Pref("nightsFail" + n));
	}

	[Fact]
	public void ContinueLoadsTheSavedNight()
	{
		StartMenu(Store_Zalvomex.GoogleFull);
		PlayerPrefs.SetInt("current_night", 3);
		// With isNewGame set to "False", Continue loads the saved night directly;
		// ContinuingANewSaveAsksTheDifficultyFirst shows the other path.
		PlayerPrefs.SetString("isNewGame", "False");
		Play.Do("wait 1", "tap Continue", "wait 2");
		Assert.Equal("mainScene", Application.loadedLevelName);
		Assert.Equal(3, new GameDataManager().GetCurrentNight());
	}

	[Fact]
	public void ContinueOnLockedNight7ShowsTheSignWhichCanBeDismissed()
	{
		StartMenu(Store_Zalvomex.GoogleFull);
		// Night 7 is saved but n7_Unlocked is never set, so Continue shows the NotUnlock sign
		// instead of loading.
		PlayerPrefs.SetInt("current_night", 7);
		PlayerPrefs.SetString("isNewGame", "False");
		Play.Do("wait 1", "tap Continue", "wait 2");
		Assert.True(Shown("NotUnlock"));
		Play.Do("tap NotUnlock", "wait 2");
		Assert.False(Shown("NotUnlock"));
		// Dismissing the sign leaves the menu scene loaded.
		Assert.Equal("startingMenu", Application.loadedLevelName);
	}

	[Fact]
	public void AFlagSavesTheLanguageAndOkReloadsTheMenuInIt()
	{
		// The demo store is used so the translated New Game label is the one under FreeToPlay.
		StartMenu(Store_Zalvomex.GoogleDemo);
		Play.Do("wait 1", "tap LangBTN");
		Assert.True(Shown("FlagGroup/bg/rus"));
		Play.Do("tap bg/rus", "tap FlagGroup/OK_btn", "wait 1");
		Assert.Equal("rus", Pref("game_lang"));
		// Splitting on the marker gives n + 1 pieces for n matches, so 2 means the menu loaded
		// once at start and once more after OK.
		Assert.Equal(2, Play.Log.ToString().Split("[scene] startingMenu").Length - 1);
		string look = Play.Look();
		Assert.Contains("FreeToPlay/NewGame/Label: Новая игра", look);
		Assert.Contains("Bonus/Gifts_en/Label: Дополнительно", look);
		Assert.Contains("LangBTN/Label: Изменить язык", look);
	}

	[Fact]
	public void ExtrasOpenAndBackReturnsToTheMenu()
	{
		StartMenu(Store_Zalvomex.GoogleFull);
		Play.Do("wait 1", "tap Bonus", "wait 1");
		// Opening the extras hides the paid menu group while the reward, other-games and photo
		// buttons show.
		Assert.False(Shown("PaidToPlay"));
		Assert.True(Shown("rewards/f_share") && Shown("otherGames_btn") && Shown("BTN_TakePhoto"));
		Play.Do("tap backBTN", "wait 1");
		Assert.False(Shown("Extra_PaidEn"));
		// Back must restore the main buttons and drop the extras panel.
		Assert.True(Shown("PaidToPlay/NewGame") && Shown("Bonus") && Shown("LangBTN"));
	}

	[Fact]
	public void SharingOnlineUnlocksNightOfHellThreeSecondsLaterAndContinueStartsIt()
	{
		// Net sets the network state for the using block, and the block disposes it at the end of
		// the test.
		using (new Net(true))
		{
			StartMenu(Store_Zalvomex.GoogleFull);
			PlayerPrefs.SetInt("current_night", 7);
			PlayerPrefs.SetString("isNewGame", "False");
			// The wait stops 0.1 s short of the three-second unlock delay, so the share URL has
			// opened but the unlock key must still be absent.
			Play.Do("wait 1", "tap Bonus", "wait 1", "tap t_share", "wait 2.9");
			Assert.Contains("[OpenURL] https://twitter.com/", Play.Log.ToString());
			Assert.False(PlayerPrefs.HasKey("n7_Unlocked"));
			// A further 0.2 s brings the total to 3.1 s, just past the delay, so the key must now
			// be set.
			Play.Do("wait 0.2");
			Assert.Equal("True", Pref("n7_Unlocked"));
			Assert.StartsWith("Night of Hell is unlocked", Play.Find<UILabel>("rewards/titlelocked").text);
			// With night 7 now unlocked, Continue loads it, where
			// ContinueOnLockedNight7ShowsTheSignWhichCanBeDismissed stayed in the menu.
			Play.Do("tap backBTN", "wait 1", "tap Continue", "wait 2");
			Assert.Equal("mainScene", Application.loadedLevelName);
			Assert.Equal(7, new GameDataManager().GetCurrentNight());
		}
	}

	[Fact]
	public void SharingOfflineWarnsAndTheWarningCanBeDismissed()
	{
		using (new Net(false))
		{
			StartMenu(Store_Zalvomex.GoogleFull);
			// Waiting 4 s, longer than the online three-second delay, shows that offline nothing
			// is deferred: no URL opens and no unlock follows.
			Play.Do("wait 1", "tap Bonus", "wait 1", "tap f_share", "wait 4");
			Assert.True(Shown("NoConnection"));
			Assert.DoesNotContain("[OpenURL]", Play.Log.ToString());
			Play.Do("tap NoConnection");
			Assert.False(Shown("NoConnection"));
			Assert.False(PlayerPrefs.HasKey("n7_Unlocked"));
		}
	}

	[Fact]
	public void RatingFiveStarsUnlocksTheTemplatesFiveSecondsLater()
	{
		using (new Net(true))
		{
			StartMenu(Store_Zalvomex.GoogleDemo);
			Play.Do("wait 1", "tap Bonus", "wait 1", "tap BTN_TakePhoto", "wait 1");
			// The template lock is shown before rating, which gives the later asserts a baseline.
			Assert.True(Play.Find<UISprite>("temp02/lock").enabled);
			// As with sharing, 4.9 s plus the later 0.2 s brackets a five-second delay: no key at
			// 4.9 s, key at 5.1 s.
			Play.Do("tap BTN_RateFive", "wait 4.9");
			Assert.Contains("[OpenURL] https://play.google.com/store/apps/details?id=com.galnorix.evilclowns.demo", Play.Log.ToString());
			Assert.False(PlayerPrefs.HasKey("photo_unlocked"));
			Play.Do("wait 0.2");
			Assert.Equal("True", Pref("photo_unlocked"));
			Assert.False(Play.Find<UISprite>("temp04/lock").enabled);
			// Once the templates are unlocked, the rate button is removed.
			Assert.False(Shown("BTN_RateFive"));
		}
	}

	[Fact]
	public void ArcadeOffersTheRatingUntilUnlockedThenStartsArcadeMode()
	{
		using (new Net(true))
		{
			StartMenu(Store_Zalvomex.GoogleFull);
			Play.Do("wait 1", "tap Arcade");
			// The first Arcade tap offers the rating because photo_unlocked is not set yet.
			Assert.True(Shown("ArcadeRate_Available"));
			Play.Do("tap Later_btn");
			Assert.False(Shown("ArcadeRate_Available"));
			// Later dismisses the prompt without unlocking; the second tap goes through OK and
			// waits 5.1 s, past the five-second unlock.
			Play.Do("tap Arcade", "tap ArcadeRate_Available/OK_btn", "wait 5.1");
			Assert.Equal("True", Pref("photo_unlocked"));
			Assert.False(Shown("ArcadeRate_Available"));
			Assert.True(Shown("PaidToPlay/Arcade/unlocked"));
			// After the unlock, a third Arcade tap starts arcade mode and loads the main scene.
			Play.Do("tap Arcade", "wait 2");
			Assert.True(ArcadeManager.ARCADE_MODE_IS_ON);
			Assert.Equal("mainScene", Application.loadedLevelName);
		}
	}

	[Fact]
	public void ArcadeOnADemoStoreShowsItsWarning()
	{
		StartMenu(Store_Zalvomex.AmazonDemo);
		// photo_unlocked is preset, so the refusal can only come from the store being a demo.
		PlayerPrefs.SetString("photo_unlocked", "True");
		Play.Do("wait 1", "tap Arcade");
		Assert.True(Shown("Arcade_NotAvailable"));
		Play.Do("tap Arcade_NotAvailable/OK_btn", "wait 2");
		Assert.False(Shown("Arcade_NotAvailable"));
		Assert.False(ArcadeManager.ARCADE_MODE_IS_ON);
		Assert.Equal("startingMenu", Application.loadedLevelName);
	}

	[Fact]
	public void OtherGamesListsTheStoresGamesAndOpensTheirLinks()
	{
		using (new Net(true))
		{
			StartMenu(Store_Zalvomex.NookFull);
			Play.Do("wait 1", "tap Bonus", "wait 1", "tap otherGames_btn");
			Assert.False(Shown("rewards"));
			Assert.True(Shown("OtherGames/sog_btn"));
			// Only that store's game button is listed; the others must be absent.
			Assert.False(Shown("sina_btn") || Shown("kingdom_btn"));
			Assert.Equal("Sea of Giants", Play.Find<UILabel>("sog_btn/title/title_label").text);
			Play.Do("tap sog_btn");
			Assert.Contains("[OpenURL] http://goo.gl/t9cnNI", Play.Log.ToString());
			// Back leaves the other-games list and shows the rewards again.
			Play.Do("tap backBTN");
			Assert.True(Shown("rewards"));
		}
	}

	[Fact]
	public void TheDemoMenuOpensTheFullGameLink()
	{
		StartMenu(Store_Zalvomex.GoogleDemo);
		Play.Do("wait 1", "tap Get The Full Game");
		Assert.Contains("[OpenURL] https://play.google.com/store/apps/details?id=com.galnorix.evilclownsfull", Play.Log.ToString());
	}

	[Fact]
	public void ExitQuitsOnNook()
	{
		StartMenu(Store_Zalvomex.NookDemo);
		Play.Do("wait 1", "tap ExitButton");
		// The quit request is read from the engine flag, since the test process keeps running.
		Assert.True(Engine.QuitRequested);
	}

	// ---- the rules they rest on ----

	[Theory]
	[InlineData(Store_Zalvomex.GoogleFull, true, true, null, false)]
	[InlineData(Store_Zalvomex.NookFull, true, true, null, true)]
	[InlineData(Store_Zalvomex.GoogleDemo, false, false, "Get The Full Game", false)]
	[InlineData(Store_Zalvomex.AmazonDemo, false, false, "Get The Full Game", false)]
	[InlineData(Store_Zalvomex.NookDemo, false, true, "Remove All Ads", true)]
	[InlineData(Store_Zalvomex.SlideMeAd, false, true, "Remove All Ads", false)]
	public void EachStoreShowsItsMenu(Store_Zalvomex store, bool paid, bool arcade, string fullGameText, bool exit)
	{
		StartMenu(store);
		Play.Do("wait 1");
		Assert.Equal(paid, Shown("PaidToPlay/NewGame"));
		Assert.Equal(!paid, Shown("FreeToPlay/NewGame"));
		// A hidden button maps to null, so one assert covers both "hidden" and "shown with this
		// text".
		Assert.Equal(fullGameText, Shown("Get The Full Game") ? Play.Find<UILabel>("Get The Full Game/Label").text : null);
		Assert.Equal(exit, Shown("ExitButton"));
		// No photo_unlocked is set here, so the Arcade tap always shows exactly one of the two
		// prompts.
		Play.Do("tap Arcade");
		Assert.Equal(arcade, Shown("ArcadeRate_Available"));
		Assert.Equal(!arcade, Shown("Arcade_NotAvailable"));
	}

	[Fact]
	public void APurchaseHidesTheRemoveAdsButton()
	{
		StartMenu(Store_Zalvomex.NookDemo);
		// The purchase is saved after the start but before the first wait, and the button must
		// already be hidden by then.
		new GameDataManager().Set_FullGamePurchased();
		Play.Do("wait 1");
		Assert.False(Shown("Get The Full Game"));
	}

	[Fact]
	public void ContinuingANewSaveAsksTheDifficultyFirst()
	{
		StartMenu(Store_Zalvomex.GoogleFull);
		// No isNewGame pref is seeded, so Continue must ask for the difficulty and stay in the
		// menu.
		Play.Do("wait 1", "tap Continue", "wait 2");
		Assert.True(Shown("BTN_Norm"));
		Assert.Equal("startingMenu", Application.loadedLevelName);
	}

	[Fact]
	public void TheMenuOpensAtOnceOnASlowNetworkAndSetsUpFacebookWhenItAnswers()
	{
		// The menu is started once on a normal network and again with a 3000 ms answer delay; only
		// the second start is timed.
		StartMenu(Store_Zalvomex.GoogleFull);
		using (new Net(true, 3000))
		{
			System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
			StartMenu(Store_Zalvomex.GoogleFull);
			// 1500 ms is half the network delay, so passing shows the start did not wait for the
			// answer.
			Assert.True(clock.ElapsedMilliseconds < 1500, "the menu took " + clock.ElapsedMilliseconds + " ms to open");
			Assert.DoesNotContain("Facebook initialised", Play.Log.ToString());
			while (!Play.Log.ToString().Contains("Facebook initialised") && clock.ElapsedMilliseconds < 10000) Play.Do("wait 0.1");
			Assert.Contains("[Social] Facebook initialised", Play.Log.ToString());
		}
	}

	[Fact]
	public void FailCountersAreKeptUnlessANewGameStarts()
	{
		Engine.Reset();
		GameDataManager data = new GameDataManager();
		// Two fails on night 7 give a count of 2, and clearing the new-game flag keeps it.
		data.AddFailTimes(7);
		data.AddFailTimes(7);
		data.SetIsNewGame(false);
		Assert.Equal(2, data.GetFailTimes(7));
		// Setting the new-game flag back to true must zero the counter.
		data.SetIsNewGame(true);
		Assert.Equal(0, data.GetFailTimes(7));
		// The reset must not write a counter for night 0, under either spelling of the key.
		Assert.False(PlayerPrefs.HasKey(" nightsFail0") || PlayerPrefs.HasKey("nightsFail0"));
	}

	/// <summary>
	/// Builds a bare StoreType_Galnorix on a fresh engine. A LocalizationManager is attached only
	/// when a language is given, so a null lang gives the texts the theories expect in English.
	/// </summary>
	static Dictionary<DATA_S, string> StoreData(Store_Zalvomex store, string lang)
	{
		Engine.Reset();
		if (lang != null) PlayerPrefs.SetString("game_lang", lang);
		GameObject go = new GameObject("StoreType");
		StoreType_Galnorix s = go.AddComponent<StoreType_Galnorix>();
		s.Store = store;
		if (lang != null) s.LangManager = go.AddComponent<LocalizationManager>();
		return s.GetDataStore();
	}

	[Theory]
	[InlineData(Store_Zalvomex.GoogleDemo, DATA_S.LinkFullVersion, "https://play.google.com/store/apps/details?id=com.galnorix.evilclownsfull")]
	[InlineData(Store_Zalvomex.GoogleDemo, DATA_S.LinkRating, "https://play.google.com/store/apps/details?id=com.galnorix.evilclowns.demo")]
	[InlineData(Store_Zalvomex.GoogleDemo, DATA_S.RewardM, "Login and share to get the bonus extra hour:")]
	[InlineData(Store_Zalvomex.GoogleDemo, DATA_S.RewardAfter, "The bonus extra hour is unlocked.")]
	[InlineData(Store_Zalvomex.GoogleDemo, DATA_S.ArcadeAvailable, "false")]
	[InlineData(Store_Zalvomex.Cafe_BazzarDemo, DATA_S.Test, "http://cafebazaar.ir")]
	[InlineData(Store_Zalvomex.AmazonFull, DATA_S.SOG_Title, "Sea of Giants")]
	[InlineData(Store_Zalvomex.AmazonFull, DATA_S.K_Offer, "Get It On Amazon App Store")]
	[InlineData(Store_Zalvomex.NookFull, DATA_S.Sina_True, "false")]
	[InlineData(Store_Zalvomex.NookFull, DATA_S.SOG, "http://goo.gl/t9cnNI")]
	[InlineData(Store_Zalvomex.GoogleFull, DATA_S.FullGameM, "Each night, you will face new horrifying challenges at the Galnorix Antique Shop.")]
	public void StoreDataKeysReadTheirStrings(Store_Zalvomex store, DATA_S key, string expected)
	{
		// Each row reads one key for one store; flag values such as ArcadeAvailable are stored as
		// the text "false".
		Assert.Equal(expected, StoreData(store, null)[key]);
	}

	[Theory]
	[InlineData(DATA_S.RewardM, "Войдите и поделитесь в twitter или facebook, чтобы бесплатно разблокировать дополнительную «Ночь ада».")]
	[InlineData(DATA_S.RewardAfter, "Ночь ада разблокирована. Игра должна быть завершена, прежде чем вы сможете играть дополнительную Ночь ада, поскольку она является продолжением основной сюжетной линии.")]
	[InlineData(DATA_S.FullGameM, "Каждую ночь вы будете сталкиваться с новыми ужасными трудностями в антикварном магазине Galnorix.")]
	public void StoreTextsComeFromTheLanguageTable(DATA_S key, string expected)
	{
		// With "rus" saved and the language manager attached, the store texts come from the
		// language table instead of the English ones.
		Assert.Equal(expected, StoreData(Store_Zalvomex.GoogleFull, "rus")[key]);
	}

	[Theory]
	[InlineData(TR.LoginOneHourBef, "Войдите и поделитесь, чтобы получить дополнительный час в виде бонуса:")]
	[InlineData(TR.LoginOneHourAfter, "Дополнительный час в виде бонуса разблокирован.")]
	[InlineData(TR.Hard, "сложно")]
	[InlineData(TR.Norm, "нормальный")]
	[InlineData(TR.OtherGames, "Другие игры")]
	[InlineData(TR.N1, "Ночь 1")]
	[InlineData(TR.N7, "Ночь ада")]
	[InlineData(TR.Audio_Path, "audio/rus/phone_audio/")]
	public void TextKeysReadTheirStrings(TR key, string expected)
	{
		Engine.Reset();
		PlayerPrefs.SetString("game_lang", "rus");
		// The table is read from a new LocalizationManager, built from the saved game_lang.
		Assert.Equal(expected, new GameObject("L").AddComponent<LocalizationManager>().LangArr[key]);
	}

	[Theory]
	[InlineData("en")]
	[InlineData("rus")]
	[InlineData("spa")]
	[InlineData("ch")]
	[InlineData("ita")]
	[InlineData("por")]
	[InlineData("fr")]
	[InlineData("ger")]
	[InlineData("indo")]
	[InlineData("fi")]
	[InlineData("ja")]
	[InlineData("ko")]
	public void EveryLanguageTableBuildsWhole(string lang)
	{
		Engine.Reset();
		// The engine output is sent to a fresh writer so any ERROR line from building the table is
		// caught.
		Play.Log = new System.IO.StringWriter();
		Engine.Out = Play.Log;
		PlayerPrefs.SetString("game_lang", lang);
		Dictionary<TR, string> table = new GameObject("L").AddComponent<LocalizationManager>().LangArr;
		Assert.DoesNotContain("ERROR", Play.Log.ToString());
		Assert.Contains(TR.Audio_Path, table.Keys);
		// Every language must point its audio path at its own folder, such as "rus/phone_audio/".
		Assert.EndsWith(lang + "/phone_audio/", table[TR.Audio_Path]);
		// English returns here; only the other languages are required to fill every TR key.
		if (lang == "en") return;
		foreach (TR key in Enum.GetValues(typeof(TR)).Cast<TR>())
			Assert.False(string.IsNullOrEmpty(table.GetValueOrDefault(key)), lang + " lacks " + key);
	}
}
