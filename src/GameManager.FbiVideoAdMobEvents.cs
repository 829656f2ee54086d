/*
 * Runs the rewarded-video step of the FBI card event and connects GameManager to ad and screenshot
 * callbacks. A finished Unity Ads video for the "fbiearth" placement reaches one of two result
 * handlers. Each handler reveals the drawn card (fbiCardvalue), switches the penalty, wildcard,
 * reward and free-to-go panels, and prices the outcome as a percentage of the saved "gamescore"
 * string. The "BlackMarketFBIBool" preference picks the lower or the higher percentage. The click
 * method clears the shared magic-ball video flags before it picks an ad network, and the AdMob
 * failure handler clears the same flags; OnEnable and OnDisable add and remove every listener as a
 * pair.
 */
using TMPro;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.SceneManagement;
using UI = UnityEngine.UI;
using I2.Loc;
using System.Numerics;
using System.Text;
using System;
using Assets.Code.GooglePlay;
using Assets.Code.IOS;
using UnityEngine.Events;
using UnityEngine.Advertisements;
using Prime31;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Result callback for the reduced-penalty video. Only cards 1, 4 and 5 change the panels, but
    /// any Finished result still shows WatchAdRewardfbiReduced and sets fbiearthReducedbool.
    /// </summary>
    void HandleShowResultfbiearthReduced(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                // GetInt returns 0 for a missing key, so without this preference the higher rates
                // in the else branch apply. With it, the penalty is 18%, 5% or 10% of the score
                // for cards 1, 4 and 5; without it, 35%, 10% or 20%.
                if (PlayerPrefs.GetInt("BlackMarketFBIBool") == 1) // Black Market Hack
                {
                    if (fbiCardvalue == 1)
                    {
                        // Card n is shown at index n - 1, and index 5 repeats the same face.
                        fbicards[0].spriteName = "1";
                        fbicards[5].spriteName = "1";
                        fbiPenality.SetActive(true);
                        fbiWildcards.SetActive(true);
                        fbiReward.SetActive(false);
                        fbiFreetogo.SetActive(false);
                        CommonfbiWildcards();
                        // gamescore must hold a decimal integer string, or BigInteger.Parse throws
                        // FormatException. Example: a score of 1000 times 18 is 18000, which the
                        // next line divides by 100 to 180, shown as "-" followed by
                        // Calculations("180").
                        tempmynumber46 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("18"));
                        // BigInteger.Divide truncates toward zero, so small scores round down: a
                        // score of 5 gives 90 / 100 = 0.
                        tempmynumber47 = BigInteger.Divide(tempmynumber46, BigInteger.Parse("100"));
                        fbiPenalityLabel.text = "-" + Calculations(tempmynumber47.ToString());
                        // The I2 Localization term is set rather than the text, so the label
                        // follows the current language. Card 1 uses the 5wildcards term, card 4
                        // the 2wildcards term and card 5 the 3wildcards term.
                        fbiWildcardsLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/5wildcards";
                        fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                        // Marks this card's outcome as shown. Both branches write the same key for
                        // the same card.
                        PlayerPrefs.SetInt("trackfbi1", 1);
                    }
                    if (fbiCardvalue == 4)
                    {
                        fbicards[3].spriteName = "4";
                        fbicards[5].spriteName = "4";
                        fbiPenality.SetActive(true);
                        fbiWildcards.SetActive(true);
                        fbiReward.SetActive(false);
                        fbiFreetogo.SetActive(false);
                        CommonfbiWildcards();
                        tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("5"));
                        tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
                        fbiPenalityLabel.text = "-" + Calculations(tempmynumber51.ToString());
                        fbiWildcardsLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/2wildcards";
                        fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                        PlayerPrefs.SetInt("trackfbi4", 1);
                    }
                    if (fbiCardvalue == 5)
                    {
                        fbicards[4].spriteName = "5";
                        fbicards[5].spriteName = "5";
                        fbiPenality.SetActive(true);
                        fbiWildcards.SetActive(true);
                        fbiReward.SetActive(false);
                        fbiFreetogo.SetActive(false);
                        CommonfbiWildcards();
                        tempmynumber52 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber53 = BigInteger.Divide(tempmynumber52, BigInteger.Parse("100"));
                        fbiPenalityLabel.text = "-" + Calculations(tempmynumber53.ToString());
                        fbiWildcardsLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/3wildcards";
                        fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                        PlayerPrefs.SetInt("trackfbi5", 1);
                    }
                }
                else
                {
                    // Same steps as the branch above; only the percentage multipliers differ.
                    if (fbiCardvalue == 1)
                    {
                        fbicards[0].spriteName = "1";
                        fbicards[5].spriteName = "1";
                        fbiPenality.SetActive(true);
                        fbiWildcards.SetActive(true);
                        fbiReward.SetActive(false);
                        fbiFreetogo.SetActive(false);
                        CommonfbiWildcards();
                        tempmynumber46 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("35"));
                        tempmynumber47 = BigInteger.Divide(tempmynumber46, BigInteger.Parse("100"));
                        fbiPenalityLabel.text = "-" + Calculations(tempmynumber47.ToString());
                        fbiWildcardsLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/5wildcards";
                        fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                        PlayerPrefs.SetInt("trackfbi1", 1);
                    }
                    if (fbiCardvalue == 4)
                    {
                        fbicards[3].spriteName = "4";
                        fbicards[5].spriteName = "4";
                        fbiPenality.SetActive(true);
                        fbiWildcards.SetActive(true);
                        fbiReward.SetActive(false);
                        fbiFreetogo.SetActive(false);
                        CommonfbiWildcards();
                        tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
                        fbiPenalityLabel.text = "-" + Calculations(tempmynumber51.ToString());
                        fbiWildcardsLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/2wildcards";
                        fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                        PlayerPrefs.SetInt("trackfbi4", 1);
                    }
                    if (fbiCardvalue == 5)
                    {
                        fbicards[4].spriteName = "5";
                        fbicards[5].spriteName = "5";
                        fbiPenality.SetActive(true);
                        fbiWildcards.SetActive(true);
                        fbiReward.SetActive(false);
                        fbiFreetogo.SetActive(false);
                        CommonfbiWildcards();
                        tempmynumber52 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                        tempmynumber53 = BigInteger.Divide(tempmynumber52, BigInteger.Parse("100"));
                        fbiPenalityLabel.text = "-" + Calculations(tempmynumber53.ToString());
                        fbiWildcardsLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/3wildcards";
                        fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                        PlayerPrefs.SetInt("trackfbi5", 1);
                    }
                }
                // Runs for every finished video, even when fbiCardvalue matched none of the cards
                // above.
                WatchAdRewardfbiReduced.SetActive(true);
                fbiearthReducedbool = true;
                // Finished and Skipped reset adBufferTimer, while Failed only logs and leaves it
                // as it was.
                adBufferTimer= 0;
                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                adBufferTimer = 0;
                break;
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                break;
        }
    }
    /// <summary>
    /// Starts the doubling video from whichever network has an ad loaded, trying them in a fixed
    /// order.
    /// </summary>
    public void magicBallVideoFBIearthDoubleClick()
    {
        // All five flags are cleared first, so at most this video's flag can be true when a reward
        // comes back.
        magicballvideobool = false;
        magicBallVideoFarmbool = false;
        Customizevideobool = false;
        magicBallVideofbiearthReducedbool = false;
        magicBallVideofbiearthDoublebool = false;
        // AdMob is tried first, then RewardedVideoAdScene, then Unity Ads. Only the first two set
        // magicBallVideofbiearthDoublebool; for AdMob the reward then arrives through
        // rewardBasedAdRewardedUserEvent.
        if (AdMob.isRewardBasedAdReady()) { AdMob.showRewardBasedAd(); magicBallVideofbiearthDoublebool = true; }
        else if (RewardedVideoAdScene.instance.isLoaded) { RewardedVideoAdScene.instance.ShowRewardedVideo();  magicBallVideofbiearthDoublebool = true;}
        else if (Advertisement.IsReady("fbiearth"))
        {
            // The Unity Ads path leaves the flag false, and its outcome comes back through
            // HandleShowResultfbiearthDouble instead.
            var options = new ShowOptions { resultCallback = HandleShowResultfbiearthDouble };
            Advertisement.Show("fbiearth", options);
        }
        else
        {
            // Reached only when none of the three networks reports an ad ready.
            noAdsPopup.SetActive(true);
        }
    }

    /// <summary>
    /// Result callback for the doubling video. Only card 2 updates the panels, but any Finished
    /// result shows WatchAdRewardfbiDouble and sets fbiearthDoublebool.
    /// </summary>
    void HandleShowResultfbiearthDouble(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                if (fbiCardvalue == 2)
                {
                    fbicards[1].spriteName = "2";
                    fbicards[5].spriteName = "2";
                    // Card 2 is a reward card: the penalty and wildcard panels hide and the reward
                    // panel shows.
                    fbiPenality.SetActive(false);
                    fbiWildcards.SetActive(false);
                    fbiReward.SetActive(true);
                    fbiFreetogo.SetActive(false);
                    // The same amount goes to the penalty, reward and claim labels. It is 20% of
                    // the score when the preference is 1 and 50% otherwise, so a score of 1000
                    // gives 200 or 500.
                    if (PlayerPrefs.GetInt("BlackMarketFBIBool") == 1) // Black Market Hack
                    {
                        tempmynumber48 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                        tempmynumber49 = BigInteger.Divide(tempmynumber48, BigInteger.Parse("100"));
                        fbiPenalityLabel.text = "-" + Calculations(tempmynumber49.ToString());
                        fbiRewardlabel.text = "+" + Calculations(tempmynumber49.ToString());
                        fbiclaimRewardlabel.text = "+" + Calculations(tempmynumber49.ToString());
                    }
                    else
                    {
                        tempmynumber48 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("50"));
                        tempmynumber49 = BigInteger.Divide(tempmynumber48, BigInteger.Parse("100"));
                        fbiPenalityLabel.text = "-" + Calculations(tempmynumber49.ToString());
                        fbiRewardlabel.text = "+" + Calculations(tempmynumber49.ToString());
                        fbiclaimRewardlabel.text = "+" + Calculations(tempmynumber49.ToString());
                    }
                    // Written on both branches, after the labels are set.
                    PlayerPrefs.SetInt("trackfbi2",1);
                }

                WatchAdRewardfbiDouble.SetActive(true);
                fbiearthDoublebool = true;
                adBufferTimer = 0;
                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                adBufferTimer = 0;
                break;
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                break;
        }
    }
    /// <summary>
    /// Hides the reduced-video popup and both Reward panels. The double variant below differs only
    /// in the first panel it hides.
    /// </summary>
    public void WatrchAdRewardfbiReducedClose()
    {
        WatchAdRewardfbiReduced.SetActive(false);
        RewardfbiDouble.SetActive(false);
        RewardfbiReduced.SetActive(false);
    }
    public void WatrchAdRewardfbiDoubleClose()
    {
        WatchAdRewardfbiDouble.SetActive(false);
        RewardfbiDouble.SetActive(false);
        RewardfbiReduced.SetActive(false);
    }
    /// <summary>
    /// Each listener added here is removed in OnDisable with the same handler, so enabling the
    /// object again does not stack duplicate subscriptions on these static events.
    /// </summary>
    public void OnEnable()
    {
        ScreenshotFinishedSaving += ScreenshotSaved;
        AdMob.receivedAdEvent += receivedAdEvent;
        AdMob.failedToReceiveAdEvent += failedToReceiveAdEvent;
        AdMob.interstitialReceivedAdEvent += interstitialReceivedAdEvent;
        AdMob.interstitialFailedToReceiveAdEvent += interstitialFailedToReceiveAdEvent;
        AdMob.interstitialPresentingScreenEvent += interstitialPresentingScreenEvent;
        AdMob.interstitialLeavingApplicationEvent += interstitialLeavingApplicationEvent;
        AdMob.rewardBasedAdReceivedEvent += rewardBasedAdReceivedEvent;
        AdMob.rewardBasedAdFailedEvent += rewardBasedAdFailedEvent;
        AdMob.rewardBasedAdRewardedUserEvent += rewardBasedAdRewardedUserEvent;
    }

    /// <summary>
    /// Removing the handlers stops the static events from calling into a GameManager that is
    /// disabled or being destroyed.
    /// </summary>
    private void OnDisable()
    {
        ScreenshotFinishedSaving -= ScreenshotSaved;
        AdMob.receivedAdEvent -= receivedAdEvent;
        AdMob.failedToReceiveAdEvent -= failedToReceiveAdEvent;
        AdMob.interstitialReceivedAdEvent -= interstitialReceivedAdEvent;
        AdMob.interstitialFailedToReceiveAdEvent -= interstitialFailedToReceiveAdEvent;
        AdMob.interstitialPresentingScreenEvent -= interstitialPresentingScreenEvent;
        AdMob.interstitialLeavingApplicationEvent -= interstitialLeavingApplicationEvent;
        AdMob.rewardBasedAdReceivedEvent -= rewardBasedAdReceivedEvent;
        AdMob.rewardBasedAdFailedEvent -= rewardBasedAdFailedEvent;
        AdMob.rewardBasedAdRewardedUserEvent -= rewardBasedAdRewardedUserEvent;
    }
    /// <summary>
    /// Static, so each enabled GameManager runs ScreenshotSaved whenever the event is raised.
    /// </summary>
    public static event Action ScreenshotFinishedSaving;
    /// <summary>
    /// Opens the Android native share sheet with fixed text once a screenshot save completes.
    /// </summary>
    private void ScreenshotSaved()
    {
        // show the share dialog
        EtceteraAndroid.shareWithNativeShareIntent("Check out this cool Oil Tycoon 2 game, it's free! #android #pixelforgegames", string.Empty, "Share", null);
    }
    /// <summary>
    /// Adds a new TweenScale on each call. GetComponent returns the first TweenScale on the object,
    /// so these settings reach the new component only if none existed before. The duration is 0.055
    /// seconds.
    /// </summary>
    void StoreTweenScale(GameObject myObject, Vector3 start, Vector3 end)
    {
        myObject.AddComponent<TweenScale>();
        myObject.GetComponent<TweenScale>().from = start;
        myObject.GetComponent<TweenScale>().to = end;
        myObject.GetComponent<TweenScale>().duration = 0.055f;
    }
    /// <summary>
    /// This handler and the ones below it only log, except the two reward-based handlers at the
    /// end.
    /// </summary>
    void interstitialPresentingScreenEvent()
    {
        Debug.Log("interstitialPresentingScreenEvent");
    }
    void interstitialLeavingApplicationEvent()
    {
        Debug.Log("interstitialLeavingApplicationEvent");
    }
    void receivedAdEvent()
    {
        Debug.Log("receivedAdEvent");
    }
    void failedToReceiveAdEvent(string error)
    {
        Debug.Log("failedToReceiveAdEvent: " + error);
    }
    void interstitialReceivedAdEvent()
    {
        Debug.Log("interstitialReceivedAdEvent");
    }

    void interstitialFailedToReceiveAdEvent(string error)
    {
        Debug.Log("interstitialFailedToReceiveAdEvent: " + error);
    }

    void rewardBasedAdReceivedEvent()
    {
        Debug.Log("rewardBasedAdReceivedEvent");
    }
    /// <summary>
    /// Clears the same five flags as the click method, so a failed load leaves no video marked as
    /// pending.
    /// </summary>
    void rewardBasedAdFailedEvent(string error)
    {
        Debug.Log("rewardBasedAdFailedEvent: " + error);
        magicballvideobool = false;
        magicBallVideoFarmbool = false;
        Customizevideobool = false;
        magicBallVideofbiearthReducedbool = false;
        magicBallVideofbiearthDoublebool = false;
    }

    /// <summary>
    /// The type and amount are only logged. The reward itself goes through commonMagicboolsuccsee,
    /// which takes no arguments.
    /// </summary>
    void rewardBasedAdRewardedUserEvent(string type, float amount)
    {
        Debug.Log("rewardBasedAdRewardedUserEvent. type: " + type + ", amount: " + amount);
        commonMagicboolsuccsee();
    }
}//GameManagerBracket
