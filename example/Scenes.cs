// The scenes, built in code as the scene files would hold them: "Menu" and "Day1" to "Day26",
// with every object that the scripts' fields point at. Each button is an object named after
// the method it sends. Treats, dishes and the smoke puff are blank placeholder prefabs.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Builds each scene in code. Engine.Load runs the builder registered here while its loading flag
/// holds back Awake, then wakes the finished objects, so every field set here is in place before
/// any script's Awake. Button names each object after the method it sends, so Host can tap it by
/// that name.
/// </summary>
public static class Scenes
{
	/// <summary>The prefabs of DB.prod that are ingredients: index, name, tag.</summary>
	static readonly string[] ingredients = {
		"0 maslo maslo", "1 b_ris bobovie", "2 myaso myaso", "3 med med", "4 riba riba", "5 ovosh ovosh",
		"6 oreh oreh", "10 hleb hleb", "14 b_goroh bobovie", "15 moloko moloko", "17 mukhomor neest",
		"18 shishka neest", "19 kamen neest", "20 vetka neest", "21 grib grib", "22 yaico yaico",
		"32 sahar sahar", "33 slivki slivki", "34 voda voda", "35 y_chernika yagoda", "36 y_malina yagoda",
		"37 f_yabloko frukt", "38 f_sliva frukt"
	};
	/// <summary>
	/// Grey for the day cells after the fifth; cells 1 to 5 stay white.
	/// </summary>
	static readonly Color locked = new Color (0.5f, 0.5f, 0.5f);

	public static void Register ()
	{
		Engine.Register ("Menu", Menu);
		for (int n = 1; n <= 26; n++) {
			// Copies the counter because a C# for loop shares one variable across iterations: a
			// lambda capturing n would read 27 once the loop ends, and every day scene would then
			// build as Day (27).
			int day = n;
			Engine.Register ("Day" + n, () => Day (day));
		}
	}

