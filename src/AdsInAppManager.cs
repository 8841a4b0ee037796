/*
 * Manages ads from four networks (Unity Ads, Google Mobile Ads, Chartboost and AdColony) for the
 * whole game, plus store, more-apps and privacy-policy buttons. One object survives scene loads
 * and acts as the shared instance. Start sets the IDs, initializes the SDKs and requests the first
 * ads. Interstitial and rewarded requests then walk a fixed priority list of networks and show the
 * first one that reports a ready ad. Every network's reward callback leads to one method, which
 * moves to the scene name stored by the last showRewardedVideo call.
 */
using UnityEngine;
using ChartboostSDK;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;

using System.Collections.Generic;
using System;
public class AdsInAppManager : MonoBehaviour
{

    /// <summary>
    /// Passed to MobileAds.Initialize in Start before any AdMob request is built.
    /// </summary>
    string appId;
    //Admob Video Ad
    string admobBannerId;
    /// <summary>
    /// These ad unit IDs stay unset until Start assigns them. The fetch methods read them, so those
    /// methods must not run before Start.
    /// </summary>
    string admobInterstitialId;
    string admobRewardedVideoId;
    BannerView admobBannerView;
    GoogleMobileAds.Api.InterstitialAd admobInterstitial;
    RewardBasedVideoAd admobRewardedVideo;

    //AdColony Video Ad
    string adcolonyAppid;
    string adcolonyInterstitialZoneId;
    string adcolonyRewardedVideoId;
    /// <summary>
    /// These flags are set by the AdColony request callbacks and cleared on open, close, expiry or
    /// failure. The availability checks report them directly instead of asking the SDK.
    /// </summary>
    bool isAdcolonyInterstitialAvailable;
    bool isAdcolonyRewardedVideoAvailable;
    AdColony.InterstitialAd Ad;                 // A stored reference to the AdColonyInterstitial ad
    /// <summary>
    /// Holds any requested ad whose zone differs from the interstitial zone, which in practice is
    /// the rewarded zone. showAdColonyRewardedVideoAd passes it to ShowAd.
    /// </summary>
    AdColony.InterstitialAd rAd;                 // A stored reference to the AdColonyInterstitial ad
    /// <summary>
    /// Becomes true only after AdColony configuration returns at least one zone. Until then both
    /// AdColony cache methods do nothing.
    /// </summary>
    bool isAdColonyConfigured;
    string UnityGameID = "YOUR_UNITY_GAME_ID";
    //Chart Boost Ad
    string chartboostAppID;
    string chartboostAppSignature;
    // Moreapps Buttons
    [SerializeField] bool Cyderex;
    [SerializeField] bool WelsaRia;
    [SerializeField] bool Mivino;
    [SerializeField] bool LanteVia;
    /// <summary>
    /// Static, so every scene sees the same surviving manager.
    /// </summary>
    private static AdsInAppManager instance = null;
    /// <summary>
    /// Stored by showRewardedVideo before the ad plays, because the reward arrives later through an
    /// SDK callback.
    /// </summary>
    string rewardedScene;


    /// <summary>
    /// The first manager to wake keeps itself across scene loads. Any later copy, such as one in a
    /// reloaded scene, destroys itself at once, so only one set of SDK callbacks stays alive.
    /// </summary>
    void Awake()
    {
        if (instance)
        {
            DestroyImmediate(gameObject);
        }
        else
        {
            DontDestroyOnLoad(gameObject);
            instance = this;
        }
    }

