using UnityEngine;
using Xunit;
using static Play;

/// <summary>The Day scenes' jobs, J14 to J24, and the rules they rest on, through the scenes as the example builds them.</summary>
public class DayTests
{
	/// <summary>
	/// Looked up on every use, so after Start it returns the new scene's bear.
	/// </summary>
	static Bear Bear { get { return Get<Bear> ("Bear"); } }

	[Fact]
	public void SetUpFillsTheDaysTreatsAndWishesByName ()
	{
		Fresh ("Day1");
		DB db = Get<DB> ("DB");
		Assert.Same (db.prod [35], Bear.ifishka [1]);
		Assert.Same (db.prod [36], Bear.ifishka [20]);
		Assert.Same (db.prod [37], Bear.dreamfishka [1]);
		Assert.Same (db.prod [35], Bear.dreamfishka [3]);
		Assert.Equal ("15", Text ("uiskolkokushat"));

		Start ("Day2");
		db = Get<DB> ("DB");
		Assert.Same (db.prod [36], Bear.ifishka [1]);
		Assert.Same (db.prod [57], Bear.dreamfishka [1]);
	}

	[Fact]
	public void BasketDropsTheNextTreatOnlyAfterTheLastLeavesThePen ()
	{
		Fresh ("Day1");
		// The first treat drops between 1.9 and 2.1 seconds, taking the basket from 20 to 19.
		Engine.Run (1.9f);
		Assert.Equal (0, GameObject.Find ("treats").transform.childCount);
		Engine.Run (0.2f);
		GameObject first = GameObject.Find ("y_chernika(Clone)");
		Assert.Equal (11, first.layer);
		Assert.Equal ("19", Text ("uikorzini"));
		Engine.Run (3);
		Assert.Equal (1, GameObject.Find ("treats").transform.childCount);
		// (-4, 3) is 4 from the pen's centre, past its radius of 2, so the treat is out and moves
		// to layer 10.
		Move (first, -4, 3);
		Engine.Frame ();
		Assert.Equal (10, first.layer);
		Engine.Run (2.1f);
		Assert.NotNull (GameObject.Find ("kamen(Clone)"));
		Assert.Equal ("18", Text ("uikorzini"));
	}

	[Fact]
	public void TouchFishkaDragsThePieceUnderThePointer ()
	{
		Fresh ("Day1");
		Engine.Run (2.1f);
		Host.Do ("drag y_chernika(Clone) -1 3");
		Transform treat = GameObject.Find ("y_chernika(Clone)").transform;
		Assert.Equal (-1, treat.position.x, 1);
		Assert.Equal (3, treat.position.y, 1);
		Assert.Equal (10, treat.gameObject.layer);
		// The bear is on neither layer 10 nor layer 11, so it is not dragged.
		Host.Do ("drag Bear 0 0");
		Assert.Equal (4, GameObject.Find ("Bear").transform.position.x);
	}

	[Fact]
	public void FeedingScoresEachTreatAndShowsTheSurplus ()
	{
		Fresh ("Day1");
		Put (34, 4, 0);
		Engine.Run (0.1f);
		Assert.Equal (1, Bear.Inmouth);
		Assert.Equal ("1", Text ("uiskolkosiel"));
		Assert.True (GameObject.Find ("Bear").GetComponent<Animator> ().GetBool ("eat"));
		Engine.Run (0.5f);
		Assert.Equal (1 / 15f, Get<UISlider> ("slider").sliderValue, 4);
		// Dishes 45 (recipes3) and 57 (recipes5) add 8 together, taking 1 to 9.
		Put (45, 4, 0).layer = 11;
		Engine.Run (0.1f);
		Put (57, 4, 0).layer = 11;
		Engine.Run (0.1f);
		Assert.Equal (9, Bear.Inmouth);
		Assert.False (Bear.uibolshe.enabled);
		// Seven more water treats make 9 + 7 = 16, one past the target of 15, which turns on the
		// surplus label.
		for (int k = 0; k < 7; k++)
			Put (34, 4, 0);
		Engine.Run (0.1f);
		Assert.Equal (16, Bear.Inmouth);
		Assert.True (Bear.uibolshe.enabled);
		Assert.Equal ("2", Text ("uibolshe"));
		Assert.Same (Bear.fullkolobok, Bear.audio2.clip);
		Assert.True (Bear.audio2.isPlaying);
	}

	[Fact]
	public void NeestTreatCostsOne ()
	{
		Fresh ("Day1");
		Put (34, 4, 0);
		// Water gives +1, and the two neest treats 17 and 19 take one each: 1 - 1 - 1 = -1. All
		// three are used up.
		Put (17, 4, 0);
		Put (19, 4, 0);
		Engine.Run (0.1f);
		Assert.Equal (-1, Bear.Inmouth);
		Assert.Equal (0, GameObject.Find ("treats").transform.childCount);
	}

