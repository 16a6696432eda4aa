/*
 * Requests an interstitial on start, polls every frame until it has loaded, shows it once and then
 * destroys its own object, which persists across scene loads until then.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class InterstitialOnStartup : MonoBehaviour
{
    private bool interstitialShown = false;
    private InterstitialAd interstitial;

    // Use this for initialization
    void Start()
    {
        DontDestroyOnLoad(gameObject);
        interstitial = MyInterstitial.RequestInterstitial();
    }

    void Update()
    {
        if (!interstitialShown && interstitial.IsLoaded())
        {
            interstitial.Show();
            interstitialShown = true;
            Destroy(gameObject);
        }
    }
}
