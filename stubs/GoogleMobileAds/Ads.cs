// Stand-in for the Google Mobile Ads plug-in, not the real service: it serves no ad and reaches no network.
// Each call prints one line saying what the player would see.
using System;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize ();
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build () { return new AdRequest (); }
		}
	}

	public class BannerView
	{
		AdPosition position;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position) { this.position = position; }

		public void LoadAd (AdRequest request) { Console.WriteLine ("ad: banner loaded and shown at the " + position); }

		public void Hide () { Console.WriteLine ("ad: banner hidden"); }

		public void Destroy () { Console.WriteLine ("ad: banner destroyed"); }
	}

	public class InterstitialAd
	{
		bool loaded;

		public InterstitialAd (string adUnitId) { }

		public void LoadAd (AdRequest request)
		{
			loaded = true;
			Console.WriteLine ("ad: interstitial loaded");
		}

		public bool IsLoaded () { return loaded; }

		public void Show () { Console.WriteLine ("ad: interstitial shown"); }
	}
}
