/*
 * Drives the level-select and in-level UI for a 25-day game and keeps all progress in PlayerPrefs.
 * Start branches on the loaded scene. In the Menu scene it reads the per-day scores and sums them
 * to open rows of five days and light cups, then replays the one-off reveal animations that the
 * level scenes flagged. In a DayN scene it only reads that day's earlier score into kday0. Level
 * scenes call Won or Lost, which record flags, and the InMenuFromGame methods write loadfromgamepp
 * before loading Menu, so Start there knows which screen and scroll step to show. The remaining
 * parameterless methods swap panels, scroll the day list through DayUp and DayDawn, load scenes,
 * toggle sound and show Appodeal ads.
 */
using UnityEngine;
using System.Collections;

public class ReplayLevel : MonoBehaviour
{
	/// <summary>
	/// Copy of loadfromgamepp read in the Menu scene: 0 shows the main menu, 1 the day list at step
	/// 0, and 2 to 7 the day list stepped through DayUp. Start writes the pref back to 0 after each
	/// of the values 1 to 7, so the next plain launch opens the main menu.
	/// </summary>
	public int loadfromgame;
	/// <summary>
	/// Panels and buttons assigned in the Inspector. Menu-only ones are touched only inside the
	/// Menu branch of Start and the menu handlers; in-game ones are touched only in Won, Lost and
	/// the in-game handlers, so a scene needs only the references its own paths reach.
	/// </summary>
	public GameObject panel_menu;
	public GameObject panel_levels;
	public GameObject panel_social;
	public GameObject button_dawn;
	public GameObject button_help;
	public GameObject panel_days;
	public GameObject panel_prefsinmenu;
	public GameObject panel_really;
	public GameObject panel_recipes;
	public GameObject panel_smile_dovol;
	public GameObject panel_grid_recipes;
	public GameObject panel_1strecipe;
	public GameObject panel_2ndrecipe;
	public GameObject panel_3rdrecipe;
	public GameObject panel_4threcipe;
	public GameObject panel_5threcipe;
	public GameObject panel_6threcipe;
	public GameObject panel_7threcipe;
	public GameObject panel_8threcipe;
	public GameObject button_back_recipes;
	public GameObject panel_prefs_ingame;
	public GameObject panel_2button_ingame;
	public GameObject panel_won;
	/// <summary>
	/// Win-screen animator: Won fires its "won" trigger and sets the integer "wonphase" (0 to 4) to
	/// pick the variant.
	/// </summary>
	public Animator kol_win;
	/// <summary>
	/// Animator whose integer "bolshe" is set to the day number b while Proiden or Bolshe plays,
	/// and set back to 0 after 1.5 s.
	/// </summary>
	public Animator proi_bolsh;
	/// <summary>
	/// Cleared when a day scene starts and read by Won; only when it has been set true elsewhere
	/// does Won go past wonphase 0 and record first-completion flags.
	/// </summary>
	public bool sbolshe;
	public GameObject panel_lost;
	public GameObject panel_korzini;
	public GameObject panel_kolobokdovol;
    /// <summary>
    /// Scroll step of the day list, from 0 to 4. DayUp and DayDawn move it one step at a time and
    /// place panel_days at y = 5 + 180 * phaze_pd; for example, step 2 puts the panel at y 365.
    /// </summary>
    public int phaze_pd;
    public GameObject button_up;
	public GameObject button_home;
    /// <summary>
    /// Used at indices 1 to 5. DayUp and DayDawn leave exactly the entry at phaze_pd + 1 active and
    /// never touch index 0.
    /// </summary>
    public GameObject[] tasklist;
	/// <summary>
	/// Sum of kdayt[1..25] computed in Start. It alone decides which rows of days open (at 40, 90,
	/// 150 and 220) and which cups are lit (at 300, 350 and 400).
	/// </summary>
	public int KolobkiMenu;
	public UILabel uikolobkimenu;
	/// <summary>
	/// kday is the score a label ends on and kdayM the value it shows first; Proiden and Bolshe
	/// display kdayM, wait, then switch to kday.
	/// </summary>
	int kday;
	int kdayM;
	/// <summary>
	/// In a DayN scene, the score stored for that day before this play; Won treats 0 as a first
	/// completion.
	/// </summary>
	public int kday0;
	/// <summary>
	/// Day scores at indices 1 to 25, loaded from kday1pp..kday25pp, with 0 for a missing key.
	/// Index 25 is written, so the array needs at least 26 entries.
	/// </summary>
	public int[] kdayt;
	/// <summary>
	/// scriptday, sp_lockday, total_day, Colorday and labelday are single slots. They are pointed
	/// at one day's objects just before Proiden or Bolshe starts, because those coroutines take no
	/// parameters.
	/// </summary>
	UIButtonMessage scriptday;
	/// <summary>
	/// Button components per day. Entry k+1 is enabled once day k has a nonzero score, and the
	/// first day of each later row is enabled when its row opens.
	/// </summary>
	public UIButtonMessage[] scriptdayn;
	public GameObject sp_lockday;
	/// <summary>
	/// Small lock per day: shown when a row opens, and hidden once the previous day has a score.
	/// </summary>
	public GameObject[] sp_lockdayn;
	/// <summary>
	/// Large lock per day, hidden for all five days of a row when that row opens.
	/// </summary>
	public GameObject[] sp_lockdaynBig;
	/// <summary>
	/// Per-day objects switched on together with their row's opening.
	/// </summary>
	public GameObject[] sps_number_nagrada;
	public GameObject total_day;
	/// <summary>
	/// Per-day score display, shown once that day has a nonzero score; day 1's display is hidden
	/// when day 1 has none.
	/// </summary>
	public GameObject[] total_dayn;
	public UISprite Colorday;
	public UISprite[] Colordayn;
	UILabel labelday;
	public UILabel[] labeldayn;
	/// <summary>
	/// Day number whose first-completion reveal (Proiden) should play on this Menu load; Won writes
	/// it through onanimationpp, and 0 means none.
	/// </summary>
	int onanimation;
	/// <summary>
	/// Day number whose score-label animation (Bolshe) should play on this Menu load; read from
	/// ksbanimationpp and cleared once used.
	/// </summary>
	int ksbanimation;
	/// <summary>
	/// Day number passed to the proi_bolsh animator by Proiden and Bolshe.
	/// </summary>
	int b;
	int p;
	/// <summary>
	/// Tint for days that have a score; Start overwrites any Inspector value.
	/// </summary>
	public Color proiden_color;
	/// <summary>
	/// Duration in seconds that DayUp passes to TweenPosition. Start sets it to 0 before a DayUp so
	/// the jump is instant, and DayUp then restores ten frame times for later presses.
	/// </summary>
	public float sp_tween;
	/// <summary>
	/// Recipe page (1 to 8) that Proiden opens after a reveal. Only days 1, 3, 6, 8, 11, 13, 16 and
	/// 21 set it, and Proiden resets it to 0 after use.
	/// </summary>
	int watchrecipe;
	public Animator WatcherDemo;
	public GameObject buttonx;
	public GameObject buttonxfromDemo;
	public GameObject panel_Demo_recipe;
	public GameObject reklama;
	/// <summary>
	/// Last row whose opening animation has been started, from openryadpp (default 1). It becomes
	/// 2, 3, 4 and 5 as the reveals at totals 40, 90, 150 and 220 start.
	/// </summary>
	int openryad;
	/// <summary>
	/// 1 pauses all audio and 0 plays it; stored in soundoffpp.
	/// </summary>
	int soundoff;
	public GameObject but_off;
	public GameObject but_on;
	/// <summary>
	/// Records that button_home was visible when the day list was covered by recipes or a cup
	/// panel. The exit handlers then restore home instead of the up button.
	/// </summary>
	public bool bh;
	/// <summary>
	/// Panel Wonall shows. Start reassigns it to the bronze, silver or gold panel before starting
	/// the coroutine.
	/// </summary>
	public GameObject panel_wonall;
	public GameObject panel_wonall_bronze;
	public GameObject panel_wonall_silver;
	public GameObject panel_wonall_gold;
	/// <summary>
	/// Cups already celebrated, from playwinpp: 0 none, 1 bronze, 2 silver, 3 gold. A cup's panel
	/// is started only when this value is one step below that cup.
	/// </summary>
	int playwin;
	/// <summary>
	/// Colour for labels of cups that have been reached; Start sets it, and cups not reached are
	/// painted black.
	/// </summary>
	public Color label_color;
	public UILabel label300;
	public UISprite kolobok300;
	public UISprite bronze_cup;
	public UILabel bcup_label;
	public UISprite bcup_kolobok;
	public UISprite silver_cup;
	public UILabel scup_label;
	public UISprite scup_kolobok;
	public UISprite gold_cup;
	public UILabel gcup_label;
	public UISprite gcup_kolobok;

	void Awake ()
	{
	}

