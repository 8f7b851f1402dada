// Stand-in for the Heyzap SDK.
using UnityEngine;

namespace Heyzap {
	public class HeyzapAds {
		public const int FLAG_NO_OPTIONS = 0;

		public static void Start (string publisherId, int flags) { Debug.Log ("Heyzap started for " + publisherId); }
	}

	public class HZInterstitialAd {
		public static void Show () { Debug.Log ("Heyzap interstitial shown"); }
	}
}
