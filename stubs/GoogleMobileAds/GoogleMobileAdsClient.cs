// Stand-in for the AdMob service: one client behind BannerView and InterstitialAd. LoadAd fills the ad
// at once; a loaded banner shows and writes out its size, position and unit id.
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
  internal class GoogleMobileAdsClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient {
    private string adUnitId;
    private AdSize adSize;
    private AdPosition position;
    private bool loaded;

    public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position) {
      this.adUnitId = adUnitId;
      this.adSize = adSize;
      this.position = position;
    }

    public void CreateInterstitialAd(string adUnitId) {
      this.adUnitId = adUnitId;
    }

    public void LoadAd(AdRequest request) {
      loaded = true;
      if (adSize != null) {
        ShowBannerView();
      }
    }

    public bool IsLoaded() {
      return loaded;
    }

    public void ShowBannerView() {
      Console.WriteLine("Banner " + adSize.Width + "x" + adSize.Height + " " + position + " " + adUnitId);
    }

    public void HideBannerView() {
    }

    public void DestroyBannerView() {
    }

    public void ShowInterstitial() {
      Console.WriteLine("Interstitial shown " + adUnitId);
    }

    public void DestroyInterstitial() {
    }
  }
}