    /// <summary>
    /// Subscribes to Chartboost's static events. Because OnDisable removes the same handlers, a
    /// disabled or destroyed manager is never called. Only the rewarded-video completion handler
    /// does any work.
    /// </summary>
    void OnEnable()
    {
        Chartboost.didCompleteRewardedVideo += didCompleteRewardedVideo;
        Chartboost.didInitialize += didInitialize;
        Chartboost.didFailToLoadInterstitial += didFailToLoadInterstitial;
        Chartboost.didDismissInterstitial += didDismissInterstitial;
        Chartboost.didCloseInterstitial += didCloseInterstitial;
        Chartboost.didClickInterstitial += didClickInterstitial;
        Chartboost.didCacheInterstitial += didCacheInterstitial;
        Chartboost.didDisplayInterstitial += didDisplayInterstitial;
        Chartboost.didFailToRecordClick += didFailToRecordClick;

        Chartboost.didFailToLoadRewardedVideo += didFailToLoadRewardedVideo;
        Chartboost.didDismissRewardedVideo += didDismissRewardedVideo;
        Chartboost.didCloseRewardedVideo += didCloseRewardedVideo;
        Chartboost.didClickRewardedVideo += didClickRewardedVideo;
        Chartboost.didCacheRewardedVideo += didCacheRewardedVideo;
        Chartboost.didDisplayRewardedVideo += didDisplayRewardedVideo;
        Chartboost.didCacheInPlay += didCacheInPlay;
        Chartboost.didFailToLoadInPlay += didFailToLoadInPlay;
        Chartboost.didPauseClickForConfirmation += didPauseClickForConfirmation;
        Chartboost.willDisplayVideo += willDisplayVideo;

    }

    void OnDisable()
    {
        Chartboost.didCompleteRewardedVideo -= didCompleteRewardedVideo;
        Chartboost.didInitialize -= didInitialize;
        Chartboost.didFailToLoadInterstitial -= didFailToLoadInterstitial;
        Chartboost.didDismissInterstitial -= didDismissInterstitial;
        Chartboost.didCloseInterstitial -= didCloseInterstitial;
        Chartboost.didClickInterstitial -= didClickInterstitial;
        Chartboost.didCacheInterstitial -= didCacheInterstitial;
        Chartboost.didDisplayInterstitial -= didDisplayInterstitial;
        Chartboost.didFailToRecordClick -= didFailToRecordClick;

        Chartboost.didFailToLoadRewardedVideo -= didFailToLoadRewardedVideo;
        Chartboost.didDismissRewardedVideo -= didDismissRewardedVideo;
        Chartboost.didCloseRewardedVideo -= didCloseRewardedVideo;
        Chartboost.didClickRewardedVideo -= didClickRewardedVideo;
        Chartboost.didCacheRewardedVideo -= didCacheRewardedVideo;
        Chartboost.didDisplayRewardedVideo -= didDisplayRewardedVideo;
        Chartboost.didCacheInPlay -= didCacheInPlay;
        Chartboost.didFailToLoadInPlay -= didFailToLoadInPlay;
        Chartboost.didPauseClickForConfirmation -= didPauseClickForConfirmation;
        Chartboost.willDisplayVideo -= willDisplayVideo;

    }

    // Use this for initialization
    void Start()
    {
        // The order matters here: MobileAds and Unity Ads are initialized first, and every ID is
        // assigned before the fetch and initialize calls below read those fields.
        appId = "YOUR_ADMOB_APP_ID";
        MobileAds.Initialize(appId);
        // The true argument starts Unity Ads in test mode.
        Advertisement.Initialize(UnityGameID, true);
        //Admob Ad Units
        admobBannerId = "YOUR_ADMOB_BANNER_ID";
        admobInterstitialId = "YOUR_ADMOB_INTERSTITIAL_ID";
        admobRewardedVideoId = "YOUR_ADMOB_REWARDED_VIDEO_ID";
        //AdColony Ad Units
        adcolonyAppid = "YOUR_ADCOLONY_APP_ID";
        adcolonyInterstitialZoneId = "YOUR_ADCOLONY_INTERSTITIAL_ZONE_ID";
        adcolonyRewardedVideoId = "YOUR_ADCOLONY_REWARDED_ZONE_ID";
        //Chartboost Ad Unit
        chartboostAppID = "YOUR_CHARTBOOST_APP_ID";
        chartboostAppSignature = "YOUR_CHARTBOOST_APP_SIGNATURE";
        //Fetch Initial Ads
        fetchAdmobBannerAd();
        fetchAdmobInterstitial();
        fetchAdmobRewardedVideo();
        initializeChartboost();
        initializeAdColony();

        DontDestroyOnLoad(gameObject);



    }

