// Stands in for the ad plug-in's BannerView: what the scripts call, through the platform client.
using System;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api {
  /// <summary>
  /// A banner ad at a position on the screen; AdLoaded is raised once an ad fills it.
  /// </summary>
  public class BannerView : IAdListener {
    private IGoogleMobileAdsBannerClient client;

    public event EventHandler<EventArgs> AdLoaded;

    public BannerView(string adUnitId, AdSize adSize, AdPosition position) {
      client = new AdClient(this);
      client.CreateBannerView(adUnitId, adSize, position);
    }

    public void LoadAd(AdRequest request) {
      client.LoadAd(request);
    }

    public void Show() {
      client.ShowBannerView();
    }

    public void Destroy() {
      client.DestroyBannerView();
    }

    void IAdListener.FireAdLoaded() {
      if (AdLoaded != null) {
        AdLoaded(this, EventArgs.Empty);
      }
    }

    void IAdListener.FireAdFailedToLoad(string message) {
    }

    void IAdListener.FireAdOpened() {
    }

    void IAdListener.FireAdClosing() {
    }

    void IAdListener.FireAdClosed() {
    }

    void IAdListener.FireAdLeftApplication() {
    }
  }
}
