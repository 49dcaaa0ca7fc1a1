/*
 * Loads one interstitial ad when the scene starts and lets any script show it through the static
 * ShowAd.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class SceneManager : MonoBehaviour
{

	static public InterstitialAd interstitial;
	public static int showAd = 0;
	void Start()
	{
		CreateAndLoadInterstitial();
	}

	public static void ShowAd()
	{
		// Because showAd is static and set to 1 after a show, at most one interstitial is shown
		// per run, and only after loading has finished.
		if (interstitial.IsLoaded() && showAd == 0)
		{
			interstitial.Show();
			showAd = 1;
		}
	}

	public InterstitialAd CreateAndLoadInterstitial()
	{
		string AdUnitId = "ca-app-pub-0000000000000000/1111111111";

		// Create an interstitial.
		interstitial = new InterstitialAd(AdUnitId);

		// Register for ad events.
		interstitial.AdLoaded += (sender, args) => { };
		interstitial.AdFailedToLoad += (sender, args) => { };
		interstitial.AdOpened += (sender, args) => { };
		interstitial.AdClosing += (sender, args) => { };
		// The closed ad is destroyed and no new one is loaded.
		interstitial.AdClosed += (sender, args) =>
		{ interstitial.Destroy(); };
		interstitial.AdLeftApplication += (sender, args) => { };

		// Load an interstitial ad.
		interstitial.LoadAd(new AdRequest.Builder().Build());
		return interstitial;
	}

	void Update()
	{

	}
}
