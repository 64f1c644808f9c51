using UnityEngine;


using GooglePlayGames;
using GooglePlayGames.BasicApi;

/// <summary>
/// Reports the menu score to the Google Play leaderboard automatically once, then on demand from
/// the UI.
/// </summary>
public class GPS : MonoBehaviour {
	public ReplayLevel ReplayLevel;
	public int score;
	// Use this for initialization

	public int demogps;

	void Start () {
		// The "demogpspp" flag persists across sessions, so the automatic report happens only once
		// per install.
		if (PlayerPrefs.HasKey("demogpspp")){
			demogps = PlayerPrefs.GetInt("demogpspp");
		}
		else {
			demogps = 0;
			
		}
		// Activate must run before Social.localUser is used, or Social calls go to the default
		// platform.
		PlayGamesPlatform.Activate ();
		Social.localUser.Authenticate((bool success) => {
			if (success) {
				Debug.Log ("You've successfully logged in");
			} else {
				Debug.Log ("Login failed for some reason");
			}
		});

	}
	static System.Action<bool> jk;

	// Update is called once per frame
	private string leaderboard = "LEADERBOARD_ID_PLACEHOLDER";
	void Update () {

		// Checked every frame; the threshold is 10, so a score of 9 never triggers the automatic
		// report.
		if ((demogps == 0)&&(ReplayLevel.KolobkiMenu>=10)) {

			score = ReplayLevel.KolobkiMenu;

			// Until sign-in succeeds nothing is sent, and the check repeats next frame.
			if (Social.localUser.authenticated) {
				// The flag is set before the report, so the frames before its callback send no more.
				demogps = 1;
				Social.ReportScore (score, leaderboard,
				                    (bool success) => {
					if (success) {
						((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard);
						// Only a successful report saves the flag; after a failure the report is
						// retried at the next start.
						PlayerPrefs.SetInt("demogpspp", demogps);
						
						PlayerPrefs.Save();
					} else {

					}
					
				});
				
			}
		   
		}

	}

	/// <summary>
	/// Unlike Update, posts whatever the current score is, with no threshold or once-only flag.
	/// </summary>
	public void LeaderboardShow () {
		score =  ReplayLevel.KolobkiMenu;
		if (Social.localUser.authenticated) {
			Social.ReportScore (score, leaderboard,
			                    (bool success) => {
				if (success) {
					((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard);

				} else {
					
				}
				
			});
			
		}

	}



}
