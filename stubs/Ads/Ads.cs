/*
 * Stand-in for the ad and analytics plug-ins (not the plug-ins): Unity Ads is ready and each ad
 * shown reports Finished to its callback; Audience Network's interstitial never fills; AdViewTest
 * (banner) and RewardedVideoAdScene (rewarded video, never loaded) stand for the game's ad scripts
 * and set their instance in Awake; Analytics prints each event.
 */
using System;
using UnityEngine;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        public static bool isSupported => true;
        public static bool isInitialized { get; private set; }

        public static void Initialize(string gameId)
        {
            isInitialized = true;
        }

        public static bool IsReady(string placementId) => true;

        public static void Show(string placementId, ShowOptions showOptions)
        {
            Engine.Say("ad shown: " + placementId);
            showOptions?.resultCallback?.Invoke(ShowResult.Finished);
        }
    }
}

namespace UnityEngine.Analytics
{
    public enum AnalyticsResult
    {
        Ok
    }

    public static class Analytics
    {
        public static AnalyticsResult CustomEvent(string customEventName)
        {
            Engine.Say("event sent: " + customEventName);
            return AnalyticsResult.Ok;
        }
    }
}

namespace AudienceNetwork
{
    public class InterstitialAd
    {
        public InterstitialAd(string placementId)
        {
        }

        public FBInterstitialAdBridgeCallback InterstitialAdDidLoad { get; set; }
        public FBInterstitialAdBridgeErrorCallback InterstitialAdDidFailWithError { get; set; }
        public FBInterstitialAdBridgeCallback InterstitialAdWillLogImpression { get; set; }
        public FBInterstitialAdBridgeCallback InterstitialAdDidClick { get; set; }

        public void Register(GameObject gameObject)
        {
        }

        public void LoadAd()
        {
            InterstitialAdDidFailWithError?.Invoke("No fill");
        }

        public bool Show() => false;
    }
}

public class AdViewTest : MonoBehaviour
{
    public static AdViewTest instance;

    void Awake()
    {
        instance = this;
    }

    public void OnDestroy()
    {
    }
}

public class RewardedVideoAdScene : MonoBehaviour
{
    public static RewardedVideoAdScene instance;
    public bool isLoaded;

    void Awake()
    {
        instance = this;
    }

    public void ShowRewardedVideo()
    {
    }
}
