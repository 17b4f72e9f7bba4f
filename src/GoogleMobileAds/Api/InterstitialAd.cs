using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api {
  /// <summary>
  /// A full screen ad; Show it once IsLoaded is true.
  /// </summary>
  public class InterstitialAd {
    private IGoogleMobileAdsInterstitialClient client;

    public InterstitialAd(string adUnitId) {
      client = new GoogleMobileAdsClient();
      client.CreateInterstitialAd(adUnitId);
    }

    public void LoadAd(AdRequest request) {
      client.LoadAd(request);
    }

    public bool IsLoaded() {
      return client.IsLoaded();
    }

    public void Show() {
      client.ShowInterstitial();
    }
  }
}
