using UnityEngine;
using GoogleMobileAds.Api;

public class banner : MonoBehaviour {
	// Kept across scene loads, so loading the scene again adds no second banner.
	static BannerView bannerview;
	
	// Use this for initialization
	void Start () {
		if (bannerview != null)
			return;
		bannerview = new BannerView ("YOUR_ADMOB_BANNER_AD_UNIT_ID", AdSize.Banner, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder ().Build ();
		bannerview.LoadAd (request);
	}
}
