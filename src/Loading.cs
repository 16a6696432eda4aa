/*
 * Requests an interstitial while the loading scene is up, then loads scene 1 as soon as the ad is
 * shown or once ten seconds have passed, whichever comes first.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class Loading : MonoBehaviour {

    private bool interstitialShown = false;
    private InterstitialAd interstitial;

    private float startTime;

    void Start()
    {
        interstitial = MyInterstitial.RequestInterstitial();
        startTime = Time.time;
    }

    void Update()
    {
        if (!interstitialShown && interstitial.IsLoaded())
        {
            interstitialShown = true;
            interstitial.Show();
            Application.LoadLevel(1);
        }

        // load level even if ad not loaded yet
        if (Time.time - startTime > 10)
        {
            Application.LoadLevel(1);
        }
    }

}
