// Stands in for the phone's ad SDK and the ad network: ads fill at once; nothing is fetched.
using System.Collections.Generic;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

namespace GoogleMobileAds {
  /// <summary>
  /// Platform client behind BannerView and InterstitialAd; keeps what a person would see.
  /// </summary>
  public class AdClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient {
    /// <summary>Set by a test: the network has no ad.</summary>
    public static bool noFill;
    public static int interstitialsShown;
    private static HashSet<AdClient> bannersShowing = new HashSet<AdClient>();

    private IAdListener listener;
    private bool loaded;

    internal AdClient(IAdListener listener) {
      this.listener = listener;
    }

    public static bool BannerShows {
      get { return bannersShowing.Count > 0; }
    }

    public static void Reset() {
      noFill = false;
      interstitialsShown = 0;
      bannersShowing.Clear();
    }

    public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position) {
    }

    public void CreateInterstitialAd(string adUnitId) {
    }

    public void LoadAd(AdRequest request) {
      loaded = !noFill;
      if (listener == null) {
        return;
      }
      if (loaded) {
        listener.FireAdLoaded();
      } else {
        listener.FireAdFailedToLoad("No fill");
      }
    }

    public bool IsLoaded() {
      return loaded;
    }

    public void ShowBannerView() {
      if (loaded) {
        bannersShowing.Add(this);
      }
    }

    public void HideBannerView() {
      bannersShowing.Remove(this);
    }

    public void DestroyBannerView() {
      HideBannerView();
    }

    /// <summary>An interstitial shows once.</summary>
    public void ShowInterstitial() {
      if (loaded) {
        interstitialsShown++;
        loaded = false;
      }
    }

    public void DestroyInterstitial() {
    }
  }
}
