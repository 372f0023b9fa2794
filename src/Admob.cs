/*
 * Loads Google Mobile Ads when the component starts, using ad unit ids from the public fields: a
 * bottom-anchored smart banner that is shown at once, and an interstitial that ShowInterstitial
 * displays later only if loaded.
 */
using UnityEngine;

public class Admob : MonoBehaviour {
	private GoogleMobileAds.Api.BannerView bannerView;
	private GoogleMobileAds.Api.InterstitialAd interstitial;

	public string idBanner;
	public string idInterstitial;

	// Use this for initialization
	public void Start () {

		print("Banner = " + idBanner);
		print("Interstitial = " + idInterstitial);

		RequestBanner ();
		RequestInterstitial();
	}
	private GoogleMobileAds.Api.AdRequest CreateAdRequest()
	{
		return new GoogleMobileAds.Api.AdRequest.Builder().Build();
	}
	private void RequestBanner() {
		bannerView = new GoogleMobileAds.Api.BannerView(idBanner, GoogleMobileAds.Api.AdSize.SmartBanner, GoogleMobileAds.Api.AdPosition.Bottom);

		bannerView.LoadAd (CreateAdRequest());
		bannerView.Show ();
	}
	public void RequestInterstitial(){
		// Each call replaces the stored interstitial, so ShowInterstitial and isLoaded check only
		// the latest request.
		interstitial = new GoogleMobileAds.Api.InterstitialAd(idInterstitial);
		interstitial.LoadAd(CreateAdRequest());
	}
	public void ShowInterstitial(){
		if (interstitial.IsLoaded())
		{
			interstitial.Show();
		}
		else
		{
			print("Interstitial is not ready yet");
		}
	}
	/// <summary>
	/// Needs Start or RequestInterstitial to have run first, since interstitial is null until then.
	/// </summary>
	public bool isLoaded(){
		return interstitial.IsLoaded();
	}
}
