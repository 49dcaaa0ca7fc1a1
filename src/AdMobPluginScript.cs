/*
 * Shows a smart banner ad anchored to the bottom of the screen and logs each banner lifecycle
 * event to the console. Start builds the banner, hooks the six handlers through OnEnable, then
 * sends an ad request. OnEnable and OnDisable attach and detach the same handlers, so enabling or
 * disabling the component turns the logging on or off.
 */
using GoogleMobileAds;
using GoogleMobileAds.Api;
using System;
using UnityEngine;

public class AdMobPluginScript : MonoBehaviour
{

	private BannerView bannerView;

	// Use this for initialization
	void Start()
	{
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";

		// Create a smart banner at the bottom of the screen.
		bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);
		// Unity runs OnEnable before Start, while bannerView is still null, so the handlers are
		// attached here once the banner exists.
		OnEnable();
		// Load a banner ad.
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}

	void OnEnable()
	{
		if (bannerView == null)
			return;
		bannerView.AdLoaded += HandleAdLoaded;
		bannerView.AdFailedToLoad += HandleAdFailedToLoad;
		bannerView.AdOpened += HandleAdOpened;
		bannerView.AdClosing += HandleAdClosing;
		bannerView.AdClosed += HandleAdClosed;
		bannerView.AdLeftApplication += HandleAdLeftApplication;
	}

	void OnDisable()
	{
		// Mirrors OnEnable so the handlers added there are removed while the component is
		// disabled.
		if (bannerView == null)
			return;
		bannerView.AdLoaded -= HandleAdLoaded;
		bannerView.AdFailedToLoad -= HandleAdFailedToLoad;
		bannerView.AdOpened -= HandleAdOpened;
		bannerView.AdClosing -= HandleAdClosing;
		bannerView.AdClosed -= HandleAdClosed;
		bannerView.AdLeftApplication -= HandleAdLeftApplication;
	}

	public void HandleAdLoaded(object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleAdLoaded event received.");
	}

	/// <summary>
	/// args.Message carries the failure reason reported by the ads SDK.
	/// </summary>
	public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		MonoBehaviour.print("HandleFailedToReceiveAd event received with message: " + args.Message);
	}

	public void HandleAdOpened(object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleAdOpened event received");
	}

	private void HandleAdClosing(object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleAdClosing event received");
	}

	public void HandleAdClosed(object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleAdClosed event received");
	}

	public void HandleAdLeftApplication(object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleAdLeftApplication event received");
	}
}
