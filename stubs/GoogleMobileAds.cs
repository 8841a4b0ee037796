// Stand-in for the Google Mobile Ads SDK (not the SDK): no network. A load fills at once unless
// MobileAds.noFill is set; a show prints "ad: AdMob KIND" and uses the ad up; a rewarded video ends
// completed through OnAdRewarded. The banner prints when it is shown or hidden.
using System;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        /// <summary>Stand-in only, set by tests: every load answers "no fill".</summary>
        public static bool noFill;

        public static void Initialize(string appId) { }

        internal static void Reset()
        {
            noFill = false;
            RewardBasedVideoAd.Instance = new RewardBasedVideoAd();
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public enum AdPosition { Top }

    public class AdFailedToLoadEventArgs : EventArgs { }

    public class CustomNativeEventArgs : EventArgs { }

    public class Reward : EventArgs { }

    public class BannerView
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position) { }

        public void LoadAd(AdRequest request) { }
        public void Show() { Console.WriteLine("ad: AdMob banner shown"); }
        public void Hide() { Console.WriteLine("ad: AdMob banner hidden"); }
    }

    public class InterstitialAd
    {
        bool loaded;

        public InterstitialAd(string adUnitId) { }

        public void LoadAd(AdRequest request) { loaded = !MobileAds.noFill; }
        public bool IsLoaded() { return loaded; }

        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            Console.WriteLine("ad: AdMob interstitial");
        }
    }

    public class RewardBasedVideoAd
    {
        bool loaded;

        internal RewardBasedVideoAd() { }

        public static RewardBasedVideoAd Instance { get; internal set; } = new RewardBasedVideoAd();

        public event EventHandler<Reward> OnAdRewarded;

        public void LoadAd(AdRequest request, string adUnitId) { loaded = !MobileAds.noFill; }
        public bool IsLoaded() { return loaded; }

        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            Console.WriteLine("ad: AdMob rewarded");
            OnAdRewarded?.Invoke(this, new Reward());
        }
    }
}
