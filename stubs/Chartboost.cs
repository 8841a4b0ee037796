// Stand-in for the Chartboost SDK (not the SDK): no network. A cache fills at once unless
// Chartboost.noFill is set; a show prints "ad: Chartboost KIND" and uses the ad up; a rewarded video
// ends completed through didCompleteRewardedVideo.
using System;
using System.Collections.Generic;

namespace ChartboostSDK
{
    public class CBLocation
    {
        readonly string name;

        CBLocation(string name) { this.name = name; }

        public static readonly CBLocation Default = new CBLocation("Default");
        public static readonly CBLocation GameScreen = new CBLocation("Game Screen");

        public override string ToString() { return name; }
    }

    public enum CBImpressionError { NoAdFound }

    public static class Chartboost
    {
        /// <summary>Stand-in only, set by tests: every cache answers "no fill".</summary>
        public static bool noFill;
        static bool autoCache;
        static readonly HashSet<CBLocation> interstitials = new HashSet<CBLocation>(), rewardedVideos = new HashSet<CBLocation>();

        public static event Action<bool> didInitialize;
        public static event Action<CBLocation> didDismissInterstitial, didCloseInterstitial, didClickInterstitial, didCacheInterstitial,
            didDisplayInterstitial, didDismissRewardedVideo, didCloseRewardedVideo, didClickRewardedVideo, didCacheRewardedVideo,
            didDisplayRewardedVideo, didCacheInPlay, willDisplayVideo;
        public static event Action<CBLocation, CBImpressionError> didFailToLoadInterstitial, didFailToLoadRewardedVideo, didFailToLoadInPlay;
        public static event Action<CBLocation, CBClickError> didFailToRecordClick;
        public static event Action<CBLocation, int> didCompleteRewardedVideo;
        public static event Action didPauseClickForConfirmation;

        public static void CreateWithAppId(string appId, string appSignature) { didInitialize?.Invoke(true); }

        /// <summary>With auto-caching, a location shown is cached again at once.</summary>
        public static void setAutoCacheAds(bool autoCacheAds) { autoCache = autoCacheAds; }

        public static void cacheInterstitial(CBLocation location) { Cache(interstitials, location, didCacheInterstitial, didFailToLoadInterstitial); }
        public static void cacheRewardedVideo(CBLocation location) { Cache(rewardedVideos, location, didCacheRewardedVideo, didFailToLoadRewardedVideo); }
        public static bool hasInterstitial(CBLocation location) { return interstitials.Contains(location); }
        public static bool hasRewardedVideo(CBLocation location) { return rewardedVideos.Contains(location); }

        public static void showInterstitial(CBLocation location)
        {
            if (!interstitials.Remove(location)) return;
            didDisplayInterstitial?.Invoke(location);
            Console.WriteLine("ad: Chartboost interstitial");
            didCloseInterstitial?.Invoke(location);
            if (autoCache) cacheInterstitial(location);
        }

        public static void showRewardedVideo(CBLocation location)
        {
            if (!rewardedVideos.Remove(location)) return;
            didDisplayRewardedVideo?.Invoke(location);
            Console.WriteLine("ad: Chartboost rewarded");
            // The reward is always 1 here; the Chartboost SDK passes the reward amount configured
            // for the location.
            didCompleteRewardedVideo?.Invoke(location, 1);
            didCloseRewardedVideo?.Invoke(location);
            if (autoCache) cacheRewardedVideo(location);
        }

        /// <summary>
        /// Caching finishes inside the call: the cache or failure event fires before the method
        /// returns, unlike the Chartboost SDK, which loads over the network and reports later.
        /// </summary>
        static void Cache(HashSet<CBLocation> cached, CBLocation location, Action<CBLocation> done, Action<CBLocation, CBImpressionError> failed)
        {
            if (noFill)
            {
                failed?.Invoke(location, CBImpressionError.NoAdFound);
                return;
            }
            cached.Add(location);
            done?.Invoke(location);
        }

        internal static void Reset()
        {
            noFill = autoCache = false;
            interstitials.Clear();
            rewardedVideos.Clear();
        }
    }
}
