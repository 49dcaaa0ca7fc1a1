// Stand-in for the Google Mobile Ads plugin for Unity: no network; an ad loads at once, and a shown one closes at once.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest { public class Builder { public AdRequest Build() => new(); } }
	public enum AdSize { SmartBanner }
	public enum AdPosition { Bottom }
	public class AdFailedToLoadEventArgs : EventArgs { public string Message; }

	public class Ad(string adUnitId)
	{
		public event EventHandler AdLoaded, AdOpened, AdClosing, AdClosed, AdLeftApplication;
		public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
		bool loaded;

		public void LoadAd(AdRequest request) { loaded = true; AdLoaded?.Invoke(this, EventArgs.Empty); }
		public bool IsLoaded() => loaded;
		public void Destroy() => loaded = false;

		public void Show()
		{
			Console.WriteLine($"Ad {adUnitId} shows");
			foreach (var raise in new[] { AdOpened, AdClosing, AdClosed })
				raise?.Invoke(this, EventArgs.Empty);
		}
	}

	public class BannerView(string adUnitId, AdSize size, AdPosition position) : Ad(adUnitId);
	public class InterstitialAd(string adUnitId) : Ad(adUnitId);
}