	static void Menu ()
	{
		MainCamera ();
		// The panels hang under UI Root. The ReplayLevel object is the target the buttons here
		// send their methods to, except LeaderboardShow, which goes to GPS.
		GameObject ui = Obj ("UI Root", null);
		GameObject root = Obj ("ReplayLevel", ui);
		ReplayLevel r = root.AddComponent<ReplayLevel> ();
		GPS gps = Obj ("GPS", null).AddComponent<GPS> ();
		gps.ReplayLevel = r;

		// False leaves the panel inactive, so the buttons under it are not active in the hierarchy
		// until the panel is switched on.
		r.panel_menu = Obj ("panel_menu", ui, false);
		Buttons (root, r.panel_menu, "OnNewFeeding", "InPrefsMenu", "OnExit");
		r.panel_social = Obj ("panel_social", ui, false);
		Buttons (root, r.panel_social, "GoVK", "GoFacebook", "GoYoutube");
		Button ("LeaderboardShow", gps.gameObject, r.panel_social);
		r.panel_prefsinmenu = Obj ("panel_prefsinmenu", ui, false);
		Sound (r, root, r.panel_prefsinmenu);
		Buttons (root, r.panel_prefsinmenu, "InReallyMenu", "BackInPrefsMenu");
		r.panel_really = Obj ("panel_really", ui, false);
		Buttons (root, r.panel_really, "Reset", "InPrefsMenu");

		r.panel_levels = Obj ("panel_levels", ui);
		r.panel_days = Obj ("panel_days", r.panel_levels);
		r.panel_days.transform.localPosition = new Vector3 (-351, 5, -1);
		// The per-day arrays get 36 slots, but the loop fills 1 to 35, so index 0 stays null and
		// day d sits at index d. kdayt is 26 zeros, since nothing here writes it.
		r.kdayt = new int[26];
		r.scriptdayn = new UIButtonMessage[36];
		r.Colordayn = new UISprite[36];
		r.labeldayn = new UILabel[36];
		r.total_dayn = new GameObject[36];
		r.sp_lockdayn = new GameObject[36];
		r.sp_lockdaynBig = new GameObject[36];
		r.sps_number_nagrada = new GameObject[36];
		// Starting state, traced: day 1 has an enabled button, is white, has no lock and shows
		// nagrada. Day 3 has a disabled button, is white, and shows the small lock and nagrada.
		// Day 7 has a disabled button, is grey, shows the big lock and hides nagrada. total_day,
		// and so its label, starts hidden in every cell.
		for (int d = 1; d <= 35; d++) {
			GameObject cell = Obj ("day" + d, r.panel_days);
			r.scriptdayn [d] = Button ("Day" + d, root, cell);
			r.scriptdayn [d].enabled = d == 1;
			r.Colordayn [d] = cell.AddComponent<UISprite> ();
			r.Colordayn [d].color = d <= 5 ? Color.white : locked;
			r.total_dayn [d] = Obj ("total_day" + d, cell, false);
			r.labeldayn [d] = Label ("labelday" + d, r.total_dayn [d]);
			r.sp_lockdayn [d] = Obj ("lockday" + d, cell, d >= 2 && d <= 5);
			r.sp_lockdaynBig [d] = Obj ("lockdayBig" + d, cell, d >= 6);
			r.sps_number_nagrada [d] = Obj ("nagrada" + d, cell, d <= 5);
		}
		r.tasklist = new GameObject[6];
		for (int k = 1; k <= 5; k++)
			r.tasklist [k] = Obj ("tasklist" + k, r.panel_levels, k == 1);
		r.panel_smile_dovol = Obj ("panel_smile_dovol", r.panel_levels);
		r.uikolobkimenu = Label ("uikolobkimenu", r.panel_levels);
		r.proi_bolsh = Obj ("proi_bolsh", r.panel_levels).AddComponent<Animator> ();
		r.label300 = Label ("label300", r.panel_levels);
		r.kolobok300 = UiSprite ("kolobok300", r.panel_levels);
		r.bronze_cup = UiSprite ("bronze_cup", r.panel_levels);
		r.bcup_label = Label ("bcup_label", r.panel_levels);
		r.bcup_kolobok = UiSprite ("bcup_kolobok", r.panel_levels);
		r.silver_cup = UiSprite ("silver_cup", r.panel_levels);
		r.scup_label = Label ("scup_label", r.panel_levels);
		r.scup_kolobok = UiSprite ("scup_kolobok", r.panel_levels);
		r.gold_cup = UiSprite ("gold_cup", r.panel_levels);
		r.gcup_label = Label ("gcup_label", r.panel_levels);
		r.gcup_kolobok = UiSprite ("gcup_kolobok", r.panel_levels);
		r.button_help = Button ("WatchRecipes", root, ui).gameObject;
		r.button_dawn = Button ("DayUp", root, ui).gameObject;
		r.button_up = Button ("DayDawn", root, ui, false).gameObject;
		r.button_home = Button ("BackFeeding", root, ui).gameObject;
		r.panel_wonall_bronze = Obj ("panel_wonall_bronze", ui, false);
		r.panel_wonall_silver = Obj ("panel_wonall_silver", ui, false);
		r.panel_wonall_gold = Obj ("panel_wonall_gold", ui, false);
		// ExitWonall appears three times, once per panel, so Host's tap takes the first active
		// match.
		foreach (GameObject panel in new[] { r.panel_wonall_bronze, r.panel_wonall_silver, r.panel_wonall_gold })
			Button ("ExitWonall", root, panel);
		r.panel_wonall = r.panel_wonall_bronze;

		// Must run before the next lines, which parent buttons under panel_grid_recipes and
		// panel_recipes. Until Book sets those fields they are null, and Obj would put the buttons
		// at the scene root.
		Book (r, root, ui);
		Button ("WatchDemoRecipes", root, r.panel_grid_recipes);
		r.buttonx = Button ("ExitWatchRecipes", root, r.panel_recipes).gameObject;
		r.buttonxfromDemo = Button ("ExitWatchDemoRecipes", root, r.panel_recipes, false).gameObject;
		r.panel_Demo_recipe = Obj ("panel_Demo_recipe", r.panel_recipes, false);
		r.WatcherDemo = Obj ("WatcherDemo", r.panel_Demo_recipe).AddComponent<Animator> ();
		r.WatcherDemo.enabled = false;
	}