	[Fact]
	public void WishOpensAtItsBasketCountAndTheWishedTreatGivesOneMore ()
	{
		Fresh ("Day1");
		foreach (string treat in new[] { "y_chernika(Clone)", "kamen(Clone)", "voda(Clone)" }) {
			Engine.Run (2.1f);
			// treat.Length - 14 gives x = 3, -2 and -3; each spot at y 3 lies outside the pen.
			Move (GameObject.Find (treat), treat.Length - 14, 3);
		}
		// Three treats out of 20 leave 17, the count at which the first wish opens.
		Assert.Equal ("17", Text ("uikorzini"));
		Engine.Run (1);
		Assert.True (Shows ("paneldream1"));
		Assert.False (Shows ("spritedream1"));
		Engine.Run (1);
		Assert.True (Shows ("spritedream1") && Bear.dream_on);
		// 37 is the first wish; it gives 2 instead of 1.
		Put (37, 4, 0);
		Engine.Run (0.1f);
		Assert.Equal (2, Bear.Inmouth);
		Assert.False (Shows ("paneldream1") || Bear.dream_on);
		Assert.Equal (1, Bear.dream);
	}

	[Fact]
	public void WrongTreatDuringAWishCostsOneAndEndsIt ()
	{
		Fresh ("Day1");
		// The wish is set by hand instead of waiting for the basket.
		Bear.dreamfishka [0] = Bear.dreamfishka [1];
		Bear.paneldream = Bear.paneldream1;
		Bear.spritedream = Bear.spritedream1;
		Bear.dream_on = true;
		// 36 is not the wished 37, so it costs one and ends the wish; the same treat after that
		// counts +1.
		Put (36, 4, 0);
		Engine.Run (0.1f);
		Assert.Equal (-1, Bear.Inmouth);
		Assert.False (Bear.dream_on);
		Assert.Equal (1, Bear.dream);
		Put (36, 4, 0);
		Engine.Run (0.1f);
		Assert.Equal (0, Bear.Inmouth);
	}

	[Fact]
	public void WinSavesTheScoreAndTheMenuShowsItAndOpensTheNextDay ()
	{
		Fresh ("Menu");
		Host.Do ("tap OnNewFeeding");
		Host.Do ("tap Day1");
		Day (true, true);
		Assert.True (Shows ("panel_won"));
		Assert.Equal (18, Bear.Inmouth);
		Assert.Equal (4, PlayerPrefs.GetInt ("kday1pp"));
		Assert.Equal (1, PlayerPrefs.GetInt ("ksbanimationpp"));
		Assert.Equal (1, PlayerPrefs.GetInt ("onanimationpp"));
		Assert.Equal (1, PlayerPrefs.GetInt ("r_kompotpp"));
		Assert.Equal (2, Level.kol_win.GetInteger ("wonphase"));
		Assert.Same (Bear.victory, Bear.audio2.clip);

		Host.Do ("tap InMenuFromGameAdv");
		Engine.Run (2.1f);
		Assert.Equal ("4", Level.labeldayn [1].text);
		Assert.True (Level.scriptdayn [2].enabled);
		Assert.Equal ("4", Level.uikolobkimenu.text);
		Assert.True (Shows ("panel_recipe1"));
	}

	[Fact]
	public void MissedTargetLosesAndSavesNothing ()
	{
		Fresh ("Day1");
		Day (false, false);
		Assert.True (Shows ("panel_lost"));
		Assert.False (Shows ("panel_won"));
		Assert.Same (Bear.defeat, Bear.audio2.clip);
		Assert.False (PlayerPrefs.HasKey ("kday1pp"));
	}

	[Fact]
	public void ReplayThatDoesNotBeatTheBestSavesNothing ()
	{
		Fresh ("Day1");
		// A best of 9 is already saved, so this win keeps 9 and plays no new-score animation.
		Save (("kday1pp", 9), ("r_kompotpp", 1));
		Start ("Day1");
		Day (true, true);
		Assert.True (Shows ("panel_won"));
		Assert.Equal (9, PlayerPrefs.GetInt ("kday1pp"));
		Assert.False (PlayerPrefs.HasKey ("ksbanimationpp") || PlayerPrefs.HasKey ("onanimationpp"));
		Assert.Equal (0, Level.kol_win.GetInteger ("wonphase"));
	}

	[Fact]
	public void Day26PlaysWithBear1AndItsTwoWishes ()
	{
		Fresh ("Day26");
		Bear1 bear = Get<Bear1> ("Bear");
		Assert.Null (GameObject.Find ("Bear").GetComponent<Bear> ());
		Day (true, false);
		Assert.Equal (2, bear.dream);
		Assert.True (Shows ("panel_lost"));
		Assert.Equal (14, bear.Inmouth);
	}

