/*
 * Drives AdsInAppManager through scripted Run commands and checks the lines they print. Most tests
 * set the stub ad networks' static noFill flags, run a second of play, then click a manager method
 * by name and compare the output. NoFill and the rewarded test empty a leading run of a network
 * order, so each data row names the network expected to serve. Flag writes the manager's
 * non-public bool fields by reflection before the link buttons are clicked, and Ads calls Get on
 * every use instead of storing the manager.
 */
using System.Reflection;
using ChartboostSDK;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

/// <summary>AdsInAppManager: the banner, the networks' order, the reward, AdColony's zones and the links.</summary>
public class AdsTests : Play
{
    static AdsInAppManager Ads { get { return Get<AdsInAppManager>("AdsInAppManager"); } }

    /// <summary>
    /// Empties the first n networks in the interstitial order Unity, AdMob, Chartboost, AdColony.
    /// For example, NoFill(2) empties Unity and AdMob, so Chartboost serves. Every flag is assigned
    /// rather than only set, so a smaller n clears the later flags.
    /// </summary>
    static void NoFill(int networks)
    {
        Advertisement.noFill = networks > 0;
        MobileAds.noFill = networks > 1;
        Chartboost.noFill = networks > 2;
        AdColony.Ads.noFill = networks > 3;
    }

    [Fact]
    public void The_banner_shows_and_hides()
    {
        // The banner comes up during the first second of play, before any click.
        Assert.Contains("ad: AdMob banner shown", Run("wait 1"));
        Assert.Equal("ad: AdMob banner hidden\n", Run("click AdsInAppManager hideBannerAd"));
        Assert.Equal("ad: AdMob banner shown\n", Run("click AdsInAppManager showBannerAd"));
    }

    [Theory]
    [InlineData(0, "ad: Unity video\n")]
    [InlineData(1, "ad: AdMob interstitial\n")]
    [InlineData(2, "ad: Chartboost interstitial\n")]
    [InlineData(3, "ad: AdColony interstitial\n")]
    [InlineData(4, "")]
    public void Interstitials_come_from_the_first_network_with_an_ad(int networksWithoutFill, string shown)
    {
        NoFill(networksWithoutFill);
        Run("wait 1");
        // The output must equal the single ad line exactly, so a second network also showing would
        // fail the row; with all four empty nothing is printed.
        Assert.Equal(shown, Run("click AdsInAppManager ShowIntersitialAds"));
    }

    [Theory]
    [InlineData(0, "ad: Chartboost rewarded")]
    [InlineData(1, "ad: Unity rewardedVideo")]
    [InlineData(2, "ad: AdMob rewarded")]
    [InlineData(3, "ad: AdColony rewarded")]
    public void A_rewarded_video_from_the_first_network_with_one_rewards_with_its_scene(int networksWithoutFill, string shown)
    {
        // The order here is Chartboost, Unity, AdMob, AdColony.
        Advertisement.noFill = networksWithoutFill > 1;
        // The rewarded order differs from NoFill's, so the flags are set by hand. For 2,
        // Chartboost (2 > 0) and Unity (2 > 1) are empty, but AdMob (2 > 2 is false) keeps its ad
        // and serves. AdColony is never emptied, so row 3 falls through to it.
        MobileAds.noFill = networksWithoutFill > 2;
        Chartboost.noFill = networksWithoutFill > 0;
        Run("wait 1");
        // AdColony always keeps its ad here, so a rewarded video is available in every row.
        Assert.True(Ads.isRewardedVideoAvailable());
        string printed = Run("click AdsInAppManager showRewardedVideo levelfailed");
        Assert.StartsWith(shown, printed);
        // Whichever network serves, the reward then opens the scene named in the click's argument.
        Assert.Contains("scene: levelfailed", printed);
    }

    [Fact]
    public void A_second_AdMob_rewarded_video_rewards_once()
    {
        Advertisement.noFill = true;
        Chartboost.noFill = true;
        Run("wait 1", "click AdsInAppManager showRewardedVideo levelfailed");
        // A direct call straight after the clicked one repeats the AdMob rewarded show; finding a
        // single Fader means the reward's scene change began only once.
        Ads.showRewardedVideo("levelfailed");
        Assert.Single(Object.FindObjectsOfType<Fader>());
    }

