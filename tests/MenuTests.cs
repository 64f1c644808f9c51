using AppodealAds.Unity.Api;
using GooglePlayGames;
using UnityEngine;
using Xunit;
using static Play;

/// <summary>The Menu scene's jobs, J1 to J13, through the scene as the example builds it.</summary>
public class MenuTests
{
	[Fact]
	public void ColdStartShowsTheMainMenuAndRestoresTheSoundChoice ()
	{
		Fresh ("Menu");
		Assert.True (Shows ("panel_menu") && Shows ("panel_social"));
		Assert.False (Shows ("panel_levels"));
		// showing is a bit set of ad kinds; 0 means none is shown on the main menu.
		Assert.Equal (0, Appodeal.showing);
		Assert.False (AudioListener.pause);
		Assert.True (Level.but_on.activeSelf);
		Assert.False (Level.but_off.activeSelf);

		// A saved 1 pauses all audio on the next load and swaps the sound buttons.
		Save (("soundoffpp", 1));
		Start ("Menu");
		Assert.True (AudioListener.pause);
		Assert.True (Level.but_off.activeSelf);
		Assert.False (Level.but_on.activeSelf);
	}

	[Fact]
	public void DayListShowsScoresAndOpensTheNextDay ()
	{
		Fresh ("Menu");
		Host.Do ("tap OnNewFeeding");
		Assert.False (Level.scriptdayn [2].enabled);
		// Day 2 is locked, so tapping it keeps the menu loaded.
		Host.Do ("tap Day2");
		Assert.Equal ("Menu", Application.loadedLevelName);

		// Scores 7 + 3 give the total of 10. Day 3 opens because day 2 has a score; day 4 stays
		// locked.
		Save (("kday1pp", 7), ("kday2pp", 3));
		Start ("Menu");
		Assert.Equal ("10", Level.uikolobkimenu.text);
		Host.Do ("tap OnNewFeeding");
		Assert.Equal ("7", Text ("labelday1"));
		Assert.Equal (Level.proiden_color, Level.Colordayn [1].color);
		Assert.True (Level.scriptdayn [3].enabled);
		Assert.False (Shows ("lockday2") || Shows ("lockday3"));
		Assert.True (Shows ("lockday4"));
		Assert.False (Level.scriptdayn [4].enabled);
	}

	[Fact]
	public void RowsOpenAtTheirTotalsAnimatedOnlyTheFirstTime ()
	{
		Fresh ("Menu");
		// A total of 45 opens the second row. openryadpp goes to 2 at once, the cells unlock after
		// about 2.2 s, and the lock on day 10 turns small about 2 s later.
		Save (("kday1pp", 45));
		Start ("Menu");
		Assert.False (Level.scriptdayn [6].enabled);
		Assert.Equal (2, PlayerPrefs.GetInt ("openryadpp"));
		Engine.Run (2.2f);
		Assert.True (Level.scriptdayn [6].enabled);
		Assert.False (Level.sp_lockdaynBig [6].activeSelf);
		Assert.True (Level.sp_lockdaynBig [10].activeSelf);
		Engine.Run (2);
		Assert.False (Level.sp_lockdaynBig [10].activeSelf);
		Assert.True (Level.sp_lockdayn [10].activeSelf);
		Assert.True (Level.sp_lockdaynBig [11].activeSelf);

		// With openryadpp already at 2, the row is open at once.
		Start ("Menu");
		Assert.True (Level.scriptdayn [6].enabled);
		Assert.False (Level.sp_lockdaynBig [10].activeSelf);
		Assert.Equal (2, PlayerPrefs.GetInt ("openryadpp"));
	}

