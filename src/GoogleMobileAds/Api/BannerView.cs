using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api {
  /// <summary>
  /// A banner at a screen edge; the view is created on the client before any LoadAd.
  /// </summary>
  public class BannerView {
    private IGoogleMobileAdsBannerClient client;

    public BannerView(string adUnitId, AdSize adSize, AdPosition position) {
      client = new GoogleMobileAdsClient();
      client.CreateBannerView(adUnitId, adSize, position);
    }

    public void LoadAd(AdRequest request) {
      client.LoadAd(request);
    }
  }
}
