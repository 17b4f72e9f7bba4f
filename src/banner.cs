using UnityEngine;
using GoogleMobileAds.Api;

public class banner : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// The view is kept only in a local, so nothing here can later hide or destroy the banner.
		BannerView bannerview = new BannerView ("YOUR_ADMOB_BANNER_AD_UNIT_ID", AdSize.Banner, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder ().Build ();
		bannerview.LoadAd (request);
	}
}