	[Fact]
	public void CupsLightAtTheirTotalsAndEachPanelShowsOnce ()
	{
		Fresh ("Menu");
		Save (("kday1pp", 320), ("openryadpp", 5));
		Start ("Menu");
		Assert.Equal (Color.white, Level.bronze_cup.color);
		Assert.Equal (Color.black, Level.silver_cup.color);
		Engine.Run (3.1f);
		Assert.True (Shows ("panel_wonall_bronze"));
		Host.Do ("tap ExitWonall");
		Assert.True (Shows ("panel_levels"));
		Assert.False (Shows ("panel_wonall_bronze"));

		// The bronze panel shows once; a later load skips it.
		Start ("Menu");
		Engine.Run (3.1f);
		Assert.False (Shows ("panel_wonall_bronze"));
		// 380 lights silver and shows its panel; playwinpp then holds 2.
		Save (("kday1pp", 380));
		Start ("Menu");
		Engine.Run (3.1f);
		Assert.True (Shows ("panel_wonall_silver"));
		Assert.Equal (Color.white, Level.silver_cup.color);
		Assert.Equal (Color.black, Level.gold_cup.color);
		Assert.Equal (2, PlayerPrefs.GetInt ("playwinpp"));
	}

	[Fact]
	public void FirstClearPlaysProidenAndABetterReplayPlaysBolshe ()
	{
		Fresh ("Menu");
		// Here the label counts up from 0 to 4 within 1.6 s, day 2 opens, and then the first
		// recipe page shows.
		Save (("kday1pp", 4), ("ksbanimationpp", 1), ("onanimationpp", 1), ("loadfromgamepp", 1), ("r_kompotpp", 1));
		Start ("Menu");
		Assert.Equal ("0", Text ("labelday1"));
		Assert.False (Level.scriptdayn [2].enabled);
		Engine.Run (1.6f);
		Assert.Equal ("4", Text ("labelday1"));
		Assert.True (Level.scriptdayn [2].enabled);
		Assert.False (Shows ("lockday2"));
		Engine.Run (0.5f);
		Assert.True (Shows ("panel_recipe1"));
		Assert.Equal (0, PlayerPrefs.GetInt ("onanimationpp"));

		// kdayMpp holds the old best of 4, which is shown first; the label then rises to the new
		// 9, and kdayMpp is cleared.
		Save (("kday1pp", 9), ("kdayMpp", 4), ("ksbanimationpp", 1), ("loadfromgamepp", 1));
		Start ("Menu");
		Assert.Equal ("4", Text ("labelday1"));
		Engine.Run (1.6f);
		Assert.Equal ("9", Text ("labelday1"));
		Assert.Equal (0, PlayerPrefs.GetInt ("kdayMpp"));
	}

	[Fact]
	public void MenuButtonsSwitchPanels ()
	{
		Fresh ("Menu");
		Save (("r_kompotpp", 1));
		Start ("Menu");
		Host.Do ("tap OnNewFeeding");
		Assert.True (Shows ("panel_levels") && Shows ("BackFeeding"));
		Assert.NotEqual (0, Appodeal.showing & Appodeal.BANNER_BOTTOM);
		Host.Do ("tap WatchRecipes");
		Host.Do ("tap WatchDemoRecipes");
		Assert.True (Level.WatcherDemo.enabled);
		Host.Do ("tap ExitWatchDemoRecipes");
		Host.Do ("tap Firstrecipe");
		Assert.True (Shows ("panel_recipe1") && Shows ("BackWatchRecipes"));
		Host.Do ("tap BackWatchRecipes");
		Host.Do ("tap ExitWatchRecipes");
		Assert.True (Shows ("panel_levels") && Shows ("BackFeeding"));
		Host.Do ("tap BackFeeding");
		Assert.True (Shows ("panel_menu"));
		Assert.Equal (0, Appodeal.showing & Appodeal.BANNER_BOTTOM);
		// Console output is captured to see the URL the link button opens. Standard output is then
		// put back with autoflush so that later writes still appear.
		System.IO.StringWriter output = new System.IO.StringWriter ();
		System.Console.SetOut (output);
		Host.Do ("tap GoVK");
		System.Console.SetOut (new System.IO.StreamWriter (System.Console.OpenStandardOutput ()) { AutoFlush = true });
		Assert.Contains ("OpenURL https://vk.com/", output.ToString ());
		Host.Do ("tap InPrefsMenu");
		Host.Do ("tap InReallyMenu");
		Assert.True (Shows ("panel_really"));
		Host.Do ("tap InPrefsMenu");
		Host.Do ("tap BackInPrefsMenu");
		Assert.True (Shows ("panel_menu"));
		Host.Do ("tap OnExit");
		Assert.True (Engine.quit);
	}

