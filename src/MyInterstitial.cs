using GoogleMobileAds.Api;

/// <summary>
/// Asks for the game's interstitial; callers show it once it is loaded.
/// </summary>
public class MyInterstitial
{
    // Google's sample interstitial unit, which serves test ads.
    private const string interstitialAdUnitId = "ca-app-pub-3940256099942544/1033173712";

    public static InterstitialAd RequestInterstitial()
    {
        InterstitialAd interstitial = new InterstitialAd(interstitialAdUnitId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
        return interstitial;
    }
}