	// Use this for initialization
	void Start ()
	{
		// Appodeal is initialised and a bottom banner is shown in every scene that has this
		// component; the Menu branch below may hide the banner again.
		string appKey = "YOUR_APPODEAL_APP_KEY";
		AppodealAds.Unity.Api.Appodeal.initialize (appKey);
		AppodealAds.Unity.Api.Appodeal.show (AppodealAds.Unity.Api.Appodeal.BANNER_BOTTOM);

		// bh is cleared on each scene load because it only tracks panels opened within this scene.
		bh = false;
		proiden_color = new Color (0.41f, 0.77f, 0.48f);
		label_color = new Color (0.99f, 0.99f, 0f);
		// Restore the saved sound state: the visible button offers the opposite action, and
		// AudioListener.pause mutes all audio. A stored value other than 0 or 1 leaves the buttons
		// and audio as the scene sets them.
		if (PlayerPrefs.HasKey ("soundoffpp")) {
			soundoff = PlayerPrefs.GetInt ("soundoffpp");
		} else {
			soundoff = 0;
		}
		if (soundoff == 0) {
			but_off.SetActive (false);
			but_on.SetActive (true);
			AudioListener.pause = false;
		}

		if (soundoff == 1) {
			but_off.SetActive (true);
			but_on.SetActive (false);
			AudioListener.pause = true;
		}
		// Menu scene: rebuild the day grid from PlayerPrefs. The scroll position is set first,
		// then scores are loaded, rows opened and cups coloured, and per-day locks are cleared
		// last. Because of this order, a row opening cannot re-show a lock that the day loop has
		// hidden.
		if (Application.loadedLevelName == "Menu") {

			// The list starts at step 0 unless one of the return values below moves it.
			phaze_pd = 0;
			// Default tween length for later DayUp presses, ten times the current frame time; at
			// 60 fps that is about 0.17 s.
			sp_tween = 10 * Time.deltaTime;
			if (PlayerPrefs.HasKey ("playwinpp")) {
				playwin = PlayerPrefs.GetInt ("playwinpp");
			} else {
				playwin = 0;
			}

			if (PlayerPrefs.HasKey ("loadfromgamepp")) {
				loadfromgame = PlayerPrefs.GetInt ("loadfromgamepp");
			} else {
				loadfromgame = 0;
			}
			// Value 0 (first launch or a return that wrote nothing) shows the main menu and social
			// links and hides the banner.
			if (loadfromgame == 0) {
				panel_menu.SetActive (true);
				panel_levels.SetActive (false);
				panel_social.SetActive (true);
				button_help.SetActive (false);
				button_dawn.SetActive (false);
				button_home.SetActive (false);
				AppodealAds.Unity.Api.Appodeal.hide (AppodealAds.Unity.Api.Appodeal.BANNER);
			} else {
				AppodealAds.Unity.Api.Appodeal.show (AppodealAds.Unity.Api.Appodeal.BANNER_BOTTOM);
			}
			// Value 1 shows the day list at step 0 with home, help and down buttons; the pref is
			// written back to 0 so this applies to one load only.
			if (loadfromgame == 1) {
				panel_menu.SetActive (false);
				panel_levels.SetActive (true);
				panel_social.SetActive (false);
				button_help.SetActive (true);
				button_dawn.SetActive (true);
				button_home.SetActive (true);
				PlayerPrefs.SetInt ("loadfromgamepp", 0);
				PlayerPrefs.Save ();
			}

			// Values 2 to 7 set phaze_pd one below the target and call DayUp with sp_tween 0,
			// which moves the list one step instantly. For example, 2 sets step 0, and DayUp moves
			// the panel to y 185 and leaves step 1; value 3 ends at step 2 and y 365.
			if (loadfromgame == 2) {
				phaze_pd = 0;
				sp_tween = 0;
				DayUp ();
				PlayerPrefs.SetInt ("loadfromgamepp", 0);
				PlayerPrefs.Save ();
			}

			if (loadfromgame == 3) {
				phaze_pd = 1;
				sp_tween = 0;
				DayUp ();
				PlayerPrefs.SetInt ("loadfromgamepp", 0);
				PlayerPrefs.Save ();
			}

			if (loadfromgame == 4) {
				phaze_pd = 2;
				sp_tween = 0;
				DayUp ();
				PlayerPrefs.SetInt ("loadfromgamepp", 0);
				PlayerPrefs.Save ();
			}

			if (loadfromgame == 5) {
				phaze_pd = 3;
				sp_tween = 0;
				DayUp ();
				PlayerPrefs.SetInt ("loadfromgamepp", 0);
				PlayerPrefs.Save ();
			}

			if (loadfromgame == 6) {
				phaze_pd = 4;
				sp_tween = 0;
				DayUp ();
				PlayerPrefs.SetInt ("loadfromgamepp", 0);
				PlayerPrefs.Save ();
			}

			if (loadfromgame == 7) {
				phaze_pd = 5;
				sp_tween = 0;
				DayUp ();
				PlayerPrefs.SetInt ("loadfromgamepp", 0);
				PlayerPrefs.Save ();
			}

			// Flags left for this Menu load. Each is cleared when its animation starts below, so a
			// reveal or label animation plays on one load only.
			if (PlayerPrefs.HasKey ("onanimationpp")) {
				onanimation = PlayerPrefs.GetInt ("onanimationpp");
			} else {
				onanimation = 0;
			}
			if (PlayerPrefs.HasKey ("ksbanimationpp")) {
				ksbanimation = PlayerPrefs.GetInt ("ksbanimationpp");
			} else {
				ksbanimation = 0;
			}
			// Earlier score that Proiden and Bolshe show before the label switches to the stored
			// one; both coroutines reset kdayMpp to 0 when done.
			if (PlayerPrefs.HasKey ("kdayMpp")) {
				kdayM = PlayerPrefs.GetInt ("kdayMpp");
			} else {
				kdayM = 0;
			}
			// A missing key reads as 0, which the rest of Start treats as a day not yet completed.
			if (PlayerPrefs.HasKey ("kday1pp")) {
				kdayt [1] = PlayerPrefs.GetInt ("kday1pp");
			} else {
				kdayt [1] = 0;
			}
			if (PlayerPrefs.HasKey ("kday2pp")) {
				kdayt [2] = PlayerPrefs.GetInt ("kday2pp");
			} else {
				kdayt [2] = 0;
			}
			if (PlayerPrefs.HasKey ("kday3pp")) {
				kdayt [3] = PlayerPrefs.GetInt ("kday3pp");
			} else {
				kdayt [3] = 0;
			}
			if (PlayerPrefs.HasKey ("kday4pp")) {
				kdayt [4] = PlayerPrefs.GetInt ("kday4pp");
			} else {
				kdayt [4] = 0;
			}
			if (PlayerPrefs.HasKey ("kday5pp")) {
				kdayt [5] = PlayerPrefs.GetInt ("kday5pp");
			} else {
				kdayt [5] = 0;
			}
			if (PlayerPrefs.HasKey ("kday6pp")) {
				kdayt [6] = PlayerPrefs.GetInt ("kday6pp");
			} else {
				kdayt [6] = 0;
			}
			if (PlayerPrefs.HasKey ("kday7pp")) {
				kdayt [7] = PlayerPrefs.GetInt ("kday7pp");
			} else {
				kdayt [7] = 0;
			}
			if (PlayerPrefs.HasKey ("kday8pp")) {
				kdayt [8] = PlayerPrefs.GetInt ("kday8pp");
			} else {
				kdayt [8] = 0;
			}
			if (PlayerPrefs.HasKey ("kday9pp")) {
				kdayt [9] = PlayerPrefs.GetInt ("kday9pp");
			} else {
				kdayt [9] = 0;
			}
			if (PlayerPrefs.HasKey ("kday10pp")) {
				kdayt [10] = PlayerPrefs.GetInt ("kday10pp");
			} else {
				kdayt [10] = 0;
			}
			if (PlayerPrefs.HasKey ("kday11pp")) {
				kdayt [11] = PlayerPrefs.GetInt ("kday11pp");
			} else {
				kdayt [11] = 0;
			}
			if (PlayerPrefs.HasKey ("kday12pp")) {
				kdayt [12] = PlayerPrefs.GetInt ("kday12pp");
			} else {
				kdayt [12] = 0;
			}
			if (PlayerPrefs.HasKey ("kday13pp")) {
				kdayt [13] = PlayerPrefs.GetInt ("kday13pp");
			} else {
				kdayt [13] = 0;
			}
			if (PlayerPrefs.HasKey ("kday14pp")) {
				kdayt [14] = PlayerPrefs.GetInt ("kday14pp");
			} else {
				kdayt [14] = 0;
			}
			if (PlayerPrefs.HasKey ("kday15pp")) {
				kdayt [15] = PlayerPrefs.GetInt ("kday15pp");
			} else {
				kdayt [15] = 0;
			}
			if (PlayerPrefs.HasKey ("kday16pp")) {
				kdayt [16] = PlayerPrefs.GetInt ("kday16pp");
			} else {
				kdayt [16] = 0;
			}
			if (PlayerPrefs.HasKey ("kday17pp")) {
				kdayt [17] = PlayerPrefs.GetInt ("kday17pp");
			} else {
				kdayt [17] = 0;
			}
			if (PlayerPrefs.HasKey ("kday18pp")) {
				kdayt [18] = PlayerPrefs.GetInt ("kday18pp");
			} else {
				kdayt [18] = 0;
			}
			if (PlayerPrefs.HasKey ("kday19pp")) {
				kdayt [19] = PlayerPrefs.GetInt ("kday19pp");
			} else {
				kdayt [19] = 0;
			}
			if (PlayerPrefs.HasKey ("kday20pp")) {
				kdayt [20] = PlayerPrefs.GetInt ("kday20pp");
			} else {
				kdayt [20] = 0;
			}
			if (PlayerPrefs.HasKey ("kday21pp")) {
				kdayt [21] = PlayerPrefs.GetInt ("kday21pp");
			} else {
				kdayt [21] = 0;
			}
			if (PlayerPrefs.HasKey ("kday22pp")) {
				kdayt [22] = PlayerPrefs.GetInt ("kday22pp");
			} else {
				kdayt [22] = 0;
			}
			if (PlayerPrefs.HasKey ("kday23pp")) {
				kdayt [23] = PlayerPrefs.GetInt ("kday23pp");
			} else {
				kdayt [23] = 0;
			}
			if (PlayerPrefs.HasKey ("kday24pp")) {
				kdayt [24] = PlayerPrefs.GetInt ("kday24pp");
			} else {
				kdayt [24] = 0;
			}
			if (PlayerPrefs.HasKey ("kday25pp")) {
				kdayt [25] = PlayerPrefs.GetInt ("kday25pp");
			} else {
				kdayt [25] = 0;
			}
			// The default of 1 means only the first row counts as opened.
			if (PlayerPrefs.HasKey ("openryadpp")) {
				openryad = PlayerPrefs.GetInt ("openryadpp");
			} else {
				openryad = 1;
			}
			// Sum of the 25 stored day scores; kdayt[0] is not read. For example, scores 5, 4 and
			// 3 on days 1 to 3 and none elsewhere give 12, below the first row threshold of 40.
			KolobkiMenu = kdayt [1] + kdayt [2] + kdayt [3] + kdayt [4] + kdayt [5] + kdayt [6] + kdayt [7] + kdayt [8] + kdayt [9] + kdayt [10] + kdayt [11] + kdayt [12] + kdayt [13] + kdayt [14] + kdayt [15] + kdayt [16] + kdayt [17] + kdayt [18] + kdayt [19] + kdayt [20] + kdayt [21] + kdayt [22] + kdayt [23] + kdayt [24] + kdayt [25];
			uikolobkimenu.text = KolobkiMenu.ToString ();
			// The first time the total reaches 40 (openryad still 1), step 2 is saved before the
			// staggered Openryad2 reveal starts, so the reveal runs on one load only. Later loads
			// take the else branch and open days 6 to 10 at once. For a total of 95 with openryad
			// 1, this block saves 2 and animates row 2. The local openryad stays 1, so the 90
			// block takes its else branch and opens row 3 without animation, and Openryad3 plays
			// on the next load.
			if (KolobkiMenu >= 40) {
				if (openryad == 1) {
					PlayerPrefs.SetInt ("openryadpp", 2);
					PlayerPrefs.Save ();
					StartCoroutine (Openryad2 ());
				} else {
					scriptdayn [6].enabled = true;
					sp_lockdaynBig [6].SetActive (false);
					sp_lockdaynBig [7].SetActive (false);
					sp_lockdaynBig [8].SetActive (false);
					sp_lockdaynBig [9].SetActive (false);
					sp_lockdaynBig [10].SetActive (false);
					Colordayn [6].color = Color.white;
					Colordayn [7].color = Color.white;
					Colordayn [8].color = Color.white;
					Colordayn [9].color = Color.white;
					Colordayn [10].color = Color.white;
					sps_number_nagrada [6].SetActive (true);
					sps_number_nagrada [7].SetActive (true);
					sps_number_nagrada [8].SetActive (true);
					sps_number_nagrada [9].SetActive (true);
					sps_number_nagrada [10].SetActive (true);
					sp_lockdayn [7].SetActive (true);
					sp_lockdayn [8].SetActive (true);
					sp_lockdayn [9].SetActive (true);
					sp_lockdayn [10].SetActive (true);
				}
			}
			// Same pattern for days 11 to 15 at a total of 90, with the saved step going from 2 to
			// 3.
			if (KolobkiMenu >= 90) {
				if (openryad == 2) {
					PlayerPrefs.SetInt ("openryadpp", 3);
					PlayerPrefs.Save ();
					StartCoroutine (Openryad3 ());
				} else {
					scriptdayn [11].enabled = true;
					sp_lockdaynBig [11].SetActive (false);
					sp_lockdaynBig [12].SetActive (false);
					sp_lockdaynBig [13].SetActive (false);
					sp_lockdaynBig [14].SetActive (false);
					sp_lockdaynBig [15].SetActive (false);
					Colordayn [11].color = Color.white;
					Colordayn [12].color = Color.white;
					Colordayn [13].color = Color.white;
					Colordayn [14].color = Color.white;
					Colordayn [15].color = Color.white;
					sps_number_nagrada [11].SetActive (true);
					sps_number_nagrada [12].SetActive (true);
					sps_number_nagrada [13].SetActive (true);
					sps_number_nagrada [14].SetActive (true);
					sps_number_nagrada [15].SetActive (true);
					sp_lockdayn [12].SetActive (true);
					sp_lockdayn [13].SetActive (true);
					sp_lockdayn [14].SetActive (true);
					sp_lockdayn [15].SetActive (true);
				}
			}
			// Same pattern for days 16 to 20 at 150, with the step going from 3 to 4.
			if (KolobkiMenu >= 150) {
				if (openryad == 3) {
					PlayerPrefs.SetInt ("openryadpp", 4);
					PlayerPrefs.Save ();
					StartCoroutine (Openryad4 ());
				} else {
					scriptdayn [16].enabled = true;
					sp_lockdaynBig [16].SetActive (false);
					sp_lockdaynBig [17].SetActive (false);
					sp_lockdaynBig [18].SetActive (false);
					sp_lockdaynBig [19].SetActive (false);
					sp_lockdaynBig [20].SetActive (false);
					Colordayn [16].color = Color.white;
					Colordayn [17].color = Color.white;
					Colordayn [18].color = Color.white;
					Colordayn [19].color = Color.white;
					Colordayn [20].color = Color.white;
					sps_number_nagrada [16].SetActive (true);
					sps_number_nagrada [17].SetActive (true);
					sps_number_nagrada [18].SetActive (true);
					sps_number_nagrada [19].SetActive (true);
					sps_number_nagrada [20].SetActive (true);
					sp_lockdayn [17].SetActive (true);
					sp_lockdayn [18].SetActive (true);
					sp_lockdayn [19].SetActive (true);
					sp_lockdayn [20].SetActive (true);
				}
			}
			// Same pattern for days 21 to 25 at 220, with the step going from 4 to 5.
			if (KolobkiMenu >= 220) {
				if (openryad == 4) {
					PlayerPrefs.SetInt ("openryadpp", 5);
					PlayerPrefs.Save ();
					StartCoroutine (Openryad5 ());
				} else {
					scriptdayn [21].enabled = true;
					sp_lockdaynBig [21].SetActive (false);
					sp_lockdaynBig [22].SetActive (false);
					sp_lockdaynBig [23].SetActive (false);
					sp_lockdaynBig [24].SetActive (false);
					sp_lockdaynBig [25].SetActive (false);
					Colordayn [21].color = Color.white;
					Colordayn [22].color = Color.white;
					Colordayn [23].color = Color.white;
					Colordayn [24].color = Color.white;
					Colordayn [25].color = Color.white;
					sps_number_nagrada [21].SetActive (true);
					sps_number_nagrada [22].SetActive (true);
					sps_number_nagrada [23].SetActive (true);
					sps_number_nagrada [24].SetActive (true);
					sps_number_nagrada [25].SetActive (true);
					sp_lockdayn [22].SetActive (true);
					sp_lockdayn [23].SetActive (true);
					sp_lockdayn [24].SetActive (true);
					sp_lockdayn [25].SetActive (true);
				}
			}
			// Cup display. The bands share their edges, so at exactly 300, 350 or 400 two blocks
			// run and the later one decides the colours. At 300, this block first blacks out
			// everything, then the next block lights bronze.
			if (KolobkiMenu <= 300) {
				bronze_cup.color = Color.black;
				bcup_label.color = Color.black;
				bcup_kolobok.color = Color.black;
				silver_cup.color = Color.black;
				scup_label.color = Color.black;
				scup_kolobok.color = Color.black;
				gold_cup.color = Color.black;
				gcup_label.color = Color.black;
				gcup_kolobok.color = Color.black;
				label300.color = Color.black;
				kolobok300.color = Color.black;
			}
			// From 300 to 350, bronze is lit. If no cup has been celebrated yet, panel_wonall is
			// pointed at the bronze panel, Wonall is started, and playwin is saved as 1 so the
			// panel shows only once.
			if (KolobkiMenu >= 300 && KolobkiMenu <= 350) {
				if (playwin == 0) {
					panel_wonall = panel_wonall_bronze;
					StartCoroutine (Wonall ());
					PlayerPrefs.SetInt ("playwinpp", 1);
					PlayerPrefs.Save ();
					playwin = 1;
				}
				bronze_cup.color = Color.white;
				bcup_label.color = label_color;
				bcup_kolobok.color = Color.white;
				label300.color = label_color;
				kolobok300.color = Color.white;
				silver_cup.color = Color.black;
				scup_label.color = Color.black;
				scup_kolobok.color = Color.black;
				gold_cup.color = Color.black;
				gcup_label.color = Color.black;
				gcup_kolobok.color = Color.black;
			}
			// From 350 to 400, silver is added. Wonall reads panel_wonall only after its 3 s wait.
			// With a total of exactly 350 and playwin 0, bronze and silver both start on one load,
			// and both coroutines show the silver panel.
			if (KolobkiMenu >= 350 && KolobkiMenu <= 400) {
				if (playwin == 1) {
					panel_wonall = panel_wonall_silver;
					StartCoroutine (Wonall ());
					PlayerPrefs.SetInt ("playwinpp", 2);
					PlayerPrefs.Save ();
					playwin = 2;
				}
				bronze_cup.color = Color.white;
				bcup_label.color = label_color;
				bcup_kolobok.color = Color.white;
				label300.color = label_color;
				kolobok300.color = Color.white;
				silver_cup.color = Color.white;
				scup_label.color = label_color;
				scup_kolobok.color = Color.white;
				gold_cup.color = Color.black;
				gcup_label.color = Color.black;
				gcup_kolobok.color = Color.black;
			}
			// At 400 and above, all three cups are lit; the gold panel is started only when
			// playwin is 2.
			if (KolobkiMenu >= 400) {
				if (playwin == 2) {
					panel_wonall = panel_wonall_gold;
					StartCoroutine (Wonall ());
					PlayerPrefs.SetInt ("playwinpp", 3);
					PlayerPrefs.Save ();
					playwin = 3;
				}
				bronze_cup.color = Color.white;
				bcup_label.color = label_color;
				bcup_kolobok.color = Color.white;
				label300.color = label_color;
				kolobok300.color = Color.white;
				silver_cup.color = Color.white;
				scup_label.color = label_color;
				scup_kolobok.color = Color.white;
				gold_cup.color = Color.white;
				gcup_label.color = label_color;
				gcup_kolobok.color = Color.white;
			}
			// Day 1 with no score disables day 2's button and shows its lock. This is the only day
			// with an explicit no-score branch; the other days simply skip their block.
			if (kdayt [1] == 0) {
				Debug.Log ("kday=0");
				scriptdayn [2].enabled = false;
				sp_lockdayn [2].SetActive (true);
				total_dayn [1].SetActive (false);
			}
			// Days 1 to 25 follow one pattern: a nonzero score for day k either plays the reveal
			// (when onanimation equals k) or shows the finished state at once. In the static
			// branch, day k+1's button is enabled and its small lock hidden, except after days 5,
			// 10, 15, 20 and 25, whose next day is opened by the row totals above.
			if (kdayt [1] != 0) {
				// The shared fields are pointed at day 1's objects and at day 2's button and lock
				// before StartCoroutine, because Proiden reads them instead of parameters and runs
				// up to its first yield at once. watchrecipe 1 makes it open the first recipe
				// afterwards; both prefs flags are cleared so the reveal plays once.
				if (onanimation == 1) {
					b = 1;
					scriptday = scriptdayn [2];
					sp_lockday = sp_lockdayn [2];
					total_day = total_dayn [1];
					labelday = labeldayn [1];
					kday = kdayt [1];
					Colorday = Colordayn [1];
					watchrecipe = 1;
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					// Finished state without animation: next day playable, day tinted, score
					// shown. If ksbanimation names this day, Bolshe also animates the label from
					// kdayM to the stored value.
					Debug.Log ("else !=0");
					scriptdayn [2].enabled = true;
					sp_lockdayn [2].SetActive (false);
					Colordayn [1].color = proiden_color;
					total_dayn [1].SetActive (true);
					labeldayn [1].text = kdayt [1].ToString ();
					if (ksbanimation == 1) {
						b = 1;
						labelday = labeldayn [1];
						kday = kdayt [1];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			// Day 2 repeats the pattern with day 3 as its next day and no recipe.
			if (kdayt [2] != 0) {
				if (onanimation == 2) {
					b = 2;
					scriptday = scriptdayn [3];
					sp_lockday = sp_lockdayn [3];
					total_day = total_dayn [2];
					labelday = labeldayn [2];
					kday = kdayt [2];
					Colorday = Colordayn [2];
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [3].enabled = true;
					sp_lockdayn [3].SetActive (false);
					Colordayn [2].color = proiden_color;
					total_dayn [2].SetActive (true);
					labeldayn [2].text = kdayt [2].ToString ();
					if (ksbanimation == 2) {
						b = 2;
						labelday = labeldayn [2];
						kday = kdayt [2];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			// Day 3: day 4 is its next day, and recipe 2 opens after the reveal.
			if (kdayt [3] != 0) {
				if (onanimation == 3) {
					b = 3;
					scriptday = scriptdayn [4];
					sp_lockday = sp_lockdayn [4];
					total_day = total_dayn [3];
					labelday = labeldayn [3];
					kday = kdayt [3];
					Colorday = Colordayn [3];
					watchrecipe = 2;
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [4].enabled = true;
					sp_lockdayn [4].SetActive (false);
					Colordayn [3].color = proiden_color;
					total_dayn [3].SetActive (true);
					labeldayn [3].text = kdayt [3].ToString ();
					if (ksbanimation == 3) {
						b = 3;
						labelday = labeldayn [3];
						kday = kdayt [3];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			if (kdayt [4] != 0) {
				if (onanimation == 4) {
					b = 4;
					scriptday = scriptdayn [5];
					sp_lockday = sp_lockdayn [5];
					total_day = total_dayn [4];
					labelday = labeldayn [4];
					kday = kdayt [4];
					Colorday = Colordayn [4];
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [5].enabled = true;
					sp_lockdayn [5].SetActive (false);
					Colordayn [4].color = proiden_color;
					total_dayn [4].SetActive (true);
					labeldayn [4].text = kdayt [4].ToString ();
					if (ksbanimation == 4) {
						b = 4;
						labelday = labeldayn [4];
						kday = kdayt [4];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			// Day 5 ends the first row, so the static branch does not touch day 6, which Start
			// opens through the 40-total logic.
			if (kdayt [5] != 0) {
				if (onanimation == 5) {
					b = 5;
					scriptday = scriptdayn [2];
					sp_lockday = sp_lockdayn [2];
					total_day = total_dayn [5];
					labelday = labeldayn [5];
					kday = kdayt [5];
					Colorday = Colordayn [5];
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					Colordayn [5].color = proiden_color;
					total_dayn [5].SetActive (true);
					labeldayn [5].text = kdayt [5].ToString ();
					if (ksbanimation == 5) {
						b = 5;
						labelday = labeldayn [5];
						kday = kdayt [5];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			// Day 6 starts the second row: day 7 is its next day, and recipe 3 follows its reveal.
			if (kdayt [6] != 0) {
				if (onanimation == 6) {
					b = 6;
					scriptday = scriptdayn [7];
					sp_lockday = sp_lockdayn [7];
					total_day = total_dayn [6];
					labelday = labeldayn [6];
					kday = kdayt [6];
					Colorday = Colordayn [6];
					watchrecipe = 3;
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [7].enabled = true;
					sp_lockdayn [7].SetActive (false);
					Colordayn [6].color = proiden_color;
					total_dayn [6].SetActive (true);
					labeldayn [6].text = kdayt [6].ToString ();
					if (ksbanimation == 6) {
						b = 6;
						labelday = labeldayn [6];
						kday = kdayt [6];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			if (kdayt [7] != 0) {
				if (onanimation == 7) {
					b = 7;
					scriptday = scriptdayn [8];
					sp_lockday = sp_lockdayn [8];
					total_day = total_dayn [7];
					labelday = labeldayn [7];
					kday = kdayt [7];
					Colorday = Colordayn [7];
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [8].enabled = true;
					sp_lockdayn [8].SetActive (false);
					Colordayn [7].color = proiden_color;
					total_dayn [7].SetActive (true);
					labeldayn [7].text = kdayt [7].ToString ();
					if (ksbanimation == 7) {
						b = 7;
						labelday = labeldayn [7];
						kday = kdayt [7];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			// Day 8: day 9 is its next day, and recipe 4 follows the reveal.
			if (kdayt [8] != 0) {
				if (onanimation == 8) {
					b = 8;
					scriptday = scriptdayn [9];
					sp_lockday = sp_lockdayn [9];
					total_day = total_dayn [8];
					labelday = labeldayn [8];
					kday = kdayt [8];
					Colorday = Colordayn [8];
					watchrecipe = 4;
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [9].enabled = true;
					sp_lockdayn [9].SetActive (false);
					Colordayn [8].color = proiden_color;
					total_dayn [8].SetActive (true);
					labeldayn [8].text = kdayt [8].ToString ();
					if (ksbanimation == 8) {
						b = 8;
						labelday = labeldayn [8];
						kday = kdayt [8];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			if (kdayt [9] != 0) {
				if (onanimation == 9) {
					b = 9;
					scriptday = scriptdayn [10];
					sp_lockday = sp_lockdayn [10];
					total_day = total_dayn [9];
					labelday = labeldayn [9];
					kday = kdayt [9];
					Colorday = Colordayn [9];
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [10].enabled = true;
					sp_lockdayn [10].SetActive (false);
					Colordayn [9].color = proiden_color;
					total_dayn [9].SetActive (true);
					labeldayn [9].text = kdayt [9].ToString ();
					if (ksbanimation == 9) {
						b = 9;
						labelday = labeldayn [9];
						kday = kdayt [9];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			// Day 10 ends the second row; day 11 is opened by the 90-total logic.
			if (kdayt [10] != 0) {
				if (onanimation == 10) {
					b = 10;
					scriptday = scriptdayn [2];
					sp_lockday = sp_lockdayn [2];
					total_day = total_dayn [10];
					labelday = labeldayn [10];
					kday = kdayt [10];
					Colorday = Colordayn [10];
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					Colordayn [10].color = proiden_color;
					total_dayn [10].SetActive (true);
					labeldayn [10].text = kdayt [10].ToString ();
					if (ksbanimation == 10) {
						b = 10;
						labelday = labeldayn [10];
						kday = kdayt [10];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			// Day 11 starts the third row: day 12 is its next day, and recipe 5 follows its
			// reveal.
			if (kdayt [11] != 0) {
				if (onanimation == 11) {
					b = 11;
					scriptday = scriptdayn [12];
					sp_lockday = sp_lockdayn [12];
					total_day = total_dayn [11];
					labelday = labeldayn [11];
					kday = kdayt [11];
					Colorday = Colordayn [11];
					watchrecipe = 5;
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [12].enabled = true;
					sp_lockdayn [12].SetActive (false);
					Colordayn [11].color = proiden_color;
					total_dayn [11].SetActive (true);
					labeldayn [11].text = kdayt [11].ToString ();
					if (ksbanimation == 11) {
						b = 11;
						labelday = labeldayn [11];
						kday = kdayt [11];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			if (kdayt [12] != 0) {
				if (onanimation == 12) {
					b = 12;
					scriptday = scriptdayn [13];
					sp_lockday = sp_lockdayn [13];
					total_day = total_dayn [12];
					labelday = labeldayn [12];
					kday = kdayt [12];
					Colorday = Colordayn [12];
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [13].enabled = true;
					sp_lockdayn [13].SetActive (false);
					Colordayn [12].color = proiden_color;
					total_dayn [12].SetActive (true);
					labeldayn [12].text = kdayt [12].ToString ();
					if (ksbanimation == 12) {
						b = 12;
						labelday = labeldayn [12];
						kday = kdayt [12];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			// Day 13: day 14 is its next day, and recipe 6 follows the reveal.
			if (kdayt [13] != 0) {
				if (onanimation == 13) {
					b = 13;
					scriptday = scriptdayn [14];
					sp_lockday = sp_lockdayn [14];
					total_day = total_dayn [13];
					labelday = labeldayn [13];
					kday = kdayt [13];
					Colorday = Colordayn [13];
					watchrecipe = 6;
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [14].enabled = true;
					sp_lockdayn [14].SetActive (false);
					Colordayn [13].color = proiden_color;
					total_dayn [13].SetActive (true);
					labeldayn [13].text = kdayt [13].ToString ();
					if (ksbanimation == 13) {
						b = 13;
						labelday = labeldayn [13];
						kday = kdayt [13];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			if (kdayt [14] != 0) {
				if (onanimation == 14) {
					b = 14;
					scriptday = scriptdayn [15];
					sp_lockday = sp_lockdayn [15];
					total_day = total_dayn [14];
					labelday = labeldayn [14];
					kday = kdayt [14];
					Colorday = Colordayn [14];
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [15].enabled = true;
					sp_lockdayn [15].SetActive (false);
					Colordayn [14].color = proiden_color;
					total_dayn [14].SetActive (true);
					labeldayn [14].text = kdayt [14].ToString ();
					if (ksbanimation == 14) {
						b = 14;
						labelday = labeldayn [14];
						kday = kdayt [14];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			// Day 15 ends the third row; day 16 is opened by the 150-total logic.
			if (kdayt [15] != 0) {
				if (onanimation == 15) {
					b = 15;
					scriptday = scriptdayn [2];
					sp_lockday = sp_lockdayn [2];
					total_day = total_dayn [15];
					labelday = labeldayn [15];
					kday = kdayt [15];
					Colorday = Colordayn [15];
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					Colordayn [15].color = proiden_color;
					total_dayn [15].SetActive (true);
					labeldayn [15].text = kdayt [15].ToString ();
					if (ksbanimation == 15) {
						b = 15;
						labelday = labeldayn [15];
						kday = kdayt [15];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			// Day 16 starts the fourth row: day 17 is its next day, and recipe 7 follows its
			// reveal.
			if (kdayt [16] != 0) {
				if (onanimation == 16) {
					b = 16;
					scriptday = scriptdayn [17];
					sp_lockday = sp_lockdayn [17];
					total_day = total_dayn [16];
					labelday = labeldayn [16];
					kday = kdayt [16];
					Colorday = Colordayn [16];
					watchrecipe = 7;
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [17].enabled = true;
					sp_lockdayn [17].SetActive (false);
					Colordayn [16].color = proiden_color;
					total_dayn [16].SetActive (true);
					labeldayn [16].text = kdayt [16].ToString ();
					if (ksbanimation == 16) {
						b = 16;
						labelday = labeldayn [16];
						kday = kdayt [16];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			if (kdayt [17] != 0) {
				if (onanimation == 17) {
					b = 17;
					scriptday = scriptdayn [18];
					sp_lockday = sp_lockdayn [18];
					total_day = total_dayn [17];
					labelday = labeldayn [17];
					kday = kdayt [17];
					Colorday = Colordayn [17];
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [18].enabled = true;
					sp_lockdayn [18].SetActive (false);
					Colordayn [17].color = proiden_color;
					total_dayn [17].SetActive (true);
					labeldayn [17].text = kdayt [17].ToString ();
					if (ksbanimation == 17) {
						b = 17;
						labelday = labeldayn [17];
						kday = kdayt [17];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			if (kdayt [18] != 0) {
				if (onanimation == 18) {
					b = 18;
					scriptday = scriptdayn [19];
					sp_lockday = sp_lockdayn [19];
					total_day = total_dayn [18];
					labelday = labeldayn [18];
					kday = kdayt [18];
					Colorday = Colordayn [18];
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [19].enabled = true;
					sp_lockdayn [19].SetActive (false);
					Colordayn [18].color = proiden_color;
					total_dayn [18].SetActive (true);
					labeldayn [18].text = kdayt [18].ToString ();
					if (ksbanimation == 18) {
						b = 18;
						labelday = labeldayn [18];
						kday = kdayt [18];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			if (kdayt [19] != 0) {
				if (onanimation == 19) {
					b = 19;
					scriptday = scriptdayn [20];
					sp_lockday = sp_lockdayn [20];
					total_day = total_dayn [19];
					labelday = labeldayn [19];
					kday = kdayt [19];
					Colorday = Colordayn [19];
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [20].enabled = true;
					sp_lockdayn [20].SetActive (false);
					Colordayn [19].color = proiden_color;
					total_dayn [19].SetActive (true);
					labeldayn [19].text = kdayt [19].ToString ();
					if (ksbanimation == 19) {
						b = 19;
						labelday = labeldayn [19];
						kday = kdayt [19];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			// Day 20 ends the fourth row; day 21 is opened by the 220-total logic.
			if (kdayt [20] != 0) {
				if (onanimation == 20) {
					b = 20;
					scriptday = scriptdayn [2];
					sp_lockday = sp_lockdayn [2];
					total_day = total_dayn [20];
					labelday = labeldayn [20];
					kday = kdayt [20];
					Colorday = Colordayn [20];
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					Colordayn [20].color = proiden_color;
					total_dayn [20].SetActive (true);
					labeldayn [20].text = kdayt [20].ToString ();
					if (ksbanimation == 20) {
						b = 20;
						labelday = labeldayn [20];
						kday = kdayt [20];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			// Day 21 starts the last row: day 22 is its next day, and recipe 8 follows its reveal.
			if (kdayt [21] != 0) {
				if (onanimation == 21) {
					b = 21;
					scriptday = scriptdayn [22];
					sp_lockday = sp_lockdayn [22];
					total_day = total_dayn [21];
					labelday = labeldayn [21];
					kday = kdayt [21];
					Colorday = Colordayn [21];
					watchrecipe = 8;
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [22].enabled = true;
					sp_lockdayn [22].SetActive (false);
					Colordayn [21].color = proiden_color;
					total_dayn [21].SetActive (true);
					labeldayn [21].text = kdayt [21].ToString ();
					if (ksbanimation == 21) {
						b = 21;
						labelday = labeldayn [21];
						kday = kdayt [21];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			if (kdayt [22] != 0) {
				if (onanimation == 22) {
					b = 22;
					scriptday = scriptdayn [23];
					sp_lockday = sp_lockdayn [23];
					total_day = total_dayn [22];
					labelday = labeldayn [22];
					kday = kdayt [22];
					Colorday = Colordayn [22];
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [23].enabled = true;
					sp_lockdayn [23].SetActive (false);
					Colordayn [22].color = proiden_color;
					total_dayn [22].SetActive (true);
					labeldayn [22].text = kdayt [22].ToString ();
					if (ksbanimation == 22) {
						b = 22;
						labelday = labeldayn [22];
						kday = kdayt [22];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			if (kdayt [23] != 0) {
				if (onanimation == 23) {
					b = 23;
					scriptday = scriptdayn [24];
					sp_lockday = sp_lockdayn [24];
					total_day = total_dayn [23];
					labelday = labeldayn [23];
					kday = kdayt [23];
					Colorday = Colordayn [23];
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [24].enabled = true;
					sp_lockdayn [24].SetActive (false);
					Colordayn [23].color = proiden_color;
					total_dayn [23].SetActive (true);
					labeldayn [23].text = kdayt [23].ToString ();
					if (ksbanimation == 23) {
						b = 23;
						labelday = labeldayn [23];
						kday = kdayt [23];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			if (kdayt [24] != 0) {
				if (onanimation == 24) {
					b = 24;
					scriptday = scriptdayn [25];
					sp_lockday = sp_lockdayn [25];
					total_day = total_dayn [24];
					labelday = labeldayn [24];
					kday = kdayt [24];
					Colorday = Colordayn [24];
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					scriptdayn [25].enabled = true;
					sp_lockdayn [25].SetActive (false);
					Colordayn [24].color = proiden_color;
					total_dayn [24].SetActive (true);
					labeldayn [24].text = kdayt [24].ToString ();
					if (ksbanimation == 24) {
						b = 24;
						labelday = labeldayn [24];
						kday = kdayt [24];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
			// Day 25 is the last day, so the static branch unlocks nothing after it.
			if (kdayt [25] != 0) {
				if (onanimation == 25) {
					b = 25;
					scriptday = scriptdayn [2];
					sp_lockday = sp_lockdayn [2];
					total_day = total_dayn [25];
					labelday = labeldayn [25];
					kday = kdayt [25];
					Colorday = Colordayn [25];
					StartCoroutine (Proiden ());
					onanimation = 0;
					PlayerPrefs.SetInt ("onanimationpp", 0);
					ksbanimation = 0;
					PlayerPrefs.SetInt ("ksbanimationpp", 0);
					PlayerPrefs.Save ();
				} else {
					Colordayn [25].color = proiden_color;
					total_dayn [25].SetActive (true);
					labeldayn [25].text = kdayt [25].ToString ();
					if (ksbanimation == 25) {
						b = 25;
						labelday = labeldayn [25];
						kday = kdayt [25];
						StartCoroutine (Bolshe ());
						ksbanimation = 0;
						PlayerPrefs.SetInt ("ksbanimationpp", 0);
						PlayerPrefs.Save ();
					}
				}
			}
		}
		// DayN scene: keep the day's stored score from before this play so Won can tell a first
		// completion (kday0 0) from a replay, and clear sbolshe for this attempt.
		if (Application.loadedLevelName == "Day1") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday1pp")) {
				kday0 = PlayerPrefs.GetInt ("kday1pp");
			} else {
				kday0 = 0;
			}
		}
		// Days 2 to 25 repeat this with their own key; a scene name that matches none of them
		// leaves kday0 at its Inspector value.
		if (Application.loadedLevelName == "Day2") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday2pp")) {
				kday0 = PlayerPrefs.GetInt ("kday2pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day3") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday3pp")) {
				kday0 = PlayerPrefs.GetInt ("kday3pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day4") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday4pp")) {
				kday0 = PlayerPrefs.GetInt ("kday4pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day5") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday5pp")) {
				kday0 = PlayerPrefs.GetInt ("kday5pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day6") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday6pp")) {
				kday0 = PlayerPrefs.GetInt ("kday6pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day7") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday7pp")) {
				kday0 = PlayerPrefs.GetInt ("kday7pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day8") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday8pp")) {
				kday0 = PlayerPrefs.GetInt ("kday8pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day9") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday9pp")) {
				kday0 = PlayerPrefs.GetInt ("kday9pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day10") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday10pp")) {
				kday0 = PlayerPrefs.GetInt ("kday10pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day11") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday11pp")) {
				kday0 = PlayerPrefs.GetInt ("kday11pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day12") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday12pp")) {
				kday0 = PlayerPrefs.GetInt ("kday12pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day13") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday13pp")) {
				kday0 = PlayerPrefs.GetInt ("kday13pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day14") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday14pp")) {
				kday0 = PlayerPrefs.GetInt ("kday14pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day15") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday15pp")) {
				kday0 = PlayerPrefs.GetInt ("kday15pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day16") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday16pp")) {
				kday0 = PlayerPrefs.GetInt ("kday16pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day17") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday17pp")) {
				kday0 = PlayerPrefs.GetInt ("kday17pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day18") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday18pp")) {
				kday0 = PlayerPrefs.GetInt ("kday18pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day19") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday19pp")) {
				kday0 = PlayerPrefs.GetInt ("kday19pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day20") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday20pp")) {
				kday0 = PlayerPrefs.GetInt ("kday20pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day21") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday21pp")) {
				kday0 = PlayerPrefs.GetInt ("kday21pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day22") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday22pp")) {
				kday0 = PlayerPrefs.GetInt ("kday22pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day23") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday23pp")) {
				kday0 = PlayerPrefs.GetInt ("kday23pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day24") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday24pp")) {
				kday0 = PlayerPrefs.GetInt ("kday24pp");
			} else {
				kday0 = 0;
			}
		}
		if (Application.loadedLevelName == "Day25") {
			sbolshe = false;
			if (PlayerPrefs.HasKey ("kday25pp")) {
				kday0 = PlayerPrefs.GetInt ("kday25pp");
			} else {
				kday0 = 0;
			}
		}
	}

	void Update ()
	{
	}

	/// <summary>
	/// Day1 to Day26 each load the scene with the same name.
	/// </summary>
	void Day1 ()
	{
		Application.LoadLevel ("Day1");
	}
	
	void Day2 ()
	{
		Application.LoadLevel ("Day2");
	}
	
	void Day3 ()
	{
		Application.LoadLevel ("Day3");
	}
	
	void Day4 ()
	{
		Application.LoadLevel ("Day4");
	}
	
	void Day5 ()
	{
		Application.LoadLevel ("Day5");
	}
	
	void Day6 ()
	{
		Application.LoadLevel ("Day6");
	}
	
	void Day7 ()
	{
		Application.LoadLevel ("Day7");
	}
	
	void Day8 ()
	{
		Application.LoadLevel ("Day8");
	}
	
	void Day9 ()
	{
		Application.LoadLevel ("Day9");
	}
	
	void Day10 ()
	{
		Application.LoadLevel ("Day10");
	}
	
	void Day11 ()
	{
		Application.LoadLevel ("Day11");
	}
	
	void Day12 ()
	{
		Application.LoadLevel ("Day12");
	}
	
	void Day13 ()
	{
		Application.LoadLevel ("Day13");
	}
	
	void Day14 ()
	{
		Application.LoadLevel ("Day14");
	}
	
	void Day15 ()
	{
		Application.LoadLevel ("Day15");
	}
	
	void Day16 ()
	{
		Application.LoadLevel ("Day16");
	}
	
	void Day17 ()
	{
		Application.LoadLevel ("Day17");
	}
	
	void Day18 ()
	{
		Application.LoadLevel ("Day18");
	}
	
	void Day19 ()
	{
		Application.LoadLevel ("Day19");
	}
	
	void Day20 ()
	{
		Application.LoadLevel ("Day20");
	}
	
	void Day21 ()
	{
		Application.LoadLevel ("Day21");
	}
	
	void Day22 ()
	{
		Application.LoadLevel ("Day22");
	}
	
	void Day23 ()
	{
		Application.LoadLevel ("Day23");
	}
	
	void Day24 ()
	{
		Application.LoadLevel ("Day24");
	}
	
	void Day25 ()
	{
		Application.LoadLevel ("Day25");
	}
	
	void Day26 ()
	{
		Application.LoadLevel ("Day26");
	}

	/// <summary>
	/// Loads Menu without writing loadfromgamepp, so Start there uses the stored value, which it
	/// resets to 0 after each return it handles.
	/// </summary>
	void InMenu ()
	{
		Application.LoadLevel ("Menu");
	}
	
	void InMenuFromGame ()
	{
		// Value 1 makes Menu open the day list at step 0; saved before the scene change so Menu's
		// Start reads it.
		PlayerPrefs.SetInt ("loadfromgamepp", 1);
		PlayerPrefs.Save ();
		Application.LoadLevel ("Menu");
	}
	
	void InMenuFromGameAdv ()
	{
		// Same return as InMenuFromGame, then requests a full-screen ad through ShowAdv.
		PlayerPrefs.SetInt ("loadfromgamepp", 1);
		PlayerPrefs.Save ();
		Application.LoadLevel ("Menu");
		ShowAdv ();
	}
	
	void InMenuFromGame2r ()
	{
		// Value 2: Menu ends at step 1, with the panel at y 185.
		PlayerPrefs.SetInt ("loadfromgamepp", 2);
		PlayerPrefs.Save ();
		Application.LoadLevel ("Menu");
	}
	
	void InMenuFromGameAdv2r ()
	{
		PlayerPrefs.SetInt ("loadfromgamepp", 2);
		PlayerPrefs.Save ();
		Application.LoadLevel ("Menu");
		ShowAdv ();
	}
	
	void InMenuFromGame3r ()
	{
		// Value 3: Menu ends at step 2, y 365.
		PlayerPrefs.SetInt ("loadfromgamepp", 3);
		PlayerPrefs.Save ();
		Application.LoadLevel ("Menu");
	}
	
	void InMenuFromGameAdv3r ()
	{
		PlayerPrefs.SetInt ("loadfromgamepp", 3);
		PlayerPrefs.Save ();
		Application.LoadLevel ("Menu");
		ShowAdv ();
	}
	
	void InMenuFromGame4r ()
	{
		// Value 4: Menu ends at step 3, y 545.
		PlayerPrefs.SetInt ("loadfromgamepp", 4);
		PlayerPrefs.Save ();
		Application.LoadLevel ("Menu");
	}
	
	void InMenuFromGameAdv4r ()
	{
		PlayerPrefs.SetInt ("loadfromgamepp", 4);
		PlayerPrefs.Save ();
		Application.LoadLevel ("Menu");
		ShowAdv ();
	}
	
	void InMenuFromGame5r ()
	{
		// Value 5: Menu ends at step 4, y 725, the last step.
		PlayerPrefs.SetInt ("loadfromgamepp", 5);
		PlayerPrefs.Save ();
		Application.LoadLevel ("Menu");
	}
	
	void InMenuFromGameAdv5r ()
	{
		PlayerPrefs.SetInt ("loadfromgamepp", 5);
		PlayerPrefs.Save ();
		Application.LoadLevel ("Menu");
		ShowAdv ();
	}

	void ShowAdv ()
	{
		// The two ad types are OR-ed, so Appodeal may show either an interstitial or a video.
		AppodealAds.Unity.Api.Appodeal.show (AppodealAds.Unity.Api.Appodeal.INTERSTITIAL | AppodealAds.Unity.Api.Appodeal.VIDEO);
	}

	void OnExit ()
	{
		Application.Quit ();
	}

	void OnNewFeeding ()
	{
		// Switches from the main menu to the day list and shows the banner; BackFeeding reverses
		// each of these changes and hides the banner.
		panel_menu.SetActive (false);
		panel_levels.SetActive (true);
		panel_social.SetActive (false);
		button_help.SetActive (true);
		button_dawn.SetActive (true);
		button_home.SetActive (true);
		AppodealAds.Unity.Api.Appodeal.show (AppodealAds.Unity.Api.Appodeal.BANNER_BOTTOM);
	}
	
	void BackFeeding ()
	{
		panel_menu.SetActive (true);
		panel_levels.SetActive (false);
		panel_social.SetActive (true);
		button_help.SetActive (false);
		button_dawn.SetActive (false);
		button_home.SetActive (false);
		AppodealAds.Unity.Api.Appodeal.hide (AppodealAds.Unity.Api.Appodeal.BANNER);
	}
	
	void InPrefsMenu ()
	{
		// Opens the settings panel from the main menu; InReallyMenu swaps it for panel_really, and
		// BackInPrefsMenu returns to the main menu.
		panel_menu.SetActive (false);
		panel_prefsinmenu.SetActive (true);
		panel_really.SetActive (false);
	}
	
	void InReallyMenu ()
	{
		panel_really.SetActive (true);
		panel_prefsinmenu.SetActive (false);
	}
	
	void BackInPrefsMenu ()
	{
		panel_menu.SetActive (true);
		panel_prefsinmenu.SetActive (false);
	}

	void WatchRecipes ()
	{
		// Covers the day list with the recipe screen and hides navigation. bh records whether home
		// was showing (DayDawn shows it at step 0, DayUp hides it), so ExitWatchRecipes can
		// restore the right button.
		panel_levels.SetActive (false);
		panel_recipes.SetActive (true);
		panel_smile_dovol.SetActive (false);
		button_help.SetActive (false);
		button_dawn.SetActive (false);
		if (button_home.activeInHierarchy) {
			bh = true;
		}
		button_home.SetActive (false);
		button_up.SetActive (false);
	}
	
	void WatchDemoRecipes ()
	{
		// Like WatchRecipes, but shows the demo panel in place of the grid, starts the WatcherDemo
		// animator, and swaps the close button for the demo's own.
		panel_levels.SetActive (false);
		panel_recipes.SetActive (true);
		panel_Demo_recipe.SetActive (true);
		panel_grid_recipes.SetActive (false);
		panel_smile_dovol.SetActive (false);
		WatcherDemo.enabled = true;
		buttonx.SetActive (false);
		buttonxfromDemo.SetActive (true);
		button_help.SetActive (false);
		button_dawn.SetActive (false);
		if (button_home.activeInHierarchy) {
			bh = true;
		}
		button_home.SetActive (false);
		button_up.SetActive (false);
	}
	
	void ExitWatchDemoRecipes ()
	{
		// Leaves the demo but stays in the recipe screen: the grid and the normal close button
		// return and the animator stops. bh is not touched here, so the value stored by
		// WatchDemoRecipes is the one ExitWatchRecipes uses later.
		panel_levels.SetActive (false);
		panel_recipes.SetActive (true);
		panel_Demo_recipe.SetActive (false);
		panel_grid_recipes.SetActive (true);
		panel_smile_dovol.SetActive (false);
		WatcherDemo.enabled = false;
		buttonx.SetActive (true);
		buttonxfromDemo.SetActive (false);
		button_help.SetActive (false);
		button_dawn.SetActive (false);
		button_home.SetActive (false);
		button_up.SetActive (false);
	}
	
	void WatchRecipesInGame ()
	{
		// In a level, recipes replace the two-button panel; ExitWatchRecipesInGame reverses this.
		// The K variants do the same from the in-game settings panel.
		panel_2button_ingame.SetActive (false);
		panel_recipes.SetActive (true);
	}
	
	void WatchRecipesInGameK ()
	{
		panel_recipes.SetActive (true);
		panel_prefs_ingame.SetActive (false);
	}
	
	void ExitWatchRecipes ()
	{
		// Restores the day list. If bh is set, home is shown and bh cleared; otherwise the up
		// button is shown, matching a list scrolled past step 0.
		panel_levels.SetActive (true);
		panel_recipes.SetActive (false);
		panel_smile_dovol.SetActive (true);
		button_help.SetActive (true);
		button_dawn.SetActive (true);
		if (bh) {
			button_home.SetActive (true);
			bh = false;
		} else {
			button_up.SetActive (true);
		}
	}
	
	void ExitWatchRecipesInGame ()
	{
		panel_2button_ingame.SetActive (true);
		panel_recipes.SetActive (false);
	}
	
	void ExitWatchRecipesInGameK ()
	{
		panel_recipes.SetActive (false);
		panel_prefs_ingame.SetActive (true);
	}
	
	void WatchPrefsInGame ()
	{
		// In-game settings replace the two-button panel; ExitWatchPrefsInGame swaps them back.
		panel_2button_ingame.SetActive (false);
		panel_prefs_ingame.SetActive (true);
	}
	
	void ExitWatchPrefsInGame ()
	{
		panel_2button_ingame.SetActive (true);
		panel_prefs_ingame.SetActive (false);
	}

	void Firstrecipe ()
	{
		// Each of the eight recipe methods opens one page in place of the grid and shows the back
		// button. BackWatchRecipes hides all eight, so it works whichever page is open.
		panel_1strecipe.SetActive (true);
		panel_grid_recipes.SetActive (false);
		button_back_recipes.SetActive (true);
	}
	
	void Dva_recipe ()
	{
		panel_2ndrecipe.SetActive (true);
		panel_grid_recipes.SetActive (false);
		button_back_recipes.SetActive (true);
	}
	
	void Tri_recipe ()
	{
		panel_3rdrecipe.SetActive (true);
		panel_grid_recipes.SetActive (false);
		button_back_recipes.SetActive (true);
	}
	
	void Chetire_recipe ()
	{
		panel_4threcipe.SetActive (true);
		panel_grid_recipes.SetActive (false);
		button_back_recipes.SetActive (true);
	}
	
	void Pyat_recipe ()
	{
		panel_5threcipe.SetActive (true);
		panel_grid_recipes.SetActive (false);
		button_back_recipes.SetActive (true);
	}
	
	void Shest_recipe ()
	{
		panel_6threcipe.SetActive (true);
		panel_grid_recipes.SetActive (false);
		button_back_recipes.SetActive (true);
	}
	
	void Sem_recipe ()
	{
		panel_7threcipe.SetActive (true);
		panel_grid_recipes.SetActive (false);
		button_back_recipes.SetActive (true);
	}
	
	void Vosem_recipe ()
	{
		panel_8threcipe.SetActive (true);
		panel_grid_recipes.SetActive (false);
		button_back_recipes.SetActive (true);
	}
	
	void BackWatchRecipes ()
	{
		panel_1strecipe.SetActive (false);
		panel_2ndrecipe.SetActive (false);
		panel_3rdrecipe.SetActive (false);
		panel_4threcipe.SetActive (false);
		panel_5threcipe.SetActive (false);
		panel_6threcipe.SetActive (false);
		panel_7threcipe.SetActive (false);
		panel_8threcipe.SetActive (false);
		panel_grid_recipes.SetActive (true);
		button_back_recipes.SetActive (false);
	}

	void GoVK ()
	{
		// Each Go method opens a social page in the system browser.
		Application.OpenURL ("https://vk.com/example_studio");
	}
	
	void GoFacebook ()
	{
		Application.OpenURL ("https://www.facebook.com/pages/Example-Studio/0000000000000000");
	}
	
	void GoYoutube ()
	{
		Application.OpenURL ("http://www.youtube.com/channel/EXAMPLE_CHANNEL_ID");
	}

	void Reset ()
	{
		// Zeroes the day scores (keys 1 to 35), clears the eight recipe flags, sets row opening
		// back to 1 and cup progress to 0, then reloads Menu so Start rebuilds the grid from the
		// cleared values. The sound setting and the animation flags are not written here.
		PlayerPrefs.SetInt ("kday1pp", 0);
		PlayerPrefs.SetInt ("kday2pp", 0);
		PlayerPrefs.SetInt ("kday3pp", 0);
		PlayerPrefs.SetInt ("kday4pp", 0);
		PlayerPrefs.SetInt ("kday5pp", 0);
		PlayerPrefs.SetInt ("kday6pp", 0);
		PlayerPrefs.SetInt ("kday7pp", 0);
		PlayerPrefs.SetInt ("kday8pp", 0);
		PlayerPrefs.SetInt ("kday9pp", 0);
		PlayerPrefs.SetInt ("kday10pp", 0);
		PlayerPrefs.SetInt ("kday11pp", 0);
		PlayerPrefs.SetInt ("kday12pp", 0);
		PlayerPrefs.SetInt ("kday13pp", 0);
		PlayerPrefs.SetInt ("kday14pp", 0);
		PlayerPrefs.SetInt ("kday15pp", 0);
		PlayerPrefs.SetInt ("kday16pp", 0);
		PlayerPrefs.SetInt ("kday17pp", 0);
		PlayerPrefs.SetInt ("kday18pp", 0);
		PlayerPrefs.SetInt ("kday19pp", 0);
		PlayerPrefs.SetInt ("kday20pp", 0);
		PlayerPrefs.SetInt ("kday21pp", 0);
		PlayerPrefs.SetInt ("kday22pp", 0);
		PlayerPrefs.SetInt ("kday23pp", 0);
		PlayerPrefs.SetInt ("kday24pp", 0);
		PlayerPrefs.SetInt ("kday25pp", 0);
		PlayerPrefs.SetInt ("kday26pp", 0);
		PlayerPrefs.SetInt ("kday27pp", 0);
		PlayerPrefs.SetInt ("kday28pp", 0);
		PlayerPrefs.SetInt ("kday29pp", 0);
		PlayerPrefs.SetInt ("kday30pp", 0);
		PlayerPrefs.SetInt ("kday31pp", 0);
		PlayerPrefs.SetInt ("kday32pp", 0);
		PlayerPrefs.SetInt ("kday33pp", 0);
		PlayerPrefs.SetInt ("kday34pp", 0);
		PlayerPrefs.SetInt ("kday35pp", 0);
		PlayerPrefs.SetInt ("r_kompotpp", 0);
		PlayerPrefs.SetInt ("r_vareniepp", 0);
		PlayerPrefs.SetInt ("r_iogurtpp", 0);
		PlayerPrefs.SetInt ("r_blinpp", 0);
		PlayerPrefs.SetInt ("r_kashapp", 0);
		PlayerPrefs.SetInt ("r_morozhenoepp", 0);
		PlayerPrefs.SetInt ("r_sgushenkapp", 0);
		PlayerPrefs.SetInt ("r_slad_salatpp", 0);
		PlayerPrefs.SetInt ("openryadpp", 1);
		PlayerPrefs.SetInt ("loadfromgamepp", 0);
		PlayerPrefs.SetInt ("playwinpp", 0);
		PlayerPrefs.Save ();
		Application.LoadLevel ("Menu");
	}

	void Test ()
	{
	}

	void Soundoff ()
	{
		// Saves first, then updates the buttons and pauses all audio; Start reapplies the saved
		// value on every scene load.
		PlayerPrefs.SetInt ("soundoffpp", 1);
		PlayerPrefs.Save ();
		but_off.SetActive (true);
		but_on.SetActive (false);
		AudioListener.pause = true;
	}
	
	void Soundon ()
	{
		PlayerPrefs.SetInt ("soundoffpp", 0);
		PlayerPrefs.Save ();
		but_off.SetActive (false);
		but_on.SetActive (true);
		AudioListener.pause = false;
	}

	void DayUp ()
	{
		// Steps are tested from 3 down to 0 so that one call moves exactly one step. Each branch
		// raises phaze_pd, so testing upward would let the next test match the new value and
		// cascade from 0 to 4 in one call. Step 4 matches nothing, so the list stops at y 725.
		if (phaze_pd == 3) {
			TweenPosition.Begin (panel_days, sp_tween, new Vector3 (-351, 725, -1));
			button_up.SetActive (true);
			button_home.SetActive (false);
			phaze_pd = 4;
			// Restores the animated duration after a possible instant jump requested by Start.
			sp_tween = 10 * Time.deltaTime;
			tasklist[1].SetActive(false);
			tasklist[2].SetActive(false);
			tasklist[3].SetActive(false);
			tasklist[4].SetActive(false);
			tasklist[5].SetActive(true);
		}

		if (phaze_pd == 2) {
			// From step 2: panel to y 545, tasklist[4] active.
			TweenPosition.Begin (panel_days, sp_tween, new Vector3 (-351, 545, -1));
			button_up.SetActive (true);
			button_home.SetActive (false);
			phaze_pd = 3;
			sp_tween = 10 * Time.deltaTime;
			tasklist[1].SetActive(false);
			tasklist[2].SetActive(false);
			tasklist[3].SetActive(false);
			tasklist[4].SetActive(true);
			tasklist[5].SetActive(false);
		}
		if (phaze_pd == 1) {
			// From step 1: panel to y 365, tasklist[3] active.
			TweenPosition.Begin (panel_days, sp_tween, new Vector3 (-351, 365, -1));
			button_up.SetActive (true);
			button_home.SetActive (false);
			phaze_pd = 2;
			sp_tween = 10 * Time.deltaTime;
			tasklist[1].SetActive(false);
			tasklist[2].SetActive(false);
			tasklist[3].SetActive(true);
			tasklist[4].SetActive(false);
			tasklist[5].SetActive(false);
		}
		if (phaze_pd == 0) {
			// From step 0: panel to y 185, home hidden, up shown, tasklist[2] active.
			TweenPosition.Begin (panel_days, sp_tween, new Vector3 (-351, 185, -1));
			button_up.SetActive (true);
			button_home.SetActive (false);
			phaze_pd = 1;
			sp_tween = 10 * Time.deltaTime;
			tasklist[1].SetActive(false);
			tasklist[2].SetActive(true);
			tasklist[3].SetActive(false);
			tasklist[4].SetActive(false);
			tasklist[5].SetActive(false);
		}
	}
	
	void DayDawn ()
	{
		// Mirror of DayUp, tested upward from 1 to 4 so a branch's decrement cannot match a later
		// test; the duration is always ten frame times. Step 0 does nothing, and reaching step 0
		// (y 5) is the only move that shows home instead of up.
		if (phaze_pd == 1) {
			TweenPosition.Begin (panel_days, 10 * Time.deltaTime, new Vector3 (-351, 5, -1));
			button_up.SetActive (false);
			button_home.SetActive (true);
			phaze_pd = 0;
			tasklist[1].SetActive(true);
			tasklist[2].SetActive(false);
			tasklist[3].SetActive(false);
			tasklist[4].SetActive(false);
			tasklist[5].SetActive(false);
		}
		if (phaze_pd == 2) {
			TweenPosition.Begin (panel_days, 10 * Time.deltaTime, new Vector3 (-351, 185, -1));
			button_up.SetActive (true);
			button_home.SetActive (false);
			phaze_pd = 1;
			tasklist[1].SetActive(false);
			tasklist[2].SetActive(true);
			tasklist[3].SetActive(false);
			tasklist[4].SetActive(false);
			tasklist[5].SetActive(false);
		}
		if (phaze_pd == 3) {
			TweenPosition.Begin (panel_days, 10 * Time.deltaTime, new Vector3 (-351, 365, -1));
			button_up.SetActive (true);
			button_home.SetActive (false);
			phaze_pd = 2;
			tasklist[1].SetActive(false);
			tasklist[2].SetActive(false);
			tasklist[3].SetActive(true);
			tasklist[4].SetActive(false);
			tasklist[5].SetActive(false);
		}
		if (phaze_pd == 4) {
			TweenPosition.Begin (panel_days, 10 * Time.deltaTime, new Vector3 (-351, 545, -1));
			button_up.SetActive (true);
			button_home.SetActive (false);
			phaze_pd = 3;
			tasklist[1].SetActive(false);
			tasklist[2].SetActive(false);
			tasklist[3].SetActive(false);
			tasklist[4].SetActive(true);
			tasklist[5].SetActive(false);
		}
	}

	public void Won(){
		// Shows the win panel over the in-game controls and starts the win animation at wonphase
		// 0. With sbolshe set, wonphase rises to 1. On a first completion of the current day
		// (kday0 0), Won records onanimationpp as the day number for Menu's reveal, sets a recipe
		// flag on recipe days, and picks a higher wonphase.
		panel_won.SetActive (true);
		panel_2button_ingame.SetActive (false);
		panel_korzini.SetActive (false);
		panel_kolobokdovol.SetActive (false);
		kol_win.SetTrigger ("won");
		kol_win.SetInteger ("wonphase", 0);
		// First-completion variants: wonphase 2 for most days, 3 on days 6 and 13, and 4 on day
		// 11. Days 22 to 25 keep 1 but still set the reveal flag.
		if (sbolshe == true) {
			kol_win.SetInteger ("wonphase", 1);

			// Day 1 also fires the "1stdemo" trigger and sets r_kompotpp.
			if (Application.loadedLevelName == "Day1" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 2);
				kol_win.SetTrigger ("1stdemo");
				PlayerPrefs.SetInt ("onanimationpp", 1);
				PlayerPrefs.SetInt ("r_kompotpp", 1);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day2" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 2);
				PlayerPrefs.SetInt ("onanimationpp", 2);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day3" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 2);
				PlayerPrefs.SetInt ("r_vareniepp", 1);
				PlayerPrefs.SetInt ("onanimationpp", 3);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day4" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 2);
				PlayerPrefs.SetInt ("onanimationpp", 4);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day5" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 2);
				PlayerPrefs.SetInt ("onanimationpp", 5);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day6" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 3);
				PlayerPrefs.SetInt ("onanimationpp", 6);
				PlayerPrefs.SetInt ("r_slad_salatpp", 1);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day7" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 2);
				PlayerPrefs.SetInt ("onanimationpp", 7);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day8" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 2);
				PlayerPrefs.SetInt ("r_iogurtpp", 1);
				PlayerPrefs.SetInt ("onanimationpp", 8);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day9" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 2);
				PlayerPrefs.SetInt ("onanimationpp", 9);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day10" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 2);
				PlayerPrefs.SetInt ("onanimationpp", 10);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day11" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 4);
				PlayerPrefs.SetInt ("onanimationpp", 11);
				PlayerPrefs.SetInt ("r_morozhenoepp", 1);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day12" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 2);
				PlayerPrefs.SetInt ("onanimationpp", 12);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day13" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 3);
				PlayerPrefs.SetInt ("onanimationpp", 13);
				PlayerPrefs.SetInt ("r_kashapp", 1);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day14" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 2);
				PlayerPrefs.SetInt ("onanimationpp", 14);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day15" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 2);
				PlayerPrefs.SetInt ("onanimationpp", 15);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day16" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 2);
				PlayerPrefs.SetInt ("onanimationpp", 16);
				PlayerPrefs.SetInt ("r_blinpp", 1);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day17" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 2);
				PlayerPrefs.SetInt ("onanimationpp", 17);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day18" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 2);
				PlayerPrefs.SetInt ("onanimationpp", 18);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day19" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 2);
				PlayerPrefs.SetInt ("onanimationpp", 19);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day20" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 2);
				PlayerPrefs.SetInt ("onanimationpp", 20);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day21" && kday0 == 0) {
				kol_win.SetInteger ("wonphase", 2);
				PlayerPrefs.SetInt ("onanimationpp", 21);
				PlayerPrefs.SetInt ("r_sgushenkapp", 1);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day22" && kday0 == 0) {
				PlayerPrefs.SetInt ("onanimationpp", 22);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day23" && kday0 == 0) {
				PlayerPrefs.SetInt ("onanimationpp", 23);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day24" && kday0 == 0) {
				PlayerPrefs.SetInt ("onanimationpp", 24);
				PlayerPrefs.Save ();
			}
			if (Application.loadedLevelName == "Day25" && kday0 == 0) {
				PlayerPrefs.SetInt ("onanimationpp", 25);
				PlayerPrefs.Save ();
			}
		}

	}
	
	public void Lost(){
		// Shows the lost panel and hides the in-game controls and the two play panels; no progress
		// is written.
		panel_2button_ingame.SetActive (false);
		panel_lost.SetActive (true);
		panel_korzini.SetActive(false);
		panel_kolobokdovol.SetActive (false);
	}

	public IEnumerator Proiden(){
		// Reveal for one day, using the shared fields set by Start. It shows kdayM and runs the
		// animation for day b; after 1.5 s it shows the new score, tints the day, enables the next
		// day's button and hides its lock. After another 0.5 s it may open a recipe page, then
		// clears kdayMpp.
		labelday.text=kdayM.ToString();
		proi_bolsh.SetInteger ("bolshe",b);
		total_day.SetActive (true);
		yield return new WaitForSeconds(1.5f);
		proi_bolsh.SetInteger ("bolshe",0);
		scriptday.enabled = true;
		labelday.text=kday.ToString();
		Colorday.color = proiden_color;
		sp_lockday.SetActive (false);
		yield return new WaitForSeconds(0.5f);
		// Recipe numbers 1 to 8 map to Firstrecipe through Vosem_recipe; WatchRecipes brings up
		// the recipe screen first, then the page replaces the grid.
		if (watchrecipe == 1) {
			WatchRecipes ();
			Firstrecipe ();
			watchrecipe = 0;
		}
		if (watchrecipe == 2) {
			WatchRecipes ();
			Dva_recipe ();
			watchrecipe = 0;
		}
		if (watchrecipe == 3) {
			WatchRecipes ();
			Tri_recipe ();
			watchrecipe = 0;
		}
		if (watchrecipe == 4) {
			WatchRecipes ();
			Chetire_recipe ();
			watchrecipe = 0;
		}
		if (watchrecipe == 5) {
			WatchRecipes ();
			Pyat_recipe ();
			watchrecipe = 0;
		}
		if (watchrecipe == 6) {
			WatchRecipes ();
			Shest_recipe ();
			watchrecipe = 0;
		}
		if (watchrecipe == 7) {
			WatchRecipes ();
			Sem_recipe ();
			watchrecipe = 0;
		}
		if (watchrecipe == 8) {
			WatchRecipes ();
			Vosem_recipe ();
			watchrecipe = 0;
		}
		// Cleared so the next load's animation does not start from this old value.
		PlayerPrefs.SetInt ("kdayMpp", 0);
		PlayerPrefs.Save ();
	}

	public IEnumerator Bolshe(){
		// Shorter form of Proiden for a day already finished: only the label animates, from kdayM
		// to kday over 1.5 s, then kdayMpp is cleared.
		labelday.text=kdayM.ToString();
		proi_bolsh.SetInteger ("bolshe",b);
		yield return new WaitForSeconds(1.5f);
		proi_bolsh.SetInteger ("bolshe",0);
		labelday.text=kday.ToString();
		PlayerPrefs.SetInt ("kdayMpp", 0);
		PlayerPrefs.Save ();
	}

	public IEnumerator Openryad2(){
		// Staggered opening of days 6 to 10. After 2 s the first day gets a live button and loses
		// its big lock; then every 0.5 s one more day is uncovered and given a small lock, about 4
		// s in all. The static else branches in Start reach the same end state at once.
		yield return new WaitForSeconds(2f);
		scriptdayn [6].enabled = true;
		sp_lockdaynBig[6].SetActive (false);
		Colordayn [6].color = Color.white;
		sps_number_nagrada [6].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[7].SetActive (false);
		Colordayn [7].color = Color.white;
		sps_number_nagrada [7].SetActive (true);
		sp_lockdayn [7].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[8].SetActive (false);
		Colordayn [8].color = Color.white;
		sps_number_nagrada [8].SetActive (true);
		sp_lockdayn [8].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[9].SetActive (false);
		Colordayn [9].color = Color.white;
		sps_number_nagrada [9].SetActive (true);
		sp_lockdayn [9].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[10].SetActive (false);
		Colordayn [10].color = Color.white;
		sps_number_nagrada [10].SetActive (true);
		sp_lockdayn [10].SetActive (true);
	}

	public IEnumerator Openryad3(){
		// Same sequence for days 11 to 15.
		yield return new WaitForSeconds(2f);
		scriptdayn [11].enabled = true;
		sp_lockdaynBig[11].SetActive (false);
		Colordayn [11].color = Color.white;
		sps_number_nagrada [11].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[12].SetActive (false);
		Colordayn [12].color = Color.white;
		sps_number_nagrada [12].SetActive (true);
		sp_lockdayn [12].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[13].SetActive (false);
		Colordayn [13].color = Color.white;
		sps_number_nagrada [13].SetActive (true);
		sp_lockdayn [13].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[14].SetActive (false);
		Colordayn [14].color = Color.white;
		sps_number_nagrada [14].SetActive (true);
		sp_lockdayn [14].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[15].SetActive (false);
		Colordayn [15].color = Color.white;
		sps_number_nagrada [15].SetActive (true);
		sp_lockdayn [15].SetActive (true);
	}

	public IEnumerator Openryad4(){
		// Same sequence for days 16 to 20.
		yield return new WaitForSeconds(2f);
		scriptdayn [16].enabled = true;
		sp_lockdaynBig[16].SetActive (false);
		Colordayn [16].color = Color.white;
		sps_number_nagrada [16].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[17].SetActive (false);
		Colordayn [17].color = Color.white;
		sps_number_nagrada [17].SetActive (true);
		sp_lockdayn [17].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[18].SetActive (false);
		Colordayn [18].color = Color.white;
		sps_number_nagrada [18].SetActive (true);
		sp_lockdayn [18].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[19].SetActive (false);
		Colordayn [19].color = Color.white;
		sps_number_nagrada [19].SetActive (true);
		sp_lockdayn [19].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[20].SetActive (false);
		Colordayn [20].color = Color.white;
		sps_number_nagrada [20].SetActive (true);
		sp_lockdayn [20].SetActive (true);
	}

	public IEnumerator Openryad5(){
		// Same sequence for days 21 to 25.
		yield return new WaitForSeconds(2f);
		scriptdayn [21].enabled = true;
		sp_lockdaynBig[21].SetActive (false);
		Colordayn [21].color = Color.white;
		sps_number_nagrada [21].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[22].SetActive (false);
		Colordayn [22].color = Color.white;
		sps_number_nagrada [22].SetActive (true);
		sp_lockdayn [22].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[23].SetActive (false);
		Colordayn [23].color = Color.white;
		sps_number_nagrada [23].SetActive (true);
		sp_lockdayn [23].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[24].SetActive (false);
		Colordayn [24].color = Color.white;
		sps_number_nagrada [24].SetActive (true);
		sp_lockdayn [24].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[25].SetActive (false);
		Colordayn [25].color = Color.white;
		sps_number_nagrada [25].SetActive (true);
		sp_lockdayn [25].SetActive (true);
	}

	public IEnumerator Openryad6(){
		// Same sequence for days 26 to 30, indexing the per-day arrays up to 30.
		yield return new WaitForSeconds(2f);
		scriptdayn [26].enabled = true;
		sp_lockdaynBig[26].SetActive (false);
		Colordayn [26].color = Color.white;
		sps_number_nagrada [26].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[27].SetActive (false);
		Colordayn [27].color = Color.white;
		sps_number_nagrada [27].SetActive (true);
		sp_lockdayn [27].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[28].SetActive (false);
		Colordayn [28].color = Color.white;
		sps_number_nagrada [28].SetActive (true);
		sp_lockdayn [28].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[29].SetActive (false);
		Colordayn [29].color = Color.white;
		sps_number_nagrada [29].SetActive (true);
		sp_lockdayn [29].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[30].SetActive (false);
		Colordayn [30].color = Color.white;
		sps_number_nagrada [30].SetActive (true);
		sp_lockdayn [30].SetActive (true);
	}

	public IEnumerator Openryad7(){
		// Same sequence for days 31 to 35, indexing the per-day arrays up to 35.
		yield return new WaitForSeconds(2f);
		scriptdayn [31].enabled = true;
		sp_lockdaynBig[31].SetActive (false);
		Colordayn [31].color = Color.white;
		sps_number_nagrada [31].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[32].SetActive (false);
		Colordayn [32].color = Color.white;
		sps_number_nagrada [32].SetActive (true);
		sp_lockdayn [32].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[33].SetActive (false);
		Colordayn [33].color = Color.white;
		sps_number_nagrada [33].SetActive (true);
		sp_lockdayn [33].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[34].SetActive (false);
		Colordayn [34].color = Color.white;
		sps_number_nagrada [34].SetActive (true);
		sp_lockdayn [34].SetActive (true);
		yield return new WaitForSeconds(0.5f);
		sp_lockdaynBig[35].SetActive (false);
		Colordayn [35].color = Color.white;
		sps_number_nagrada [35].SetActive (true);
		sp_lockdayn [35].SetActive (true);
	}

	public IEnumerator Wonall(){
		// After 3 s, covers the day list with panel_wonall as assigned at that moment, hides
		// navigation, and records bh the same way WatchRecipes does.
		yield return new WaitForSeconds(3f);
		panel_levels.SetActive (false);
		panel_wonall.SetActive (true);
		panel_smile_dovol.SetActive (false);
		button_help.SetActive (false);
		button_dawn.SetActive (false);
		if (button_home.activeInHierarchy) {
			bh = true;
		}
		button_home.SetActive (false);
		button_up.SetActive (false);
	}

	public void ExitWonall(){
		// Closes the cup panel and restores the day list, using the same bh rule as
		// ExitWatchRecipes.
		panel_levels.SetActive (true);
		panel_wonall.SetActive (false);
		panel_smile_dovol.SetActive (true);
		button_help.SetActive (true);
		button_dawn.SetActive (true);
		if (bh) {
			button_home.SetActive (true);
			bh = false;
		} else {
			button_up.SetActive (true);
		}
	}

	void onProcessAuthentication(bool success){
		// Logs the authentication result it receives as success.
		Debug.Log ("onProcessAuthentication: " + success);
		}
}
