/*
 * Shows an AdMob interstitial as soon as it has loaded. Start creates the ad and loads it, then a
 * coroutine polls IsLoaded once per frame and calls Show a single time.
 */
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;

public class gecis : MonoBehaviour {

	private InterstitialAd reklamObjesi;

	void Start () {
		reklamObjesi = new InterstitialAd ("YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID");

		AdRequest request = new AdRequest.Builder ().Build ();
	
		reklamObjesi.LoadAd (request);

		StartCoroutine (ReklamiGoster());
	}

	IEnumerator ReklamiGoster() {
		while (!reklamObjesi.IsLoaded()) {
			yield return null;		
		}
		reklamObjesi.Show();
	}


}