	/// <summary>
	/// A day: the pen on the left with the basket's drop point inside it, the bear on the right
	/// with Face around it, the bin below, and the panels of ReplayLevel.
	/// </summary>
	static void Day (int n)
	{
		Camera cam = MainCamera ();
		GameObject ui = Obj ("UI Root", null);
		GameObject root = Obj ("ReplayLevel", ui);
		ReplayLevel r = root.AddComponent<ReplayLevel> ();
		// Integer division groups days by fives: days 1 to 5 give row 1, 6 to 10 give row 2, 21 to
		// 25 give row 5 and day 26 gives row 6. Only rows 2 to 5 add a suffix, so day 12 gets
		// InMenuFromGame3r while days 1 and 26 get plain InMenuFromGame.
		int row = (n + 4) / 5;
		string toMenu = "InMenuFromGame" + (row >= 2 && row <= 5 ? row + "r" : "");
		// Puts Adv after Game, so InMenuFromGame3r becomes InMenuFromGameAdv3r. The won and lost
		// panels use this name; the prefs panel uses the plain one.
		string toMenuAdv = toMenu.Replace ("Game", "GameAdv");

		r.panel_2button_ingame = Obj ("panel_2button_ingame", ui);
		Buttons (root, r.panel_2button_ingame, "WatchRecipesInGame", "WatchPrefsInGame");
		r.panel_prefs_ingame = Obj ("panel_prefs_ingame", ui, false);
		Sound (r, root, r.panel_prefs_ingame);
		Buttons (root, r.panel_prefs_ingame, "WatchRecipesInGameK", "ExitWatchPrefsInGame", toMenu, "InMenu");
		Book (r, root, ui);
		Buttons (root, r.panel_recipes, "ExitWatchRecipesInGame", "ExitWatchRecipesInGameK");
		r.panel_won = Obj ("panel_won", ui, false);
		r.kol_win = r.panel_won.AddComponent<Animator> ();
		// This button is named Day plus the day number, the same as the scene, and sends that
		// method to ReplayLevel.
		Buttons (root, r.panel_won, toMenuAdv, "Day" + n);
		r.panel_lost = Obj ("panel_lost", ui, false);
		Buttons (root, r.panel_lost, toMenuAdv, "Day" + n);
		r.panel_korzini = Obj ("panel_korzini", ui);
		r.panel_kolobokdovol = Obj ("panel_kolobokdovol", ui);

		DB db = Obj ("DB", null).AddComponent<DB> ();
		db.prod = Prefabs (db);
		day1 day = Obj ("day1", null).AddComponent<day1> ();
		day.db = db;
		day.dfishka = new GameObject[51];
		day.drfishka = new GameObject[5];

		// Layout on the z = 0 plane: Bear at (4, 0) with radius 1, inside Face's radius 3 at the
		// same point; Pen at (-4, -1) with radius 2; Musorka's radius 4 around Vedro's radius 0.5,
		// both centred at (0, -4). Of the objects built here, only the treat prefabs get a
		// Rigidbody2D, which the engine's trigger pass needs on one side of a pair.
		GameObject bear = At ("Bear", 4, 0);
		bear.AddComponent<CircleCollider2D> ().radius = 1;
		Animator anim = bear.AddComponent<Animator> ();
		Face face = At ("Face", 4, 0).AddComponent<Face> ();
		face.gameObject.AddComponent<CircleCollider2D> ().radius = 3;
		face.Bear_animator = anim;
		GameObject pen = At ("Pen", -4, -1);
		pen.AddComponent<CircleCollider2D> ().radius = 2;
		GameObject krishka = At ("krishka", 0, -3.5f);
		Musorka musorka = At ("Musorka", 0, -4).AddComponent<Musorka> ();
		musorka.gameObject.AddComponent<CircleCollider2D> ().radius = 4;
		musorka.krishka = krishka;
		Vedro vedro = At ("Vedro", 0, -4).AddComponent<Vedro> ();
		vedro.gameObject.AddComponent<CircleCollider2D> ().radius = 0.5f;
		vedro.gameObject.AddComponent<AudioSource> ();
		vedro.krishka = krishka;
		vedro.invedro = new AudioClip { name = "invedro" };
		TouchFishka touch = Obj ("TouchFishka", null).AddComponent<TouchFishka> ();
		touch.cam = cam;
		// Bits 10 and 11, value 3072. Layer 11 is the one Prefabs puts the treats on.
		touch.Layer_Mask = 1 << 10 | 1 << 11;

		GameObject panel = r.panel_kolobokdovol;
		// Keyed by field name. Wire sets only the keys that Bear or Bear1 declares, so one
		// dictionary serves both and unused keys are dropped. placespawn sits at the pen's centre
		// (-4, -1) as the pen's child.
		Dictionary<string, object> fields = new Dictionary<string, object> {
			{ "Replaylevel", r }, { "day", day }, { "kkorzin", 20 }, { "skolkonadokushat", 15 },
			{ "audio1", bear.AddComponent<AudioSource> () }, { "audio2", Obj ("music", null).AddComponent<AudioSource> () },
			{ "sprites", new Sprite[0] }, { "ifishka", new GameObject[51] }, { "dreamfishka", new GameObject[5] },
			{ "placespawn", At ("placespawn", -4, -1, pen) }, { "parent", Obj ("treats", null).transform },
			{ "animkorzina", At ("korzina", -4, 2).AddComponent<Animator> () },
			{ "uikorzini", Label ("uikorzini", r.panel_korzini) }, { "uibolsheWin", Label ("uibolsheWin", r.panel_won) },
			{ "slider", Obj ("slider", panel).AddComponent<UISlider> () }
		};
		foreach (string clip in new[] { "nyam", "fu", "victory", "defeat", "fullkolobok" })
			fields [clip] = new AudioClip { name = clip };
		foreach (string label in new[] { "uiskolkokushat", "uiskolkosiel", "uibolshe" })
			fields [label] = Label (label, panel);
		foreach (string animator in new[] { "anim_sprite1", "anim_sprite3", "anim_spritedr", "anim_spriteminus1", "grow_anim" })
			fields [animator] = Obj (animator, panel).AddComponent<Animator> ();
		// Each dream panel is inactive and has an inactive spritedream child. The cast is needed
		// because the dictionary holds object values.
		for (int k = 1; k <= 3; k++) {
			fields ["paneldream" + k] = Obj ("paneldream" + k, ui, false);
			fields ["spritedream" + k] = Obj ("spritedream" + k, (GameObject)fields ["paneldream" + k], false);
		}
		// Days 1 to 25 get Bear with PenExitTrigger, and day 26 gets Bear1 with PenExitTrigger1.
		// In both cases the trigger's KorzinaDown points at the bear component.
		if (n < 26) {
			Bear b = bear.AddComponent<Bear> ();
			pen.AddComponent<PenExitTrigger> ().KorzinaDown = b;
			Wire (b, fields);
		} else {
			Bear1 b = bear.AddComponent<Bear1> ();
			pen.AddComponent<PenExitTrigger1> ().KorzinaDown = b;
			Wire (b, fields);
		}
	}

