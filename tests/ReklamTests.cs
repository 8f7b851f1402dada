/*
 * These tests drive a reklamfyber through Unity-style messages and FyberCallback's static
 * delegates, redirecting Console output so each check compares exact log text. The constructor
 * runs Awake, OnEnable and one FyberCallback.Update, so the interstitial queued by Awake is
 * delivered, and keeps that log. Each test then raises callbacks directly and checks what the show
 * methods print. Dispose sends OnDisable so the instance stops logging callbacks.
 */
using System;
using System.IO;
using FyberPlugin;
using Xunit;
using static FyberPlugin.FyberCallback;

// One class: the tests share standard output and FyberCallback's static fields.
public class ReklamTests : IDisposable {
	private readonly StringWriter output = new StringWriter { NewLine = "\n" };
	private readonly reklamfyber fyber = new reklamfyber ();
	private readonly string awakeLog;

	public ReklamTests () {
		Console.SetOut (output);
		awakeLog = Log (() => { fyber.SendMessage ("Awake"); fyber.SendMessage ("OnEnable"); Update (); });
	}

	public void Dispose () { fyber.SendMessage ("OnDisable"); }

	/// <summary>
	/// Clearing the buffer first makes the result hold only what the action printed. This Log is
	/// the class's own method, not Debug.Log.
	/// </summary>
	private string Log (Action action) {
		output.GetStringBuilder ().Clear ();
		action ();
		return output.ToString ();
	}

	[Fact]
	public void HeyzapKeepsItsObjectAndShowsAnInterstitial () {
		// The second HeyzapReklam in the same test is expected to print nothing at all.
		foreach (string log in new[] { "Kept UnityEngine.GameObject\nHeyzap started for YOUR_HEYZAP_PUBLISHER_ID\nHeyzap interstitial shown\n", "" }) {
			HeyzapReklam heyzap = new HeyzapReklam ();
			Assert.Equal (log, Log (() => { heyzap.SendMessage ("Awake"); heyzap.SendMessage ("Start"); }));
		}
	}

	[Fact]
	public void FyberInterstitialIsShownOnce () {
		Assert.Equal ("Fyber started for YOUR_FYBER_APP_ID\nKept UnityEngine.GameObject\n", awakeLog);
		Assert.Equal ("Fyber INTERSTITIAL shown\n", Log (fyber.Reklam2));
		// Once Reklam2 has shown the interstitial, showing it again prints nothing until Update
		// has run once more.
		Assert.Equal ("", Log (fyber.ShowInterstitial));
		Update ();
		Assert.Equal ("Fyber INTERSTITIAL shown\n", Log (fyber.Reklam2));
	}

	[Fact]
	public void VideoAndOfferWallAreShownOnce () {
		AdAvailable (new Ad (AdFormat.REWARDED_VIDEO));
		// Ad.Start raises AdStarted and then AdFinished within the same call, so the close message
		// lands in this same log.
		Assert.Equal ("Fyber REWARDED_VIDEO shown\nrewarded video closed with result: CLOSE_FINISHEDand message: finished\n", Log (fyber.ShowVideo));
		AdAvailable (new Ad (AdFormat.OFFER_WALL));
		Assert.Equal ("Fyber OFFER_WALL shown\n", Log (fyber.ShowOfferWall));
		Assert.Equal ("", Log (() => { fyber.ShowVideo (); fyber.ShowOfferWall (); }));
	}

	[Fact]
	public void AdReportedNotAvailableIsNotShown () {
		// Each of the three formats is made available and then reported not available, so none may
		// be shown.
		foreach (AdFormat format in Enum.GetValues<AdFormat> ()) {
			AdAvailable (new Ad (format));
			AdNotAvailable (format);
		}
		Assert.Equal ("", Log (() => { fyber.ShowInterstitial (); fyber.ShowVideo (); fyber.ShowOfferWall (); }));
	}

	[Fact]
	public void FailureAndCurrencyAreLoggedUntilDisabled () {
		Action callbacks = () => {
			RequestFail?.Invoke (new RequestError { Description = "timeout" });
			VirtualCurrencySuccess?.Invoke (new VirtualCurrencyResponse { DeltaOfCoins = 5, LatestTransactionId = "t1", CurrencyId = "c1", CurrencyName = "coins" });
		};
		// A DeltaOfCoins of 5 as a double prints as "5".
		Assert.Equal ("OnRequestError: timeout\nDelta of coins: 5. Transaction ID: t1.\nCurreny ID: c1. Currency Name: coins\n", Log (callbacks));
		fyber.SendMessage ("OnDisable");
		Assert.Equal ("", Log (callbacks));
	}
}
