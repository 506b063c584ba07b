using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class GameManager : MonoBehaviour
{
	public GameObject level1;
	public Text startButton;
	private bool levelAwake;

	// Use this for initialization
	void Start ()
	{
		RequestBanner ();
		levelAwake = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Input.touchCount > 0 && !levelAwake)
		{
			SetLevel ();
		}
	}

	void SetLevel ()
	{
		startButton.enabled = false;
		level1.SetActive (true);
		levelAwake = true;
	}

	void RequestBanner ()
	{
#if UNITY_EDITOR
		string adUnitId = "unused";
#elif UNITY_ANDROID
		string adUnitId = "YOUR_AD_UNIT_ID";
#else
		string adUnitId = "unexpected_platform";
#endif
		BannerView bannerView = new BannerView (adUnitId, AdSize.Banner, AdPosition.Top);
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		// Load the banner with the request.
		bannerView.LoadAd (request);
	}
}
