using UnityEngine;
using GoogleMobileAds.Api;


public class BannerAd : MonoBehaviour {
	// Use this for initialization

	void Start ()
	{
		showBannerAd ();
	}

	private void showBannerAd()
	{

		 string iD= "YOUR_BANNER_AD_UNIT_ID";

		AdRequest adRequest = new AdRequest.Builder ().Build ();

		// SmartBanner fits the ad to the screen width, docked at the top.
		BannerView bannerView = new BannerView (iD, AdSize.SmartBanner, AdPosition.Top);

		bannerView.LoadAd (adRequest);
	}
}
