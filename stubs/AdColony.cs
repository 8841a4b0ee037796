// Stand-in for the AdColony SDK (not the SDK): no network. As from the SDK, its callbacks come on a
// later frame, through an object it keeps across scenes. A request fills at once unless Ads.noFill
// is set; a show prints "ad: AdColony KIND" and uses the ad up. An ad requested with the reward
// popups is a reward zone's: it ends with OnRewardGranted.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace AdColony
{
    public class AppOptions { }

    public class AdOptions
    {
        public bool ShowPrePopup, ShowPostPopup;
    }

    public class Zone { }

    public class InterstitialAd
    {
        internal bool rewarded, used;

        public string ZoneId { get; internal set; }
    }

    public static class Ads
    {
        /// <summary>Stand-in only, set by tests: every request answers "no fill".</summary>
        public static bool noFill;
        static readonly List<(float, Action)> callbacks = new List<(float, Action)>();

        public static event Action<List<Zone>> OnConfigurationCompleted;
        public static event Action<InterstitialAd> OnRequestInterstitial, OnOpened, OnClosed, OnExpiring;
        public static event Action<string> OnRequestInterstitialFailedWithZone;
        public static event Action<string, bool, string, int> OnRewardGranted;

        public static void Configure(string appId, AppOptions appOptions, string[] zoneIds)
        {
            new GameObject("AdColony").AddComponent<Callbacks>();
            Later(() => OnConfigurationCompleted?.Invoke(zoneIds.Select(id => new Zone()).ToList()));
        }

        public static void RequestInterstitialAd(string zoneId, AdOptions adOptions)
        {
            if (noFill)
            {
                Later(() => OnRequestInterstitialFailedWithZone?.Invoke(zoneId));
                return;
            }
            InterstitialAd ad = new InterstitialAd { ZoneId = zoneId, rewarded = adOptions != null && (adOptions.ShowPrePopup || adOptions.ShowPostPopup) };
            Later(() => OnRequestInterstitial?.Invoke(ad));
        }

        public static void ShowAd(InterstitialAd ad)
        {
            if (ad == null || ad.used) return;
            ad.used = true;
            Console.WriteLine("ad: AdColony " + (ad.rewarded ? "rewarded" : "interstitial"));
            Later(() => OnOpened?.Invoke(ad));
            if (ad.rewarded) Later(() => OnRewardGranted?.Invoke(ad.ZoneId, true, "reward", 1));
            Later(() => OnClosed?.Invoke(ad));
        }

        static void Later(Action callback) { callbacks.Add((Time.time, callback)); }

        internal static void Reset()
        {
            noFill = false;
            callbacks.Clear();
            OnConfigurationCompleted = null;
            OnRequestInterstitial = OnOpened = OnClosed = null;
            OnRequestInterstitialFailedWithZone = null;
            OnRewardGranted = null;
        }

        /// <summary>Delivers, each frame, the callbacks of the frames before.</summary>
        class Callbacks : MonoBehaviour
        {
            void Awake() { DontDestroyOnLoad(gameObject); }

            void Update()
            {
                foreach ((float, Action) callback in callbacks.Where(c => c.Item1 < Time.time).ToList())
                {
                    callbacks.Remove(callback);
                    callback.Item2();
                }
            }
        }
    }
}
