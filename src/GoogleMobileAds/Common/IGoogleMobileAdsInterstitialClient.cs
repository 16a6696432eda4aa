using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
  /// <summary>
  /// Platform client behind InterstitialAd. Create, then load, and show only once IsLoaded is true.
  /// All calls go on the main thread, and nothing may be called after DestroyInterstitial.
  /// </summary>
  internal interface IGoogleMobileAdsInterstitialClient  {

    /// <summary>Creates an ad interstitial with a given adUnitId.</summary>
    /// <param name="adUnitId">The ad unit ID to use for this interstitial.
    /// </param>
    /// Main thread only.
    void CreateInterstitialAd(string adUnitId);

    /// <summary>Loads an interstitial ad.</summary>
    /// <param name="request">The ad request to load into the interstitial.
    /// </param>
    /// Main thread only.
    void LoadAd(AdRequest request);

    /// <summary>Returns true if the ad interstilial is loaded and ready to
    /// show.</summary>
    /// Main thread only.
    bool IsLoaded();

    /// <summary>Shows the interstitial on devices.</summary>
    /// Main thread only.
    void ShowInterstitial();

    /// <summary>Destroys the interstitial ad.</summary>
    /// Main thread only.
    void DestroyInterstitial();
  }
}
