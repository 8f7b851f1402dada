/*
 * Keeps one cached Fyber ad per format and plays it on demand. FyberCallback events, subscribed in
 * OnEnable and removed in OnDisable, fill the slot for an ad's format when it becomes available
 * and clear it when none is available. Each Show method plays a cached ad only if one is present,
 * then empties the slot, so a repeat call does nothing until a new ad arrives.
 */
using UnityEngine;
using UnityEngine.UI;
using FyberPlugin;

public class reklamfyber : MonoBehaviour {

	private Ad interstitialAd;
	private Ad rewardedVideoAd;
	private Ad ofwAd;
	private Ad ofw;

	void Awake () {
		Fyber.With ("YOUR_FYBER_APP_ID").Start ();

		InterstitialRequester.Create ().Request ();

		// Keeps this object, its cached ads and its event subscriptions alive across scene loads.
		DontDestroyOnLoad (gameObject);
	}

	void Start () {
	}

	public void Reklam2(){
		ShowInterstitial ();
	}

	public void ShowInterstitial(){
			if (interstitialAd != null) {
				interstitialAd.Start ();
				// The slot is cleared before the new request, so no ad can be shown from it until
				// OnAdAvailable delivers the next one.
				interstitialAd = null; 
				InterstitialRequester.Create ().Request ();
			}
	}

	public void ShowVideo(){
			if (rewardedVideoAd != null) {
				rewardedVideoAd.Start ();
				rewardedVideoAd = null; 
			}
	}

	public void ShowOfferWall(){
		if (ofwAd != null) {
			ofwAd.Start ();
			ofwAd = null; 
		}
	}

	void OnEnable()
	{
		FyberCallback.AdNotAvailable += OnAdNotAvailable;
		FyberCallback.RequestFail += OnRequestFail;
		FyberCallback.AdAvailable += OnAdAvailable;
		FyberCallback.AdStarted += OnAdStarted;
		FyberCallback.AdFinished += OnAdFinished;
		FyberCallback.VirtualCurrencySuccess += OnCurrencyResponse;
	}

	void OnDisable()
	{
		FyberCallback.AdNotAvailable -= OnAdNotAvailable;
		FyberCallback.RequestFail -= OnRequestFail;
		FyberCallback.AdAvailable -= OnAdAvailable;
		FyberCallback.AdStarted -= OnAdStarted;
		FyberCallback.AdFinished -= OnAdFinished;
		FyberCallback.VirtualCurrencySuccess -= OnCurrencyResponse;
	}

	/// <summary>
	/// Clearing the slot for the reported format makes the matching Show method skip it.
	/// </summary>
	void OnAdNotAvailable( AdFormat adFormat )
	{
		switch (adFormat) {
		case AdFormat.INTERSTITIAL:
			interstitialAd = null;
			break;
		case AdFormat.REWARDED_VIDEO:
			rewardedVideoAd = null;
			break;
		case AdFormat.OFFER_WALL:
			ofwAd = null;
			break;
		}
	}

	void OnRequestFail( RequestError error )
	{
		Debug.Log("OnRequestError: " + error.Description);
	}

	// Sponsorpay callback methods
	void OnAdAvailable( Ad ad )
	{
		switch (ad.AdFormat) {
		case AdFormat.INTERSTITIAL:
			interstitialAd = ad;
			break;
		case AdFormat.REWARDED_VIDEO:
			rewardedVideoAd = ad;
			break;
		case AdFormat.OFFER_WALL:
			ofwAd = ad;
			break;
		}
	}

	void OnAdStarted( Ad ad )
	{
		// The rewarded video slot is cleared again when playback starts, even though ShowVideo
		// already nulls it.
		switch (ad.AdFormat) {
		case AdFormat.REWARDED_VIDEO:
			rewardedVideoAd = null;
			break;
		}
	}

	private void OnAdFinished(AdResult result)
	{
		switch (result.AdFormat) {
		case AdFormat.REWARDED_VIDEO:
			Debug.Log("rewarded video closed with result: " + result.Status + "and message: " + result.Message);
			break;
		}
	}

	public void OnCurrencyResponse( VirtualCurrencyResponse response )
	{
		Debug.Log ("Delta of coins: " + response.DeltaOfCoins + ". Transaction ID: " + response.LatestTransactionId + ".\nCurreny ID: " + response.CurrencyId + ". Currency Name: " + response.CurrencyName);
	}
}