    /// <summary>
    /// Tries the networks in this priority order: Unity Ads' default placement, the AdMob
    /// interstitial, the Chartboost GameScreen interstitial, then the AdColony interstitial. If
    /// none is ready, the call does nothing.
    /// </summary>
    public void ShowIntersitialAds()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }
        else
        {
            if (isAdmobInterstitialAvailable())
            {
                showAdmobInterstitial();
            }
            else if (isChartboostVideoAvailable())
            {
                showChartboostVideo();
            }
            else if ((isAdColonyVideoAvailable()))
            {
                showAdColonyVideoAd();
            }
        }
    }

    /// <summary>
    /// Every rewarded path ends here: Unity Ads Finished, the AdColony reward granted with success,
    /// the AdMob OnAdRewarded event and Chartboost completion. If no rewarded video was started
    /// through showRewardedVideo, rewardedScene is still null when it is passed on.
    /// </summary>
    void userCompletedRewardedVideo()
    {
        Initiate.Fade(rewardedScene, Color.black, 3f);
    }
    /// <summary>
    /// Checks the same four networks that showRewardedVideo uses, so a true result means that call
    /// will show something.
    /// </summary>
    public bool isRewardedVideoAvailable()
    {
        if (isChartboostRewardedVideoAvailable() || isUnityRewardedVideoAvailable() || isAdmobRewardedVideoAvailable() || isAdColonyRewardedVideoAvailable())
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// The scene is stored even when no network is ready. In that case nothing is shown and no
    /// reward follows. The network order is Chartboost, Unity Ads, AdMob, then AdColony.
    /// </summary>
    public void showRewardedVideo(string sceneName)
    {
        rewardedScene = sceneName;

        if (isChartboostRewardedVideoAvailable())
        {
            showChartboostRewardedVideo();
        }
        else if (isUnityRewardedVideoAvailable())
        {
            showUnityRewardedVideo();
        }
        else if (isAdmobRewardedVideoAvailable())
        {
            showAdmobRewardedVideo();
        }
        else if (isAdColonyRewardedVideoAvailable())
        {
            showAdColonyRewardedVideoAd();
        }
    }

    public bool isUnityRewardedVideoAvailable()
    {
        return Advertisement.IsReady("rewardedVideo");
    }

    private void showUnityRewardedVideo()
    {
        var options = new ShowOptions { resultCallback = HandleShowResult };
        Advertisement.Show("rewardedVideo", options);
    }

    /// <summary>
    /// Only Finished grants the reward. Skipped and Failed are only logged.
    /// </summary>
    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("Video completed. User rewarded ");
                userCompletedRewardedVideo();
                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                break;
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                break;
        }
    }

    #region Adcolony
    void initializeAdColony()
    {
        // Configure AdColony with your AppID and a comma-separated list of all zone IDs you plan to display as banners or interstitials.
        AdColony.Ads.Configure(adcolonyAppid, null, new string[] { adcolonyInterstitialZoneId, adcolonyRewardedVideoId });



        // Set up event listeners
        AdColony.Ads.OnConfigurationCompleted += (List<AdColony.Zone> zones) =>
        {
            // A null or empty zone list leaves the cache methods disabled, so no AdColony ad is
            // ever requested.
            if (zones == null || zones.Count <= 0)
            { // Configuration failed or returned no zones.
                isAdColonyConfigured = false;
            }
            else
            {
                isAdColonyConfigured = true;
                cacheAdColonyInterstitialAd();
                cacheAdColonyRewardedVideoAd();
            }
        };

        // The interstitial zone is stored in Ad. Every other zone is stored in rAd and counted as
        // rewarded.
        AdColony.Ads.OnRequestInterstitial += (AdColony.InterstitialAd ad_) => {
            if (ad_.ZoneId == adcolonyInterstitialZoneId)
            {
                Ad = ad_;
                isAdcolonyInterstitialAvailable = true;
            }
            else
            {
                rAd = ad_;
                isAdcolonyRewardedVideoAvailable = true;
            }

        };
        AdColony.Ads.OnRequestInterstitialFailedWithZone += (string _zoneID) => {
            if (_zoneID == adcolonyInterstitialZoneId)
            {
                isAdcolonyInterstitialAvailable = false;
            }
            else if (_zoneID == adcolonyRewardedVideoId)
            {
                isAdcolonyRewardedVideoAvailable = false;
            }

        };
        // An opened or closed ad is no longer playable. The show methods have already requested a
        // replacement, which sets the flag again once it loads.
        AdColony.Ads.OnOpened += (AdColony.InterstitialAd ad_) => {
            if (ad_.ZoneId == adcolonyInterstitialZoneId)
            {
                isAdcolonyInterstitialAvailable = false;
            }
            else if (ad_.ZoneId == adcolonyRewardedVideoId)
            {
                isAdcolonyRewardedVideoAvailable = false;
            }
        };
        AdColony.Ads.OnClosed += (AdColony.InterstitialAd ad_) => {
            if (ad_.ZoneId == adcolonyInterstitialZoneId)
            {
                isAdcolonyInterstitialAvailable = false;
            }
            else if (ad_.ZoneId == adcolonyRewardedVideoId)
            {
                isAdcolonyRewardedVideoAvailable = false;
            }
        };
        // Callback with ad to indicate when a cached ad will soon expire.
        AdColony.Ads.OnExpiring += (AdColony.InterstitialAd ad_) => {
            if (ad_.ZoneId == adcolonyInterstitialZoneId)
            {
                Ad = null;
                isAdcolonyInterstitialAvailable = false;
                cacheAdColonyInterstitialAd();
            }
            else if (ad_.ZoneId == adcolonyRewardedVideoId)
            {
                rAd = null;
                isAdcolonyRewardedVideoAvailable = false;
                cacheAdColonyRewardedVideoAd();
            }

        };


        // V4VC Only. 
        AdColony.Ads.OnRewardGranted += (string zoneId, bool success, string name, int amount) => {
            if (success)
            {
                userCompletedRewardedVideo();
            }
        }; // Called when user completes a video ad in a reward zone.
    }

    void cacheAdColonyInterstitialAd()
    {
        if (isAdColonyConfigured)
        {
            AdColony.Ads.RequestInterstitialAd(adcolonyInterstitialZoneId, null);
        }
    }
    /// <summary>
    /// The rewarded zone is requested with the pre- and post-popups turned on. The interstitial
    /// zone is requested with no options.
    /// </summary>
    void cacheAdColonyRewardedVideoAd()
    {
        if (isAdColonyConfigured)
        {
            AdColony.AdOptions Options = new AdColony.AdOptions();
            Options.ShowPrePopup = true;

            Options.ShowPostPopup = true;
            AdColony.Ads.RequestInterstitialAd(adcolonyRewardedVideoId, Options);
        }
    }
    public bool isAdColonyVideoAvailable()
    {
        return isAdcolonyInterstitialAvailable;
    }
    public bool isAdColonyRewardedVideoAvailable()
    {
        return isAdcolonyRewardedVideoAvailable;
    }
    /// <summary>
    /// The replacement request is made right after ShowAd. Meanwhile OnOpened clears the
    /// availability flag, so ShowIntersitialAds skips AdColony until the new ad loads.
    /// </summary>
    public void showAdColonyVideoAd()
    {
        AdColony.Ads.ShowAd(Ad);
        cacheAdColonyInterstitialAd();
    }
    public void showAdColonyRewardedVideoAd()
    {
        AdColony.Ads.ShowAd(rAd);
        cacheAdColonyRewardedVideoAd();
    }

    #endregion

    #region Admob
    /// <summary>
    /// Runs once from Start and creates a standard-size banner at the top of the screen that is
    /// shown immediately. hideBannerAd and showBannerAd toggle this same view.
    /// </summary>
    void fetchAdmobBannerAd()
    {
        admobBannerView = new BannerView(admobBannerId, AdSize.Banner, AdPosition.Top);

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        admobBannerView.LoadAd(request);
        admobBannerView.Show();
    }

    /// <summary>
    /// Each call builds a new InterstitialAd and replaces the field. After showAdmobInterstitial,
    /// the availability check therefore tests the new object, which reports false until its load
    /// completes.
    /// </summary>
    void fetchAdmobInterstitial()
    {
        admobInterstitial = new GoogleMobileAds.Api.InterstitialAd(admobInterstitialId);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        admobInterstitial.LoadAd(request);
    }

    void fetchAdmobRewardedVideo()
    {
        // RewardBasedVideoAd.Instance is a shared object, so every fetch loads into the same
        // instance instead of creating a new one.
        admobRewardedVideo = RewardBasedVideoAd.Instance;
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        admobRewardedVideo.LoadAd(request, admobRewardedVideoId);
        // Every fetch subscribes again, so the handler first leaves: one reward for each view.
        admobRewardedVideo.OnAdRewarded -= HandleRewardBasedVideoRewarded;
        admobRewardedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
    }


    bool isAdmobRewardedVideoAvailable()
    {
        return admobRewardedVideo.IsLoaded();
    }

    bool isAdmobInterstitialAvailable()
    {
        return admobInterstitial.IsLoaded();
    }

    /// <summary>
    /// A fresh load starts right after Show, so the next request can find an ad without any extra
    /// call.
    /// </summary>
    void showAdmobInterstitial()
    {
        admobInterstitial.Show();
        fetchAdmobInterstitial();
    }
    void showAdmobRewardedVideo()
    {
        admobRewardedVideo.Show();
        fetchAdmobRewardedVideo();
    }

    /// <summary>
    /// The Reward amount is ignored. The AdMob reward only triggers the scene change.
    /// </summary>
    public void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        userCompletedRewardedVideo();
    }

    public void hideBannerAd()
    {
        admobBannerView.Hide();
    }

    public void showBannerAd()
    {
        admobBannerView.Show();
    }
    #endregion
    #region Chartboost
    /// <summary>
    /// Creates the Chartboost session, then caches the Default interstitial, the Default rewarded
    /// video and the GameScreen interstitial, and turns on automatic caching.
    /// </summary>
    void initializeChartboost()
    {
        Chartboost.CreateWithAppId(chartboostAppID, chartboostAppSignature);
        // Cache interstitial ad
        Chartboost.cacheInterstitial(CBLocation.Default);
        // Cache rewarded ad
        Chartboost.cacheRewardedVideo(CBLocation.Default);
        // Cache game screen interstitial
        Chartboost.cacheInterstitial(CBLocation.GameScreen);


        Chartboost.setAutoCacheAds(true);
    }

    /// <summary>
    /// Uses the GameScreen location, which is the one the ShowIntersitialAds fallback relies on.
    /// The Default-location interstitial is handled separately by isChartboostInterstitialAvailable
    /// and showChartboostInterstitial.
    /// </summary>
    bool isChartboostVideoAvailable()
    {
        return Chartboost.hasInterstitial(CBLocation.GameScreen);
    }
    bool isChartboostRewardedVideoAvailable()
    {
        return Chartboost.hasRewardedVideo(CBLocation.Default);
    }
    bool isChartboostInterstitialAvailable()
    {
        return Chartboost.hasInterstitial(CBLocation.Default);
    }
    /// <summary>
    /// Each Chartboost show method asks for the same location to be cached again right after
    /// showing.
    /// </summary>
    void showChartboostVideo()
    {
        Chartboost.showInterstitial(CBLocation.GameScreen);
        Chartboost.cacheInterstitial(CBLocation.GameScreen);
    }
    void showChartboostRewardedVideo()
    {
        Chartboost.showRewardedVideo(CBLocation.Default);
        Chartboost.cacheRewardedVideo(CBLocation.Default);
    }

    public void showChartboostInterstitial()
    {
        Chartboost.showInterstitial(CBLocation.Default);
        Chartboost.cacheInterstitial(CBLocation.Default);
    }


    /// <summary>
    /// The location and reward value are ignored. Completion alone grants the reward.
    /// </summary>
    private void didCompleteRewardedVideo(CBLocation location, int reward)
    {
        userCompletedRewardedVideo();
    }

    /// <summary>
    /// The remaining Chartboost handlers are subscribed but have empty bodies, so these events have
    /// no effect.
    /// </summary>
    private void didInitialize(bool status)
    {
    }

    private void didFailToLoadInterstitial(CBLocation location, CBImpressionError error)
    {
    }

    private void didDismissInterstitial(CBLocation location)
    {
    }

    private void didCloseInterstitial(CBLocation location)
    {
    }

    private void didClickInterstitial(CBLocation location)
    {
    }

    private void didCacheInterstitial(CBLocation location)
    {
    }

    private void didDisplayInterstitial(CBLocation location)
    {
    }

    private void didFailToRecordClick(CBLocation location, CBClickError error)
    {
    }

    private void didFailToLoadRewardedVideo(CBLocation location, CBImpressionError error)
    {
    }

    private void didDismissRewardedVideo(CBLocation location)
    {
    }

    private void didCloseRewardedVideo(CBLocation location)
    {
    }

    private void didClickRewardedVideo(CBLocation location)
    {
    }

    private void didCacheRewardedVideo(CBLocation location)
    {
    }

    private void didDisplayRewardedVideo(CBLocation location)
    {
    }

    private void didCacheInPlay(CBLocation location)
    {
    }

    private void didFailToLoadInPlay(CBLocation location, CBImpressionError error)
    {
    }

    private void didPauseClickForConfirmation()
    {
    }

    private void willDisplayVideo(CBLocation location)
    {
    }






    #endregion
    #region ButtonActions
    public void showRateUs()
    {
        // The market: scheme opens the Android store page for this app's own package identifier.
        Application.OpenURL("market://details?id=" + Application.identifier);
    }
    /// <summary>
    /// The first true flag, tested in declaration order, picks the developer page. If no flag is
    /// set, nothing opens.
    /// </summary>
    public void showMoreApps()
    {
        if (Cyderex)
        {
            Application.OpenURL("https://play.google.com/store/apps/dev?id=PUBLISHER_ONE_DEV_ID");
        }
        else if (WelsaRia)
        {
            Application.OpenURL("http://play.google.com/store/apps/dev?id=PUBLISHER_TWO_DEV_ID");
        }
        else if (Mivino)
        {
            Application.OpenURL("https://play.google.com/store/apps/dev?id=PUBLISHER_THREE_DEV_ID");
        }
        else if (LanteVia)
        {
        }
    }
    /// <summary>
    /// Uses the same flag precedence as showMoreApps. Each of the four flags maps to its own policy
    /// page.
    /// </summary>
    public void PrivacyPolicyButtonPressed()
    {
        if (Cyderex)
        {
            Application.OpenURL("http://www.publisher-blog.example/2018/08/privacy-policy-one.html");
        }
        else if (WelsaRia)
        {
            Application.OpenURL("http://publisher-blog.example/2018/08/privacy-policy-two.html");
        }
        else if (Mivino)
        {
            Application.OpenURL("http://www.publisher-blog.example/2018/09/privacy-policy-three.html");
        }
        else if (LanteVia)
        {
            Application.OpenURL("http://www.publisher-blog.example/2018/09/privacy-policy-four.html");
        }
    }

    #endregion
    /// <summary>
    /// The static reference is cleared only by the live manager. A destroyed duplicate therefore
    /// leaves the surviving instance registered.
    /// </summary>
    void OnDestroy()
    {
        if (instance == this)
        {
            instance = null;
        }
    }
}