	[Fact]
	public void DayUpAndDayDawnMoveTheDayListOneRow ()
	{
		Fresh ("Menu");
		Host.Do ("tap OnNewFeeding");
		Host.Do ("tap DayUp");
		Host.Do ("tap DayUp");
		Engine.Run (0.5f);
		// Each step moves the list 180 up: 5 + 2 × 180 = 365.
		Assert.Equal ("(-351.00, 365.00, -1.00)", Level.panel_days.transform.localPosition.ToString ());
		Assert.True (Shows ("tasklist3") && Shows ("DayDawn"));
		Assert.False (Shows ("tasklist1") || Shows ("BackFeeding"));
		Host.Do ("tap DayDawn");
		Host.Do ("tap DayDawn");
		Engine.Run (0.5f);
		Assert.Equal ("(-351.00, 5.00, -1.00)", Level.panel_days.transform.localPosition.ToString ());
		Assert.True (Shows ("tasklist1") && Shows ("BackFeeding"));
		Assert.False (Shows ("DayDawn"));
	}

	[Fact]
	public void ResetClearsTheSavesAndReloadsWithDayOneAloneOpen ()
	{
		Fresh ("Menu");
		Save (("kday1pp", 60), ("kday2pp", 5), ("r_kompotpp", 1), ("openryadpp", 3), ("playwinpp", 1));
		Start ("Menu");
		Host.Do ("tap InPrefsMenu");
		Host.Do ("tap InReallyMenu");
		// After Reset, openryadpp is 1, not 0, and only day 1 stays tappable.
		Host.Do ("tap Reset");
		Assert.Equal (0, PlayerPrefs.GetInt ("kday1pp") + PlayerPrefs.GetInt ("kday2pp") + PlayerPrefs.GetInt ("r_kompotpp") + PlayerPrefs.GetInt ("playwinpp"));
		Assert.Equal (1, PlayerPrefs.GetInt ("openryadpp"));
		Assert.Equal ("0", Level.uikolobkimenu.text);
		Assert.True (Level.scriptdayn [1].enabled);
		Assert.False (Level.scriptdayn [2].enabled || Level.scriptdayn [6].enabled);
	}

	[Fact]
	public void SoundChoiceIsSavedAndRestoredInTheNextScene ()
	{
		Fresh ("Menu");
		Host.Do ("tap InPrefsMenu");
		Host.Do ("tap Soundoff");
		Assert.True (AudioListener.pause);
		Assert.Equal (1, PlayerPrefs.GetInt ("soundoffpp"));
		Start ("Day1");
		Assert.True (AudioListener.pause);
		Host.Do ("tap WatchPrefsInGame");
		Host.Do ("tap Soundon");
		Assert.False (AudioListener.pause);
		Assert.Equal (0, PlayerPrefs.GetInt ("soundoffpp"));
	}

	[Fact]
	public void DayButtonLoadsItsScene ()
	{
		Fresh ("Menu");
		Host.Do ("tap OnNewFeeding");
		Host.Do ("tap Day1");
		Assert.Equal ("Day1", Application.loadedLevelName);
		Assert.NotNull (GameObject.Find ("Bear").GetComponent<Bear> ());
	}

