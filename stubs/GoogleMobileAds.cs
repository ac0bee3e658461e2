// Stand-in for the Google Mobile Ads SDK, not a rebuild: no ad network is reached; it writes what would show.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest { public class Builder { public AdRequest Build() { return new AdRequest(); } } }
	public class AdSize { public static AdSize SmartBanner = new AdSize(); }
	public enum AdPosition { Top }
	public class BannerView
	{
		string shown;
		public BannerView(string adUnitId, AdSize size, AdPosition position) { shown = "banner " + adUnitId + " at the " + position; }
		public void LoadAd(AdRequest request) { Console.WriteLine(shown); }
		public void Destroy() { }
	}
	public class InterstitialAd
	{
		string name;
		bool loaded;
		public InterstitialAd(string adUnitId) { name = "interstitial " + adUnitId; }
		public void LoadAd(AdRequest request) { loaded = true; Console.WriteLine(name + " loaded"); }
		public bool IsLoaded() { return loaded; }
		public void Show() { loaded = false; Console.WriteLine(name + " shown"); }
	}
}