    [Fact]
    public void No_rewarded_video_anywhere_shows_nothing()
    {
        // Unlike the rewarded test's own flags, NoFill(4) also empties AdColony.
        NoFill(4);
        Run("wait 1");
        Assert.False(Ads.isRewardedVideoAvailable());
        Assert.Equal("", Run("click AdsInAppManager showRewardedVideo levelfailed"));
    }

    [Fact]
    public void AdColony_keeps_each_zones_ad_apart()
    {
        Run("wait 1");
        Assert.True(Ads.isAdColonyVideoAvailable() && Ads.isAdColonyRewardedVideoAvailable());
        // With fill off before the show, the used interstitial is not replaced. The interstitial
        // zone goes empty while the rewarded zone keeps its ad, and a second interstitial click
        // prints nothing.
        AdColony.Ads.noFill = true;
        Assert.Equal("ad: AdColony interstitial\n", Run("click AdsInAppManager showAdColonyVideoAd"));
        Assert.False(Ads.isAdColonyVideoAvailable());
        Assert.True(Ads.isAdColonyRewardedVideoAvailable());
        Assert.Equal("", Run("click AdsInAppManager showAdColonyVideoAd"));

        AdColony.Ads.noFill = false;
        // With fill back on, the rewarded zone is available again after its ad is shown.
        Run("click AdsInAppManager showAdColonyRewardedVideoAd");
        Assert.True(Ads.isAdColonyRewardedVideoAvailable());
    }

    [Fact]
    public void Rate_us_more_apps_and_privacy_policy_open_their_pages()
    {
        Run("wait 1");
        // The expected id is the package name that the Application stub reports.
        Assert.Equal("url: market://details?id=com.example.supermarket\n", Run("click AdsInAppManager showRateUs"));
        Assert.Equal("url: https://play.google.com/store/apps/dev?id=PUBLISHER_ONE_DEV_ID\n", Run("click AdsInAppManager showMoreApps"));
        Assert.Equal("url: http://www.publisher-blog.example/2018/08/privacy-policy-one.html\n", Run("click AdsInAppManager PrivacyPolicyButtonPressed"));
    }

    [Theory]
    [InlineData("WelsaRia", "http://play.google.com/store/apps/dev?id=PUBLISHER_TWO_DEV_ID", "http://publisher-blog.example/2018/08/privacy-policy-two.html")]
    [InlineData("Mivino", "https://play.google.com/store/apps/dev?id=PUBLISHER_THREE_DEV_ID", "http://www.publisher-blog.example/2018/09/privacy-policy-three.html")]
    [InlineData("LanteVia", null, "http://www.publisher-blog.example/2018/09/privacy-policy-four.html")]
    [InlineData(null, null, null)]
    public void The_pages_follow_the_first_flag_set(string flag, string moreApps, string privacyPolicy)
    {
        Run("wait 1");
        // Cyderex is cleared and at most one other flag is set, so each row shows what that flag
        // alone selects. With none set, both clicks print nothing; LanteVia gives a privacy page
        // but no more-apps page.
        Flag("Cyderex", false);
        if (flag != null) Flag(flag, true);
        Assert.Equal(moreApps == null ? "" : "url: " + moreApps + "\n", Run("click AdsInAppManager showMoreApps"));
        Assert.Equal(privacyPolicy == null ? "" : "url: " + privacyPolicy + "\n", Run("click AdsInAppManager PrivacyPolicyButtonPressed"));
    }

    static void Flag(string name, bool value)
    {
        // A misspelt name makes GetField return null, and the SetValue call then throws
        // NullReferenceException.
        typeof(AdsInAppManager).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Ads, value);
    }

    [Theory]
    [InlineData(true, "levelcomplete")]
    [InlineData(false, "levelfailed")]
    public void Home_shows_the_cross_promotion_icon_and_the_main_menu(bool right, string screen)
    {
        // A right total opens levelcomplete and a wrong one levelfailed, so the row's screen names
        // the object whose homeBtn is clicked.
        ToResult(1, right);
        // The icon line must come directly before the main-menu scene line.
        Assert.Contains("cross-promotion: icon shown\nscene: mainmenu", Run("click " + screen + " homeBtn"));
    }
}
