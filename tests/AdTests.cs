/*
 * Checks the ad scripts against AdClient, whose ads fill at once unless noFill is set. Each test
 * adds scripts to a freshly reset scene, runs Engine.Frame and reads AdClient's static counters,
 * Application.loadedLevel and the camera's rect. Time moves only by the lengths passed to
 * Engine.Frame, so a 10-second wait takes just a few frames.
 */
using GoogleMobileAds;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

/// <summary>
/// Loading, the two interstitial scripts and BannerAd, against the ad network's stand-in.
/// </summary>
public class AdTests : SceneTest {

	[Fact]
	public void LoadingShowsTheInterstitialAndLoadsLevel1 () {
		Add<Loading>("Loading");
		Engine.Frame(0.1f);
		Assert.Equal(1, AdClient.interstitialsShown);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void WithNoAdLoadingLoadsLevel1After10SecondsAndStartupWaitsOverIt () {
		AdClient.noFill = true;
		Add<Loading>("Loading");
		Add<InterstitialOnStartup>("Startup");
		Engine.Frame(0);
		// Time.time is 9 here, short of the 10 seconds; the next frame takes it to 10.5.
		Engine.Frame(9);
		Assert.Equal(0, Application.loadedLevel);
		Engine.Frame(1.5f);
		Assert.Equal(1, Application.loadedLevel);
		// Find sees only objects not yet destroyed, so this passing means the startup script
		// outlived the level load.
		Assert.True(GameObject.Find("Startup"));
		Assert.Equal(0, AdClient.interstitialsShown);
	}

	[Fact]
	public void InterstitialOnStartupShowsOneThenDestroysItself () {
		Add<InterstitialOnStartup>("Startup");
		Engine.Frame(0.1f);
		Engine.Frame(0.1f);
		Assert.Equal(1, AdClient.interstitialsShown);
		Assert.Null(GameObject.Find("Startup"));
	}

	[Fact]
	public void InterstitialOnTimeupShowsOnlyALoadedAd () {
		InterstitialOnTimeup timeup = Add<InterstitialOnTimeup>("Timeup");
		Assert.False(timeup.IsLoading());
		AdClient.noFill = true;
		timeup.PreloadInterstitial();
		Assert.True(timeup.IsLoading());
		timeup.Show();
		Assert.Equal(0, AdClient.interstitialsShown);
		AdClient.noFill = false;
		timeup.PreloadInterstitial();
		timeup.Show();
		Assert.Equal(1, AdClient.interstitialsShown);
	}

	static BannerAd AddBanner (string adUnitId, AdPosition position) {
		Screen.height = 720;
		BannerAd banner = Add<BannerAd>("Banner");
		banner.bannerAdUnitId = adUnitId;
		banner.adPosition = position;
		banner.mainCamera = Add<Camera>("Camera");
		Engine.Frame(0.1f);
		return banner;
	}

	/// <summary>
	/// A 61-pixel banner on a 720-pixel screen takes 61/720 of the viewport's height; at the bottom
	/// it also moves y up by that much.
	/// </summary>
	[Theory]
	[InlineData(AdPosition.Top, 0)]
	[InlineData(AdPosition.Bottom, 61f / 720)]
	public void BannerMakesRoomForItselfInTheGameSceneOnly (AdPosition position, float y) {
		BannerAd banner = AddBanner("banner", position);
		Rect rect = banner.mainCamera.rect;
		AssertNear(new[] { 0, y, 1, 1 - 61f / 720 }, rect.x, rect.y, rect.width, rect.height);
		Assert.True(AdClient.BannerShows);
		Application.LoadLevel(2);
		Engine.Frame(0.1f);
		// The implicit bool is false once the object is destroyed, so this checks that the banner
		// outlived loading level 2.
		Assert.True(banner);
		Assert.True(AdClient.BannerShows);
		Application.LoadLevel(1);
		Engine.Frame(0.1f);
		Assert.False(banner);
		Assert.False(AdClient.BannerShows);
	}

	[Theory]
	[InlineData("", false)]
	[InlineData("banner", true)]
	public void NoBannerLeavesTheViewportWhole (string adUnitId, bool noFill) {
		AdClient.noFill = noFill;
		BannerAd banner = AddBanner(adUnitId, AdPosition.Top);
		Assert.Equal(new Rect(0, 0, 1, 1), banner.mainCamera.rect);
		Assert.False(AdClient.BannerShows);
	}
}
