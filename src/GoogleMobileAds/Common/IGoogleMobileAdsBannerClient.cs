using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
  /// <summary>
  /// Platform client behind BannerView. Create must come before load, show and hide, and every call
  /// must come from the main thread. Nothing may be called on this client after DestroyBannerView.
  /// </summary>
  internal interface IGoogleMobileAdsBannerClient {

    // Creates an adMob Banner ad.
    /// <param name="adUnitId">The ad unit ID to use for this banner.</param>
    /// <param name="adSize">The size of the banner.</param>
    /// <param name="position">The position of the banner on the screen.</param>
    /// Main thread only.
    void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

    /// <summary>Loads the ad on the banner adView.</summary>
    /// <param name="request">Determines criteria used to target ads.</param>
    /// Main thread only.
    void LoadAd(AdRequest request);

    /// <summary>Shows the adView on the game.</summary>
    /// Main thread only.
    void ShowBannerView();

    /// <summary>Hides the adView from the game.</summary>
    /// Main thread only.
    void HideBannerView();

    /// <summary>Destroys the adView.</summary>
    /// Main thread only.
    void DestroyBannerView();
  }
}
