/*
 * Requests a smart-size banner at the top of the screen when the object starts, and destroys it
 * when the object is destroyed.
 */
using UnityEngine;
using GoogleMobileAds.Api;


public class BannerAd : MonoBehaviour {
	BannerView bannerView;
	// Use this for initialization

	void Start ()
	{
		showBannerAd ();
	}

	void OnDestroy ()
	{
		bannerView.Destroy ();
	}

	private void showBannerAd()
	{

		 string adUnitId= "YOUR_BANNER_AD_UNIT_ID";

		AdRequest adRequest = new AdRequest.Builder ().Build ();

		bannerView = new BannerView (adUnitId, AdSize.SmartBanner, AdPosition.Top);

		bannerView.LoadAd (adRequest);
	}
}
