// Stand-in for the Appodeal ad service, not rebuilt: it shows no ads, prints what it would show
// or hide and keeps which ads are showing.
using System;

namespace AppodealAds.Unity.Api
{
	public static class Appodeal
	{
		public const int INTERSTITIAL = 1, VIDEO = 2, BANNER = 4, BANNER_BOTTOM = 8;
		/// <summary>The ad types showing now.</summary>
		public static int showing;
		public static string appKey;

		public static void initialize (string appKey)
		{
			Appodeal.appKey = appKey;
		}

		/// <summary>Of several full-screen types asked for at once, the first one is shown.</summary>
		public static bool show (int adTypes)
		{
			int shown = (adTypes & INTERSTITIAL) != 0 ? INTERSTITIAL : (adTypes & VIDEO) != 0 ? VIDEO : adTypes;
			showing |= shown;
			Console.WriteLine ("Appodeal show " + Name (shown));
			return true;
		}

		/// <summary>BANNER hides the banner wherever it is.</summary>
		public static void hide (int adTypes)
		{
			showing &= ~(adTypes == BANNER ? BANNER | BANNER_BOTTOM : adTypes);
			Console.WriteLine ("Appodeal hide " + Name (adTypes));
		}

		static string Name (int adType)
		{
			return adType == INTERSTITIAL ? "INTERSTITIAL" : adType == VIDEO ? "VIDEO" : adType == BANNER ? "BANNER" : "BANNER_BOTTOM";
		}
	}
}
