using UnityEngine;
using GoogleMobileAds.Api;

public class Banner : MonoBehaviour
{
	void Start ()
	{
		RequestBanner ();
	}

	void RequestBanner()
	{
#if UNITY_EDITOR
		string adUnitId = "unused";
#elif UNITY_ANDROID
		string adUnitId = "YOUR_AD_UNIT_ID";
#else
		string adUnitId = "unexpected_platform";
#endif
		BannerView bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		// Load the banner with the request.
		bannerView.LoadAd(request);
	}
}