	[Fact]
	public void BackFromADayOpensTheMainMenuOrTheDayListAtItsRow ()
	{
		Fresh ("Day7");
		Host.Do ("tap WatchPrefsInGame");
		Host.Do ("tap InMenu");
		Assert.Equal ("Menu", Application.loadedLevelName);
		Assert.True (Shows ("panel_menu"));
		Assert.False (Shows ("panel_levels"));

		Start ("Day7");
		Host.Do ("tap WatchPrefsInGame");
		Host.Do ("tap InMenuFromGame2r");
		Assert.Equal ("Menu", Application.loadedLevelName);
		Assert.True (Shows ("panel_levels") && Shows ("tasklist2"));
		// Day 7 is in row 2, so the list comes back one step up: 5 + 180 = 185.
		Assert.Equal (185, Level.panel_days.transform.localPosition.y);
		Assert.Equal (0, PlayerPrefs.GetInt ("loadfromgamepp"));
		// The plain back button shows no interstitial; the Adv one on the lost panel does.
		Assert.Equal (0, Appodeal.showing & Appodeal.INTERSTITIAL);

		Start ("Day1");
		Level.Lost ();
		Host.Do ("tap InMenuFromGameAdv");
		Assert.True (Shows ("panel_levels") && Shows ("tasklist1"));
		Assert.NotEqual (0, Appodeal.showing & Appodeal.INTERSTITIAL);
	}

	[Fact]
	public void RecipeBookLeavesOnlyUnlockedRecipesTappable ()
	{
		Fresh ("Menu");
		// r_vareniepp unlocks Dva_recipe only; locked recipes are black and ignore taps.
		Save (("r_vareniepp", 1));
		Start ("Menu");
		Host.Do ("tap OnNewFeeding");
		Host.Do ("tap WatchRecipes");
		Assert.True (Get<UIButtonMessage> ("Dva_recipe").enabled);
		Assert.False (Get<UIButtonMessage> ("Firstrecipe").enabled);
		Assert.Equal (Color.black, Get<UISprite> ("Firstrecipe").color);
		Assert.Equal (Color.white, Get<UISprite> ("Dva_recipe").color);
		Host.Do ("tap Firstrecipe");
		Assert.False (Shows ("panel_recipe1"));
		Host.Do ("tap Dva_recipe");
		Assert.True (Shows ("panel_recipe2"));
	}

	[Fact]
	public void LeaderboardGetsTheTotalOnceAtTenAndOnDemand ()
	{
		Fresh ("Menu");
		// A total of 6 is below 10, so the score is posted only on tap.
		Save (("kday1pp", 6));
		Start ("Menu");
		Assert.True (Social.localUser.authenticated);
		PlayGamesPlatform gpgs = (PlayGamesPlatform)Social.Active;
		Assert.False (PlayerPrefs.HasKey ("demogpspp"));
		Host.Do ("tap LeaderboardShow");
		Assert.Equal (6, gpgs.leaderboards.Best ("LEADERBOARD_ID_PLACEHOLDER"));

		// 12 is posted once on load and sets demogpspp. At 30 the flag is already set, so nothing
		// reaches the new platform.
		Save (("kday1pp", 12));
		Start ("Menu");
		gpgs = (PlayGamesPlatform)Social.Active;
		Engine.Frame ();
		Assert.Equal (12, gpgs.leaderboards.Best ("LEADERBOARD_ID_PLACEHOLDER"));
		Assert.Equal (1, PlayerPrefs.GetInt ("demogpspp"));
		Save (("kday1pp", 30));
		Start ("Menu");
		gpgs = (PlayGamesPlatform)Social.Active;
		Engine.Frame ();
		Assert.Equal (0, gpgs.leaderboards.Best ("LEADERBOARD_ID_PLACEHOLDER"));
	}

	[Fact]
	public void BannerIsShownWithTheDayListOnly ()
	{
		Fresh ("Menu");
		Assert.Equal ("YOUR_APPODEAL_APP_KEY", Appodeal.appKey);
		Assert.Equal (0, Appodeal.showing);
		// Coming back from a day opens the day list, which brings the bottom banner.
		Save (("loadfromgamepp", 1));
		Start ("Menu");
		Assert.Equal (Appodeal.BANNER_BOTTOM, Appodeal.showing);
		Host.Do ("tap BackFeeding");
		Assert.Equal (0, Appodeal.showing);
	}
}
