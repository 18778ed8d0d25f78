using UnityEngine;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;
using ChartboostSDK;

/// <summary>
/// Shows the game's ads and opens its store page.
/// </summary>
public class TsAdsManager {
	// Google's published test unit; the game's own unit id is not in the project.
	const string admobInterstitialId = "ca-app-pub-3940256099942544/1033173712";
	static InterstitialAd interstitial;

	public static void InitializeAdmobInterstitial () {
		interstitial = new InterstitialAd (admobInterstitialId);
		interstitial.LoadAd (new AdRequest.Builder ().Build ());
	}
	public static void ShowAdmobInterstitial () {
		// An interstitial shows once, so a new one is loaded whenever none is ready.
		if (interstitial == null || !interstitial.IsLoaded ())
			InitializeAdmobInterstitial ();
		interstitial.Show ();
	}
	public static void ShowUnityAd () {
		Advertisement.Show ();
	}
	public static void ShowChartboost () {
		Chartboost.showInterstitial (CBLocation.Default);
	}
	public static void RateUs () {
		Application.OpenURL ("market://details?id=" + Application.bundleIdentifier);
	}
}
