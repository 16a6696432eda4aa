/*
 * Shows a smart-size banner ad when the scene starts and, once the ad has loaded, shrinks the main
 * camera's viewport so the game view sits clear of the banner. When a banner is made, the object
 * is kept across scene loads, and OnLevelWasLoaded removes the object and its banner in any scene
 * but index 2.
 */
using GoogleMobileAds.Api;
using System;
using UnityEngine;

public class BannerAd : MonoBehaviour
{

    public string bannerAdUnitId;
    public AdPosition adPosition;

    public Camera mainCamera;

    private BannerView bannerView;

    void Start()
    {
        if (bannerAdUnitId != string.Empty)
        {
            this.bannerView = new BannerView(bannerAdUnitId, AdSize.SmartBanner, adPosition);
            AdRequest request = new AdRequest.Builder().Build();
            this.bannerView.AdLoaded += this.HandleAdLoaded;
            this.bannerView.LoadAd(request);
            this.bannerView.Show();
            DontDestroyOnLoad(gameObject);
        }
    }

    private void HandleAdLoaded(object sender, EventArgs e)
    {
        // recalculate camera
        int bannerHeight = this.GetBannerHeight();
        // The margin scales 20 pixels per 90 of banner height and is truncated: a 50-pixel banner
        // gives (int)(1000/90) = 11.
        int cameraMargin = (int)(20 * (float)bannerHeight / 90);
        if (adPosition == AdPosition.Top)
        {
            // At 1080 pixels tall this is 1 - 110/1080 ≈ 0.898, and keeping y at 0 leaves the
            // freed strip at the top.
            float height = 1 - ((float)(bannerHeight + cameraMargin) / Screen.height);
            mainCamera.rect = new Rect(0, 0, 1, height);
        }
        else
        {
            float height = 1 - ((float)(bannerHeight + cameraMargin) / Screen.height);
            // Raising the viewport's bottom edge by 1 - height leaves the freed strip at the
            // screen bottom.
            mainCamera.rect = new Rect(0, 1 - height, 1, height);
        }
    }

    private int GetBannerHeight()
    {
        // The height is estimated from screen height alone, not measured from the loaded ad.
        if (Screen.height <= 400)
        {
            return 32;
        }
        else if (Screen.height > 400 && Screen.height <= 720)
        {
            return 50;
        }
        else
        {
            return 90;
        }
    }

    void OnLevelWasLoaded(int level)
    {
        // Any scene but index 2 destroys this object and its banner.
        if (level != 2)
        {
            // no banner ads except in game scene
            Destroy(gameObject);

            if (bannerView != null)
            {
                bannerView.Destroy();
            }
        }
    }
}
