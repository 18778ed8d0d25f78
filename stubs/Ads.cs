// Stand-ins for the ad SDKs (Google Mobile Ads, Chartboost, Unity Ads), which are not on these machines and
// whose services are not rebuilt: the types the game's interfaces name and the show calls TsAdsManager
// makes. An ad that is shown is written as a line.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class AdSize { }

	public class AdFailedToLoadEventArgs : EventArgs { }

	public class CustomNativeEventArgs : EventArgs { }

	/// <summary>Loads at once; shows once for each load.</summary>
	public class InterstitialAd
	{
		readonly string adUnitId;
		bool loaded;

		public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

		public void LoadAd(AdRequest request) { loaded = true; }
		public bool IsLoaded() { return loaded; }

		public void Show()
		{
			if (loaded)
				Engine.Say("ad shown: AdMob interstitial " + adUnitId);
			loaded = false;
		}
	}
}

namespace ChartboostSDK
{
	public class CBLocation
	{
		public static readonly CBLocation Default = new CBLocation();

		public override string ToString() { return "Default"; }
	}

	public class Chartboost
	{
		public static void showInterstitial(CBLocation location) { Engine.Say("ad shown: Chartboost interstitial at " + location); }
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static void Show() { Engine.Say("ad shown: Unity Ads video"); }
	}
}
