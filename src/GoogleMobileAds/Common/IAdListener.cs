/*
 * Callbacks an ad client fires at each stage of an ad: loaded, failed with a message, opened,
 * closing, closed, and leaving the app.
 */
namespace GoogleMobileAds.Common {
  internal interface IAdListener {
    void FireAdLoaded();

    void FireAdFailedToLoad(string message);

    void FireAdOpened();

    void FireAdClosing();

    void FireAdClosed();

    void FireAdLeftApplication();
  }
}
