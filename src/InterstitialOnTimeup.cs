/*
 * Lets callers request an interstitial ahead of time and later show it if loading has finished;
 * PreloadInterstitial must run before Show.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class InterstitialOnTimeup : MonoBehaviour
{
    private InterstitialAd interstitial;

    public void PreloadInterstitial()
    {
        interstitial = MyInterstitial.RequestInterstitial();
    }

    public bool IsLoading()
    {
        // True once a request was made, whether or not the ad has loaded.
        return interstitial != null;
    }

    public void Show()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
    }
}
