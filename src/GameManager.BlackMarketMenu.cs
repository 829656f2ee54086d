/*
 * Runs the black market screen of the game: the score, stored as a decimal string in PlayerPrefs
 * under "gamescore", is read as a BigInteger and fixed percentages of it become the item prices.
 * BlackMarketClick computes those prices into shared fields and labels them. Each item handler
 * reads those fields back, so the market must be opened first or a handler compares against
 * whatever the fields held before. After a spin wheel, a coroutine either starts the FBI scene or
 * shows a no-risk popup, and it starts a cooldown timer once the black market count reaches 2. An
 * interstitial ad coroutine is also here.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Advertisements;
using AudienceNetwork;
using Prime31;
using UnityEngine.SceneManagement;



public partial class GameManager : MonoBehaviour {

    #region Clicks
    List<float> taps = new List<float>();
    #endregion

    #region ss
    public string savedImagePath = string.Empty;
    # endregion


    #region Admob
    /// <summary>
    /// After the delay, and only once the tutorial flag is 1, shows an AdMob interstitial if one is
    /// ready. Otherwise it creates and registers a new Audience Network interstitial on this
    /// GameObject and shows it as soon as it loads. If that load fails, it shows the Unity Ads
    /// "gamelaunch" placement when that placement is ready.
    /// </summary>
    IEnumerator waitforadmob(float wait)
    {
        yield return new WaitForSeconds(wait);
        if (PlayerPrefs.GetInt("didtutorialfinish") == 1)
        {
            if (AdMob.isInterstitialReady())
                AdMob.displayInterstitial();
            else
            {
                interstitialAd = new AudienceNetwork.InterstitialAd("YOUR_PLACEMENT_ID");
                interstitialAd.Register(gameObject);

                // Set delegates to get notified on changes or when the user interacts with the ad.
                interstitialAd.InterstitialAdDidLoad = delegate ()
                {
                    Debug.Log("Interstitial ad loaded.");
                    interstitialAd.Show();
                };
                interstitialAd.InterstitialAdDidFailWithError = delegate (string error)
                {
                    Debug.Log("Interstitial ad failed to load with error: " + error);
                    // UNITY ADS
                    if (Advertisement.IsReady("gamelaunch"))
                    {
                        var options = new ShowOptions { };
                        Advertisement.Show("gamelaunch", options);
                    }
                };
                interstitialAd.InterstitialAdWillLogImpression = delegate ()
                {
                    Debug.Log("Interstitial ad logged impression.");
                };
                interstitialAd.InterstitialAdDidClick = delegate ()
                {
                    Debug.Log("Interstitial ad clicked.");
                };

                // Initiate loading the ad.
                interstitialAd.LoadAd();

            }
        }
    }
    #endregion

    #region tempBMCall
    public void tempSMALLExtra()
    {
        // Adds a fixed amount to the saved score using BigInteger arithmetic, because the score is
        // kept as an arbitrarily large decimal string. Parse throws if the stored string is not a
        // valid integer.
        System.Numerics.BigInteger tempmynumbersmallextra = System.Numerics.BigInteger.Parse("90000000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
        PlayerPrefs.SetString("gamescore", tempmynumbersmallextra.ToString());
        // Rewrites the on-screen score from the value just saved, passing it through Calculations
        // for display.
        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
    }
    #endregion

    /// <summary>
    /// Opens the FBI overlay on its first scene with the wait popup, like the coroutine below does,
    /// but without saving any PlayerPrefs flags. fbicards must hold at least five entries.
    /// </summary>
    public void tempFBI()
    {
        fbi.SetActive(true);
        fbiScene1.SetActive(true);
        fbiScene2.SetActive(false);
        fbiScene3.SetActive(false);
        FBIwaitPopUp.SetActive(true);
        for (int ii = 0; ii < 5; ii++)
        {
            fbicards[ii].spriteName = "seperate_fbi_card";
        }
    }

    #region blackMarket

    public void BlackMarketClick()
    {
        blackMarket.SetActive(true);
        // Each price is score times a percentage divided by 100, with integer division truncating.
        // For a score of 1234: 10% is 12340/100 = 123, 5% is 61, 15% is 185 and 25% is 308. The
        // fields are kept so the item handlers can check affordability against the same values.
        tempmynumbertempblackmarket1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
        tempmynumbertempblackmarket2 = BigInteger.Divide(tempmynumbertempblackmarket1, BigInteger.Parse("100"));

        tempmynumbertempblackmarket3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("5"));
        tempmynumbertempblackmarket4 = BigInteger.Divide(tempmynumbertempblackmarket3, BigInteger.Parse("100"));

        tempmynumbertempblackmarket5 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("15"));
        tempmynumbertempblackmarket6 = BigInteger.Divide(tempmynumbertempblackmarket5, BigInteger.Parse("100"));

        tempmynumbertempblackmarket7 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
        tempmynumbertempblackmarket8 = BigInteger.Divide(tempmynumbertempblackmarket7, BigInteger.Parse("100"));


        // Label slots 0, 1 and 3 show the 10% price, slot 2 shows 5%, slot 4 shows 25%, and slots
        // 5 and 6 show 15%. Each handler below checks against the same price as its slot.
        blackMarketPriceLabels[0].text = Calculations(tempmynumbertempblackmarket2.ToString());
        blackMarketPriceLabels[1].text = Calculations(tempmynumbertempblackmarket2.ToString());
        blackMarketPriceLabels[2].text = Calculations(tempmynumbertempblackmarket4.ToString());
        blackMarketPriceLabels[3].text = Calculations(tempmynumbertempblackmarket2.ToString());
        blackMarketPriceLabels[4].text = Calculations(tempmynumbertempblackmarket8.ToString());
        blackMarketPriceLabels[5].text = Calculations(tempmynumbertempblackmarket6.ToString());
        blackMarketPriceLabels[6].text = Calculations(tempmynumbertempblackmarket6.ToString());

    }

    public void BlackMarketClose()
    {
        blackMarket.SetActive(false);
    }
    public void BlackMarketUnlockPopupClose()
    {
        BlackMarketUnlockPopup.SetActive(false);
    }

    public void BlackMarketSpinNoRiskPopupClose()
    {
        BlackMarketSpinNoRiskPopup.SetActive(false);
    }

    /// <summary>
    /// Re-reads the current score and compares it with the cached 10% price. If the player can
    /// afford it, the handler opens the confirmation popup, marks flag 0 and shows the percentage
    /// text; otherwise it opens the store popup. The flag is not cleared here, and every
    /// transparent box is hidden whichever branch runs.
    /// </summary>
    public void TraffickingBuyClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= tempmynumbertempblackmarket2)
        {
            blackMarketPopUp.SetActive(true);
            blackmarketBool[0] = true;
            blackMarketLabel.text = "25%";
        }
        else
        {
            storePopUp.SetActive(true);
        }

        for (int ii = 0; ii < blackMarketTransperntBox.Length; ii++)
        {
            blackMarketTransperntBox[ii].gameObject.SetActive(false);
        }
        blackMarketTransperntBox[0].gameObject.SetActive(false);
    }

    /// <summary>
    /// Same check against the 10% price as the buy handler, but it marks flag 1.
    /// </summary>
    public void TraffickingSellClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= tempmynumbertempblackmarket2)
        {
            blackMarketPopUp.SetActive(true);
            blackmarketBool[1] = true;
            blackMarketLabel.text = "25%";
        }
        else
        {
            storePopUp.SetActive(true);
        }
        for (int ii = 0; ii < blackMarketTransperntBox.Length; ii++)
        {
            blackMarketTransperntBox[ii].gameObject.SetActive(false);
        }
        blackMarketTransperntBox[1].gameObject.SetActive(false);
    }

    /// <summary>
    /// Checks against the 5% price and marks flag 2.
    /// </summary>
    public void RobberyClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= tempmynumbertempblackmarket4)
        {
            blackMarketPopUp.SetActive(true);
            blackmarketBool[2] = true;
            blackMarketLabel.text = "60%";
        }
        else
        {
            storePopUp.SetActive(true);
        }
        for (int ii = 0; ii < blackMarketTransperntBox.Length; ii++)
        {
            blackMarketTransperntBox[ii].gameObject.SetActive(false);
        }
        blackMarketTransperntBox[2].gameObject.SetActive(false);
    }

    /// <summary>
    /// Checks against the 10% price and marks flag 3.
    /// </summary>
    public void BunkeringClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= tempmynumbertempblackmarket2)
        {
            blackMarketPopUp.SetActive(true);
            blackmarketBool[3] = true;
            blackMarketLabel.text = "80%";
        }
        else
        {
            storePopUp.SetActive(true);
        }
        for (int ii = 0; ii < blackMarketTransperntBox.Length; ii++)
        {
            blackMarketTransperntBox[ii].gameObject.SetActive(false);
        }
        blackMarketTransperntBox[3].gameObject.SetActive(false);
    }

    /// <summary>
    /// Checks against the 25% price and marks flag 4.
    /// </summary>
    public void BriberyClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= tempmynumbertempblackmarket8)
        {
            blackMarketPopUp.SetActive(true);
            blackmarketBool[4] = true;
            blackMarketLabel.text = "60%";
        }
        else
        {
            storePopUp.SetActive(true);
        }
        for (int ii = 0; ii < blackMarketTransperntBox.Length; ii++)
        {
            blackMarketTransperntBox[ii].gameObject.SetActive(false);
        }
        blackMarketTransperntBox[4].gameObject.SetActive(false);
    }

    /// <summary>
    /// Checks against the 15% price and marks flag 5.
    /// </summary>
    public void AdulterationClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= tempmynumbertempblackmarket6)
        {
            blackMarketPopUp.SetActive(true);
            blackmarketBool[5] = true;
            blackMarketLabel.text = "20%";
        }
        else
        {
            storePopUp.SetActive(true);
        }
        for (int ii = 0; ii < blackMarketTransperntBox.Length; ii++)
        {
            blackMarketTransperntBox[ii].gameObject.SetActive(false);
        }
        blackMarketTransperntBox[5].gameObject.SetActive(false);
    }

    /// <summary>
    /// Checks against the 15% price and marks flag 6, with a different percentage text than
    /// adulteration.
    /// </summary>
    public void SmugglingClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= tempmynumbertempblackmarket6)
        {
            blackMarketPopUp.SetActive(true);
            blackmarketBool[6] = true;
            blackMarketLabel.text = "70%";
        }
        else
        {
            storePopUp.SetActive(true);
        }
        for (int ii = 0; ii < blackMarketTransperntBox.Length; ii++)
        {
            blackMarketTransperntBox[ii].gameObject.SetActive(false);
        }
        blackMarketTransperntBox[6].gameObject.SetActive(false);
    }

    #region blackmarket spin wheel

    /// <summary>
    /// After the wheel's delay, closes all three wheel popups before showing the outcome, so only
    /// the result stays on screen.
    /// </summary>
    IEnumerator waitforblackMarketSpinWheel(float wait)
    {
        yield return new WaitForSeconds(wait);
        blackMarketSpinWheelPopup.SetActive(false);
        blackMarketSpinWheelNoRisk.SetActive(false);
        blackMarketSpinWheelRisk.SetActive(false);
        // When the wait flag is set, opens the FBI overlay and persists trackfbi and
        // BlackMarketFBIBool as 1. The flag is then cleared so the FBI scene fires only once per
        // setting; otherwise the no-risk popup is shown instead.
        if (BlackMarketFBIWaitBool)
        {

            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            FBIwaitPopUp.SetActive(true);
            for (int ii = 0; ii < 5; ii++)
            {
                fbicards[ii].spriteName = "seperate_fbi_card";
            }
            PlayerPrefs.SetInt("trackfbi", 1);
            PlayerPrefs.SetInt("BlackMarketFBIBool", 1);

            BlackMarketFBIWaitBool = false;
        }
        else
        {
            BlackMarketSpinNoRiskPopup.SetActive(true);
        }

        // Once blackmarketCount reaches 2, marks the main black market flag and starts the
        // CountDownTimer28 singleton with 21600. It saves the current local time, serialized with
        // DateTime.ToBinary, alongside that duration, closes the market and resets the count to 0,
        // so the next cycle starts from zero.
        if (PlayerPrefs.GetInt("blackmarketCount") >= 2)
        {
            PlayerPrefs.SetInt("blackmarketMainshow", 1);
            CountDownTimer28.instance.counterValue = 21600;
            CountDownTimer28.instance.activatetimer = true;
            PlayerPrefs.SetString("sysStringblackmarketMaintimer", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("blackmarketMaintimer", 21600);
            BlackMarketClose();
            PlayerPrefs.SetInt("blackmarketCount", 0);
        }
    }
    #endregion

    #endregion



}
