// Stands in for the ad plug-in's InterstitialAd: what the scripts call, through the platform client.
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api {
  /// <summary>
  /// A full-screen ad: load it, then show it once IsLoaded is true.
  /// </summary>
  public class InterstitialAd {
    private IGoogleMobileAdsInterstitialClient client;

    public InterstitialAd(string adUnitId) {
      client = new AdClient(null);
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