	[Fact]
	public void FaceFollowsTheNearestEdibleTreat ()
	{
		Fresh ("Day1");
		Engine.Frame ();
		Animator bear = GameObject.Find ("Bear").GetComponent<Animator> ();
		Assert.Equal (5, bear.GetFloat ("distance"));
		GameObject treat = Put (34, 4, 2.5f);
		// On layer 11 the treat is not yet out of the pen and is ignored; on layer 10 its distance
		// of 2.5 to the bear is used.
		treat.layer = 11;
		Engine.Frame ();
		Assert.Equal (5, bear.GetFloat ("distance"));
		treat.layer = 10;
		Engine.Frame ();
		Assert.Equal (2.5f, bear.GetFloat ("distance"), 3);
	}

	[Fact]
	public void BinTiltsItsLidByDistanceAndSwallowsTreats ()
	{
		Fresh ("Day1");
		Transform lid = GameObject.Find ("krishka").transform;
		// (0, -1) is 3 from the bin at (0, -4) and tilts the lid 45°. At a distance of 1.5 the lid
		// is at 60°, and at 7, beyond the radius of 4, it is flat.
		GameObject treat = Put (19, 0, -1);
		Engine.Run (0.04f);
		Assert.Equal (Quaternion.Euler (0, 0, 45), lid.rotation);
		Move (treat, 0, -2.5f);
		Engine.Frame ();
		Assert.Equal (Quaternion.Euler (0, 0, 60), lid.rotation);
		Move (treat, 0, 3);
		Engine.Frame ();
		Assert.Equal (Quaternion.identity, lid.rotation);

		Move (treat, 0, -2.5f);
		Engine.Run (0.04f);
		// On the bucket itself the treat is destroyed and the sound plays; the lid holds 60° for
		// at least 0.4 s and is closed by 0.6 s.
		Move (treat, 0, -4);
		Engine.Frame ();
		Assert.Null (GameObject.Find ("kamen(Clone)"));
		Assert.True (GameObject.Find ("Vedro").GetComponent<AudioSource> ().isPlaying);
		Engine.Run (0.4f);
		Assert.Equal (Quaternion.Euler (0, 0, 60), lid.rotation);
		Engine.Run (0.2f);
		Assert.Equal (Quaternion.identity, lid.rotation);
	}

	[Fact]
	public void TwoTouchingIngredientsOfAnUnlockedRecipeBecomeItsDish ()
	{
		Fresh ("Day1");
		Save (("r_kompotpp", 1));
		Start ("Day1");
		Put (34, 0, 2);
		Put (36, 0.5f, 2);
		// The puff shows at once; the dish replaces it and both ingredients about a second later.
		Engine.Run (0.04f);
		Assert.NotNull (GameObject.Find ("oblako(Clone)"));
		Engine.Run (0.9f);
		Assert.Null (GameObject.Find ("dish43(Clone)"));
		Engine.Run (0.2f);
		Assert.Null (GameObject.Find ("oblako(Clone)") ?? GameObject.Find ("voda(Clone)") ?? GameObject.Find ("y_malina(Clone)"));
		Assert.Equal (-1.5f, GameObject.Find ("dish43(Clone)").transform.position.x);
	}

	[Fact]
	public void RecipesPickTheirDishByIngredientAndStayShutUntilUnlocked ()
	{
		Fresh ("Day1");
		// Without r_kompotpp saved, the two touch and nothing happens.
		Put (34, 0, 2);
		Put (36, 0.5f, 2);
		Engine.Run (1.1f);
		Assert.Null (GameObject.Find ("oblako(Clone)") ?? GameObject.Find ("dish43(Clone)"));

		Save (("r_kompotpp", 1));
		Start ("Day1");
		Put (34, 0, 2);
		// 34 with 35 makes dish 57, which Scenes.Prefabs tags recipes5.
		Put (35, 0.5f, 2);
		Engine.Run (1.1f);
		Assert.Equal ("recipes5", GameObject.Find ("dish57(Clone)").tag);
	}

	[Fact]
	public void InGameButtonsSwitchThePanels ()
	{
		Fresh ("Day3");
		Host.Do ("tap WatchRecipesInGame");
		Assert.True (Shows ("panel_recipes"));
		Assert.False (Shows ("panel_2button_ingame"));
		Host.Do ("tap ExitWatchRecipesInGame");
		Host.Do ("tap WatchPrefsInGame");
		Assert.True (Shows ("panel_prefs_ingame"));
		Host.Do ("tap WatchRecipesInGameK");
		Assert.True (Shows ("panel_recipes"));
		Assert.False (Shows ("panel_prefs_ingame"));
		Host.Do ("tap ExitWatchRecipesInGameK");
		Host.Do ("tap ExitWatchPrefsInGame");
		Assert.True (Shows ("panel_2button_ingame"));
		Assert.False (Shows ("panel_prefs_ingame") || Shows ("panel_recipes"));
	}
}
