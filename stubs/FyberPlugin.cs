// Stand-in for the Fyber SDK.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace FyberPlugin {
	public enum AdFormat { INTERSTITIAL, REWARDED_VIDEO, OFFER_WALL }

	public class Fyber {
		private string appId;

		public static Fyber With (string appId) { return new Fyber { appId = appId }; }

		public void Start () { Debug.Log ("Fyber started for " + appId); }
	}

	public class InterstitialRequester {
		public static InterstitialRequester Create () { return new InterstitialRequester (); }

		// Awake requests before OnEnable subscribes, so the answer waits for FyberCallback.Update.
		public void Request () { FyberCallback.pending.Enqueue (new Ad (AdFormat.INTERSTITIAL)); }
	}

	public class Ad {
		public AdFormat AdFormat;

		public Ad (AdFormat adFormat) { AdFormat = adFormat; }

		/// <summary>
		/// This stub reports the ad as started and finished at once, where a real ad finishes only
		/// when closed.
		/// </summary>
		public void Start () {
			Debug.Log ("Fyber " + AdFormat + " shown");
			FyberCallback.AdStarted?.Invoke (this);
			FyberCallback.AdFinished?.Invoke (new AdResult { AdFormat = AdFormat, Status = "CLOSE_FINISHED", Message = "finished" });
		}
	}

	public class AdResult { public AdFormat AdFormat; public string Status, Message; }

	public class RequestError { public string Description; }

	public class VirtualCurrencyResponse { public double DeltaOfCoins; public string LatestTransactionId, CurrencyId, CurrencyName; }

	public static class FyberCallback {
		public static Action<AdFormat> AdNotAvailable;
		public static Action<RequestError> RequestFail;
		public static Action<Ad> AdAvailable, AdStarted;
		public static Action<AdResult> AdFinished;
		public static Action<VirtualCurrencyResponse> VirtualCurrencySuccess;

		internal static Queue<Ad> pending = new Queue<Ad> ();

		// The start calls it once a frame.
		public static void Update () {
			while (pending.Count > 0)
				AdAvailable?.Invoke (pending.Dequeue ());
		}
	}
}
