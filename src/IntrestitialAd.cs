/*
 * Wraps one interstitial ad, built in Start from the id set in the Inspector; showing it displays
 * the ad if loaded, otherwise starts a load for a later call.
 */
using UnityEngine;
using GoogleMobileAds.Api;


public class IntrestitialAd : MonoBehaviour {

	 public string InterstitialAdId;
	private InterstitialAd MyInterstitialAd;


	// Use this for initialization
	void Start () {

		MyInterstitialAd = new InterstitialAd(InterstitialAdId);
	}

	public void LoadInterstitialAd()
	{
		AdRequest adRequest = new AdRequest.Builder().Build();

		MyInterstitialAd.LoadAd(adRequest);

	}

	public void showInterstitialAd()
	{
		if( MyInterstitialAd.IsLoaded())
		{
			MyInterstitialAd.Show();
		}

		else
		{
		   LoadInterstitialAd();
		}
	}




}
