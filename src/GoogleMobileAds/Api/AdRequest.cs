namespace GoogleMobileAds.Api {
  /// <summary>
  /// What is sent with LoadAd; made by its Builder.
  /// </summary>
  public class AdRequest {
    private AdRequest() {
    }

    public class Builder {
      public AdRequest Build() {
        return new AdRequest();
      }
    }
  }
}
