// Stand-in for Google Play Games sign-in and leaderboards, not rebuilt: its local user signs in
// and is told success, reported scores keep the best per leaderboard, and the leaderboard UI is
// printed.
using System;
using System.Collections.Generic;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform
	{
		readonly LocalUser user = new LocalUser ();
		public readonly Leaderboards leaderboards = new Leaderboards ();

		/// <summary>Makes this platform Social.Active, keeping one already active.</summary>
		public static PlayGamesPlatform Activate ()
		{
			PlayGamesPlatform platform = Social.Active as PlayGamesPlatform ?? new PlayGamesPlatform ();
			Social.Active = platform;
			return platform;
		}

		public ILocalUser localUser { get { return user; } }

		public void ReportScore (long score, string board, Action<bool> callback)
		{
			leaderboards.Report (board, score);
			callback (true);
		}

		public void ShowLeaderboardUI (string board)
		{
			Console.WriteLine ("Leaderboard " + board + ": " + leaderboards.Best (board));
		}

		class LocalUser : ILocalUser
		{
			public bool authenticated { get; private set; }

			public void Authenticate (Action<bool> callback)
			{
				authenticated = true;
				callback (true);
			}
		}
	}
}

namespace GooglePlayGames.BasicApi
{
	/// <summary>The best score reported to each leaderboard.</summary>
	public class Leaderboards
	{
		readonly Dictionary<string, long> best = new Dictionary<string, long> ();

		public void Report (string board, long score)
		{
			best [board] = Math.Max (score, Best (board));
		}

		public long Best (string board)
		{
			return best.TryGetValue (board, out long score) ? score : 0;
		}
	}
}
