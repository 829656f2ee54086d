/*
 * Stand-in for the Prime31 plug-ins (not the plug-ins): billing answers unpaid (every purchase
 * fails with an error text, restore and inventory find nothing), AdMob never loads an ad, the
 * share, review page, web view and notification calls and the analytics only print what they
 * would do.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
    public class IAPProduct
    {
    }

    public static class IAP
    {
        const string Unpaid = "billing is not available: the purchase was not made";

        public static void init(string androidPublicKey)
        {
        }

        public static void requestProductData(string[] iosProductIdentifiers, string[] androidSkus, Action<List<IAPProduct>> completionHandler)
        {
            completionHandler(new List<IAPProduct>());
        }

        public static void purchaseConsumableProduct(string productId, Action<bool, string> completionHandler)
        {
            Engine.Say("purchase refused: " + productId);
            completionHandler(false, Unpaid);
        }

        public static void purchaseNonconsumableProduct(string productId, Action<bool, string> completionHandler)
        {
            purchaseConsumableProduct(productId, completionHandler);
        }

        public static void restoreCompletedTransactions(Action<string> completionHandler)
        {
            Engine.Say("restore: no purchases found");
        }
    }

    public static class GoogleIAB
    {
        public static void queryInventory(string[] skus)
        {
            Engine.Say("inventory: no purchases found");
        }
    }

    public static class AdMob
    {
        public static event Action receivedAdEvent;
        public static event Action<string> failedToReceiveAdEvent;
        public static event Action interstitialReceivedAdEvent;
        public static event Action<string> interstitialFailedToReceiveAdEvent;
        public static event Action interstitialPresentingScreenEvent;
        public static event Action interstitialLeavingApplicationEvent;
        public static event Action rewardBasedAdReceivedEvent;
        public static event Action<string> rewardBasedAdFailedEvent;
        public static event Action<string, float> rewardBasedAdRewardedUserEvent;

        /// <summary>
        /// Neither request method here raises any of the events above, while the plug-in answers
        /// each request with a received or a failed event. Listeners on these events therefore
        /// never run with this stub.
        /// </summary>
        public static void requestInterstitial(string androidAdUnitId, string iOSAdUnitId)
        {
        }

        public static void requestRewardBasedAd(string androidAdUnitId, string iOSAdUnitId)
        {
        }

        /// <summary>
        /// Both always return false here, while the plug-in reports whether a requested ad has
        /// loaded.
        /// </summary>
        public static bool isInterstitialReady() => false;
        public static bool isRewardBasedAdReady() => false;

        public static void displayInterstitial()
        {
        }

        public static void showRewardBasedAd()
        {
        }

        public static void destroyBanner()
        {
        }
    }

    public static class EtceteraAndroid
    {
        public static void shareWithNativeShareIntent(string text, string subject, string chooserTitle, string fileUri)
        {
            Engine.Say("share: " + text);
        }

        public static void openReviewPageInPlayStore(bool openInBrowser)
        {
            Engine.Say("review page opened");
        }

        public static void inlineWebViewClose()
        {
            Engine.Say("web view closed");
        }

        public static void cancelAllNotifications()
        {
            Engine.Say("notifications cancelled");
        }
    }

    public static class FlurryAnalytics
    {
        public static void startSession(string apiKey, bool enableCrashReporting)
        {
            Engine.Say("analytics session started");
        }
    }

    public static class Utils
    {
        public static void logObject(object obj)
        {
            Engine.Say("log: " + Newtonsoft.Json.JsonConvert.SerializeObject(obj));
        }
    }
}

/// <summary>The billing events' flags, which only a purchase sets: they stay false.</summary>
public static class GoogleIABEventListener
{
    public static bool unlockbuildings;
    public static bool desBanner;
}
