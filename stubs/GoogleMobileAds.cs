// Plain stand-in for the Google Mobile Ads plug-in: it asks no ad network and writes what it shows to the console.
namespace GoogleMobileAds.Api {
	public class AdRequest {
		public class Builder {
			public AdRequest Build() => new AdRequest();
		}
	}

	public class AdSize {
		public static readonly AdSize SmartBanner = new AdSize();
	}

	public enum AdPosition { Top, Bottom }

	public class BannerView {
		private string adUnitId;
		private AdPosition position;
		public BannerView(string adUnitId, AdSize adSize, AdPosition position) => (this.adUnitId, this.position) = (adUnitId, position);
		public void LoadAd(AdRequest request) { }
		public void Show() => System.Console.WriteLine("Banner " + adUnitId + " shown at " + position);
	}

	public class InterstitialAd {
		private string adUnitId;
		private bool loaded;
		public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;
		public void LoadAd(AdRequest request) => loaded = !string.IsNullOrEmpty(adUnitId);
		public bool IsLoaded() => loaded;

		public void Show() {
			System.Console.WriteLine("Interstitial " + adUnitId + " shown");
			loaded = false;
		}
	}
}