	/// <summary>Sets the named fields that the component has, as a scene file does.</summary>
	static void Wire (Component c, Dictionary<string, object> fields)
	{
		// GetField with only a name finds public fields, matched case-sensitively, so a private
		// field or a differently spelt key is skipped silently. A value of the wrong type makes
		// SetValue throw ArgumentException.
		foreach (KeyValuePair<string, object> f in fields)
			if (c.GetType ().GetField (f.Key) != null)
				c.GetType ().GetField (f.Key).SetValue (c, f.Value);
	}

	/// <summary>
	/// DB.prod: ingredients, dishes (40 to 66, tagged recipes3, or recipes5 for the blueberry,
	/// plum and rice ones) and the smoke puff (55), kept under an inactive holder as prefabs.
	/// Each treat is on layer 11 with a circle, a sprite and RecipesControl.
	/// </summary>
	static GameObject[] Prefabs (DB db)
	{
		// The holder is inactive, so the prefabs under it are never woken and are left out of the
		// engine's trigger pass.
		GameObject holder = Obj ("prefabs", null, false);
		GameObject[] prod = new GameObject[67];
		for (int k = 0; k < 67; k++) {
			prod [k] = Obj (k == 55 ? "oblako" : k >= 40 ? "dish" + k : "prod" + k, holder);
			prod [k].AddComponent<SpriteRenderer> ();
			// The smoke puff keeps only its SpriteRenderer: no tag, layer, collider, body or
			// RecipesControl.
			if (k == 55)
				continue;
			// Dishes 57, 59, 61, 64 and 66 get recipes5, and the other dishes, such as 58, get
			// recipes3. Indices below 40 that are missing from the table, such as 7, stay prodK
			// and Untagged but still get the layer, circle, body and RecipesControl.
			prod [k].tag = k < 40 ? "Untagged" : k == 57 || k == 59 || k == 61 || k == 64 || k == 66 ? "recipes5" : "recipes3";
			prod [k].layer = 11;
			prod [k].AddComponent<CircleCollider2D> ().radius = 0.4f;
			prod [k].AddComponent<Rigidbody2D> ();
			prod [k].AddComponent<RecipesControl> ().db = db;
		}
		// Each entry is index, name and tag, split on single spaces: "2 myaso myaso" renames
		// prod[2] to myaso and tags it myaso, replacing Untagged.
		foreach (string line in ingredients) {
			string[] w = line.Split (' ');
			prod [int.Parse (w [0])].name = w [1];
			prod [int.Parse (w [0])].tag = w [2];
		}
		return prod;
	}

