using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
  /// <summary>
  /// Ad event callbacks that the platform ad layer passes back to Unity. Each is invoked on the
  /// Unity main thread, so handlers may touch scene objects. FireAdClosing always comes before
  /// FireAdClosed for the same large ad view.
  /// </summary>
  internal interface IAdListener  {

    /// <summary>Called when a banner ad has successfully loaded.</summary>
    /// Unity main thread only.
    void FireAdLoaded();

    /// <summary>Called when a banner ad has failed to load.
    /// <param name="message">Failure message.</param></summary>
    /// Unity main thread only.
    void FireAdFailedToLoad(string message);

    /// <summary>Called when a banner ad is clicked.</summary>
    /// Unity main thread only.
    void FireAdOpened();

    /// <summary>Called just before a click has taken the user to a large
    /// ad view.  Upon returning from the ad view the OnAdClosed delegate
    /// will be called.</summary>
    /// Unity main thread only.
    void FireAdClosing();

    /// <summary>Called just after dismissing a banner ad's large ad view.
    /// </summary>
    /// Unity main thread only.
    void FireAdClosed();

    /// <summary>Called just before the application will background or 
    /// terminate due to the user clicking on a banner ad.</summary>
    /// Unity main thread only.
    void FireAdLeftApplication();
  }
    
}    