	/// <summary>The recipe book: its grid of eight recipes, their pages, and RecipesOpen.</summary>
	static void Book (ReplayLevel r, GameObject root, GameObject ui)
	{
		// The book starts closed: panel_recipes and the pages are inactive, while the grid inside
		// it is active.
		r.panel_recipes = Obj ("panel_recipes", ui, false);
		r.panel_grid_recipes = Obj ("panel_grid_recipes", r.panel_recipes);
		string[] recipes = { "Firstrecipe", "Dva_recipe", "Tri_recipe", "Chetire_recipe", "Pyat_recipe", "Shest_recipe", "Sem_recipe", "Vosem_recipe" };
		UIButtonMessage[] uim = new UIButtonMessage[8];
		UISprite[] uis = new UISprite[8];
		GameObject[] pages = new GameObject[8];
		// Array slots are zero-based but the names are not: k = 0 makes panel_recipe1, and uim_1
		// below takes uim[0].
		for (int k = 0; k < 8; k++) {
			uim [k] = Button (recipes [k], root, r.panel_grid_recipes);
			uis [k] = uim [k].gameObject.AddComponent<UISprite> ();
			pages [k] = Obj ("panel_recipe" + (k + 1), r.panel_recipes, false);
		}
		r.panel_1strecipe = pages [0];
		r.panel_2ndrecipe = pages [1];
		r.panel_3rdrecipe = pages [2];
		r.panel_4threcipe = pages [3];
		r.panel_5threcipe = pages [4];
		r.panel_6threcipe = pages [5];
		r.panel_7threcipe = pages [6];
		r.panel_8threcipe = pages [7];
		r.button_back_recipes = Button ("BackWatchRecipes", root, r.panel_recipes, false).gameObject;
		RecipesOpen book = Obj ("RecipesOpen", ui).AddComponent<RecipesOpen> ();
		book.uim_1 = uim [0];
		book.uim_2 = uim [1];
		book.uim_3 = uim [2];
		book.uim_4 = uim [3];
		book.uim_5 = uim [4];
		book.uim_6 = uim [5];
		book.uim_7 = uim [6];
		book.uim_8 = uim [7];
		book.uis_1 = uis [0];
		book.uis_2 = uis [1];
		book.uis_3 = uis [2];
		book.uis_4 = uis [3];
		book.uis_5 = uis [4];
		book.uis_6 = uis [5];
		book.uis_7 = uis [6];
		book.uis_8 = uis [7];
	}

	/// <summary>but_on shows while the sound is on and turns it off, but_off the other way.</summary>
	static void Sound (ReplayLevel r, GameObject root, GameObject parent)
	{
		r.but_on = Button ("Soundoff", root, parent).gameObject;
		r.but_off = Button ("Soundon", root, parent).gameObject;
	}

	static Camera MainCamera ()
	{
		// The MainCamera tag lets Camera.main, which Host's drag uses, find this camera. At z =
		// -10 it sits ten units back from the z = 0 plane where At places objects.
		GameObject o = Obj ("Main Camera", null);
		o.tag = "MainCamera";
		o.transform.position = new Vector3 (0, 0, -10);
		return o.AddComponent<Camera> ();
	}

	/// <summary>
	/// A null parent leaves the object at the scene root. The active state is set after parenting.
	/// </summary>
	static GameObject Obj (string name, GameObject parent, bool active = true)
	{
		GameObject o = new GameObject (name);
		if (parent != null)
			o.transform.parent = parent.transform;
		o.SetActive (active);
		return o;
	}

	/// <summary>
	/// transform.position is in world space, so x and y are world coordinates even under a parent,
	/// and z is always 0.
	/// </summary>
	static GameObject At (string name, float x, float y, GameObject parent = null)
	{
		GameObject o = Obj (name, parent);
		o.transform.position = new Vector3 (x, y, 0);
		return o;
	}

	/// <summary>
	/// The object is named after the method it sends, which is how Host's tap finds it.
	/// </summary>
	static UIButtonMessage Button (string method, GameObject target, GameObject parent, bool active = true)
	{
		UIButtonMessage b = Obj (method, parent, active).AddComponent<UIButtonMessage> ();
		b.target = target;
		b.functionName = method;
		return b;
	}

	static void Buttons (GameObject target, GameObject parent, params string[] methods)
	{
		foreach (string method in methods)
			Button (method, target, parent);
	}

	static UILabel Label (string name, GameObject parent)
	{
		return Obj (name, parent).AddComponent<UILabel> ();
	}

	static UISprite UiSprite (string name, GameObject parent)
	{
		return Obj (name, parent).AddComponent<UISprite> ();
	}
}
