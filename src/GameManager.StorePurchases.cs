/*
 * Handles five store buttons by starting an in-app purchase through Prime31.IAP and applying the
 * reward only inside the result callback. Each handler shows storeWaitPopUp, sends an Analytics
 * event and passes a product id with a lambda. On success the lambda writes rewards to
 * PlayerPrefs, updates UI objects and also turns ads off by setting "purchasednoads" and
 * destroying banners. On failure it only logs, hides the wait popup and sends an "unsuccess"
 * event. Scores and capacities live in PlayerPrefs as decimal strings handled as BigInteger, so
 * they are not bounded by int or long, and four handlers also highlight one storeTransperntBox
 * entry.
 */
using UnityEngine;
using System;
using UnityEngine.Analytics;
using Prime31;
using System.Numerics;
using UnityEngine.SceneManagement;


public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Consumable purchase that doubles three stored BigInteger totals and turns off ads. The
    /// totals change only when the callback reports success, so a failed or cancelled purchase
    /// leaves PlayerPrefs untouched.
    /// </summary>
    public void doublefarmproductionoiltycoonClick ()
    {
        // Shown before the request so the player sees a waiting state; both the success and the
        // failure branch of the callback hide it again.
        storeWaitPopUp.SetActive (true);


        // Event sent when the button is pressed, before the result is known; the callback later
        // sends a matching ".success" or ".unsuccess" event, so the counts can be compared.
        Analytics.CustomEvent ("doublefarmproduction.earth");
        string productId = "doubleoilwellprodoiltycoon2";
        // Consumable, so the product can be bought repeatedly and each success doubles the current
        // totals once more.
        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {


                // Doubles by adding the parsed value to itself, e.g. a stored "1500" becomes 3000.
                // The key must already hold a decimal integer string, or BigInteger.Parse throws
                // and the rest of this success branch does not run. The sum is kept in the field
                // and also written back as a string.
                doublefarmproductionPerSecond = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
                PlayerPrefs.SetString("totalcapacity", doublefarmproductionPerSecond.ToString());

                // Same doubling for "totalhrs", e.g. "24" becomes "48", kept in its own field.
                doublefarmproductioncapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
                PlayerPrefs.SetString("totalhrs", doublefarmproductioncapacity.ToString());


                // "earnedvalue" is doubled the same way, so one success changes all three keys
                // together.
                doublefarmproductionearnedvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
                PlayerPrefs.SetString("earnedvalue", doublefarmproductionearnedvalue.ToString());

                // Among the handlers in this class, only this purchase sets this flag.
                PlayerPrefs.SetInt ("noFbiOnpurchase", 1);

                storeWaitPopUp.SetActive(false);

                // Called after all three keys are written back, so any read of them inside it sees
                // the doubled values rather than the old ones.
                commonlabeloperationvalues();

            // One shared confirmation popup serves every product: all labels are hidden first so
            // only this product's label stays visible, whatever an earlier purchase left shown.
            commonIAPPopup.SetActive(true);
            for (int i = 0; i < commonIAPPopupLables.Length; i++)
            {
                commonIAPPopupLables[i].SetActive(false);
            }
            // Index 7 is this product's label; the array must hold at least eight entries.
            commonIAPPopupLables[7].SetActive(true);

            // Every successful purchase in this class grants ad removal as well: the flag is
            // persisted and the banner destroyed.
            PlayerPrefs.SetInt("purchasednoads", 1);
            Prime31.AdMob.destroyBanner();
           // AdViewTest.instance.OnDestroy is called only while facebookNoBannerBool is false.
           if (facebookNoBannerBool == false)
            {
                AdViewTest.instance.OnDestroy();
            }
            Analytics.CustomEvent ("doublefarmproduction.earth.success");


            }

            // Failure path writes nothing to PlayerPrefs; it logs the error, hides the wait popup
            // and reports the failure event.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent ("doublefarmproduction.earth.unsuccess");
            }
        });

        // Runs once purchaseConsumableProduct returns, outside the callback, so this highlight
        // changes whether or not the purchase later succeeds. All boxes are hidden, then index 12
        // is shown, so the array needs at least 13 entries.
        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[12].gameObject.SetActive(true);
    }

    /// <summary>
    /// Consumable purchase that grants bongs and score for whichever restartGameActive entries are
    /// active, raises the prestige level and swaps to the reset popup. Unlike the other handlers it
    /// does not touch storeTransperntBox.
    /// </summary>
    public void CheatDeathClick()
    {
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("cheatrestart.earth");
        string productId = "cheatrestartoiltycoon2";
        // The reward depends on UI state read inside the callback, so the restartGameActive
        // objects must still reflect the current choice when the result arrives.
        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {

                // Each of the ten blocks checks one restartGameActive entry with a plain if, not
                // else-if, so when several are active all their rewards are added and the labels
                // end up showing the last matching block. Each block sets its own "restartNClick"
                // flag, adds a fixed count to "totalbongs" and adds one "finalprestigebongvalueN"
                // string to both "gamescore" and "eventscore".
                if (restartGameActive[0].activeSelf == true)
                {
                    PlayerPrefs.SetInt("restart1Click", 1);

                    // PlayerPrefs.GetInt gives 0 for a missing key, so a first grant here stores
                    // 60.
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 60);
                    BongsEarnedCheatDeathLabel.text = "60";
                    // Shows the prestige amount itself, read before it is added to the score.
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue35"));
                    // Adds the prestige amount to the stored score, e.g. prestige "500" and score
                    // "1200" store "1700". Both strings must parse, or the exception ends the
                    // callback before the popups change.
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue35")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    // The same amount is added to "eventscore", so both scores rise by equal
                    // steps.
                    bongtempmynumber6 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue35")) + BigInteger.Parse(PlayerPrefs.GetString("eventscore"));
                    PlayerPrefs.SetString("eventscore", bongtempmynumber6.ToString());
                    // Chooses the formatter by the new score's string length: "999999" (six
                    // characters) goes through CalculationBelow, "1000000" (seven) through
                    // Calculations. A leading minus sign would count toward the length.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", CalculationBelow(PlayerPrefs.GetString("gamescore")));
                    }
                    else
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", Calculations(PlayerPrefs.GetString("gamescore")));
                    }
                }
                // Same steps as the block above, with 50 bongs and "finalprestigebongvalue30".
                if (restartGameActive[1].activeSelf == true)
                {
                    PlayerPrefs.SetInt("restart2Click", 1);

                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 50);
                    BongsEarnedCheatDeathLabel.text = "50";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue30"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue30")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    bongtempmynumber6 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue30")) + BigInteger.Parse(PlayerPrefs.GetString("eventscore"));
                    PlayerPrefs.SetString("eventscore", bongtempmynumber6.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", CalculationBelow(PlayerPrefs.GetString("gamescore")));
                    }
                    else
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", Calculations(PlayerPrefs.GetString("gamescore")));
                    }
                }
                // Same steps with 20 bongs and "finalprestigebongvalue15"; the "restartNClick"
                // number is the array index plus one.
                if (restartGameActive[4].activeSelf == true)
                {
                    PlayerPrefs.SetInt("restart5Click", 1);

                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 20);
                    BongsEarnedCheatDeathLabel.text = "20";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue15"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue15")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    bongtempmynumber6 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue15")) + BigInteger.Parse(PlayerPrefs.GetString("eventscore"));
                    PlayerPrefs.SetString("eventscore", bongtempmynumber6.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", CalculationBelow(PlayerPrefs.GetString("gamescore")));
                    }
                    else
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", Calculations(PlayerPrefs.GetString("gamescore")));
                    }
                }
                // Same steps with 30 bongs and "finalprestigebongvalue21".
                if (restartGameActive[10].activeSelf == true)
                {
                    PlayerPrefs.SetInt("restart11Click", 1);

                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 30);
                    BongsEarnedCheatDeathLabel.text = "30";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue21"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue21")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    bongtempmynumber6 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue21")) + BigInteger.Parse(PlayerPrefs.GetString("eventscore"));
                    PlayerPrefs.SetString("eventscore", bongtempmynumber6.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", CalculationBelow(PlayerPrefs.GetString("gamescore")));
                    }
                    else
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", Calculations(PlayerPrefs.GetString("gamescore")));
                    }
                }
                // Same steps with 45 bongs and "finalprestigebongvalue27".
                if (restartGameActive[16].activeSelf == true)
                {
                    PlayerPrefs.SetInt("restart17Click", 1);

                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 45);
                    BongsEarnedCheatDeathLabel.text = "45";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue27"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue27")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    bongtempmynumber6 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue27")) + BigInteger.Parse(PlayerPrefs.GetString("eventscore"));
                    PlayerPrefs.SetString("eventscore", bongtempmynumber6.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", CalculationBelow(PlayerPrefs.GetString("gamescore")));
                    }
                    else
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", Calculations(PlayerPrefs.GetString("gamescore")));
                    }
                }
                // Same steps with 15 bongs and "finalprestigebongvalue12".
                if (restartGameActive[19].activeSelf == true)
                {
                    PlayerPrefs.SetInt("restart20Click", 1);

                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 15);
                    BongsEarnedCheatDeathLabel.text = "15";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue12"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue12")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    bongtempmynumber6 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue12")) + BigInteger.Parse(PlayerPrefs.GetString("eventscore"));
                    PlayerPrefs.SetString("eventscore", bongtempmynumber6.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", CalculationBelow(PlayerPrefs.GetString("gamescore")));
                    }
                    else
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", Calculations(PlayerPrefs.GetString("gamescore")));
                    }
                }
                // Same steps with 55 bongs and "finalprestigebongvalue33".
                if (restartGameActive[22].activeSelf == true)
                {
                    PlayerPrefs.SetInt("restart23Click", 1);

                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 55);
                    BongsEarnedCheatDeathLabel.text = "55";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue33"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue33")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    bongtempmynumber6 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue33")) + BigInteger.Parse(PlayerPrefs.GetString("eventscore"));
                    PlayerPrefs.SetString("eventscore", bongtempmynumber6.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", CalculationBelow(PlayerPrefs.GetString("gamescore")));
                    }
                    else
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", Calculations(PlayerPrefs.GetString("gamescore")));
                    }
                }
                // Same steps with 25 bongs and "finalprestigebongvalue18".
                if (restartGameActive[25].activeSelf == true)
                {
                    PlayerPrefs.SetInt("restart26Click", 1);

                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 25);
                    BongsEarnedCheatDeathLabel.text = "25";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue18"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue18")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    bongtempmynumber6 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue18")) + BigInteger.Parse(PlayerPrefs.GetString("eventscore"));
                    PlayerPrefs.SetString("eventscore", bongtempmynumber6.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", CalculationBelow(PlayerPrefs.GetString("gamescore")));
                    }
                    else
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", Calculations(PlayerPrefs.GetString("gamescore")));
                    }
                }
                // Same steps with 40 bongs and "finalprestigebongvalue24".
                if (restartGameActive[31].activeSelf == true)
                {
                    PlayerPrefs.SetInt("restart32Click", 1);

                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 40);
                    BongsEarnedCheatDeathLabel.text = "40";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue24"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue24")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    bongtempmynumber6 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue24")) + BigInteger.Parse(PlayerPrefs.GetString("eventscore"));
                    PlayerPrefs.SetString("eventscore", bongtempmynumber6.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", CalculationBelow(PlayerPrefs.GetString("gamescore")));
                    }
                    else
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", Calculations(PlayerPrefs.GetString("gamescore")));
                    }
                }
                // Same steps with 10 bongs and "finalprestigebongvalue9".
                if (restartGameActive[34].activeSelf == true)
                {
                    PlayerPrefs.SetInt("restart35Click", 1);

                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 10);
                    BongsEarnedCheatDeathLabel.text = "10";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue9"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue9")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    bongtempmynumber6 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue9")) + BigInteger.Parse(PlayerPrefs.GetString("eventscore"));
                    PlayerPrefs.SetString("eventscore", bongtempmynumber6.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", CalculationBelow(PlayerPrefs.GetString("gamescore")));
                    }
                    else
                    {
                        gameScoreLabel.text = System.String.Concat("$ ", Calculations(PlayerPrefs.GetString("gamescore")));
                    }
                }

                // Raised by exactly one per successful purchase, however many blocks above
                // matched, none included; a missing key starts from 0.
                PlayerPrefs.SetInt("prestigelevel", PlayerPrefs.GetInt("prestigelevel") + 1);

                PlayerPrefs.SetInt("firstRestart", 1);



                // Closes the prestige popup and opens the reset popup, then hides the wait popup,
                // so the reset popup is what remains on screen.
                presstigePopUP.SetActive(false);
                resetgameCheatdeathpopUp.SetActive(true);
                storeWaitPopUp.SetActive(false);

                // Same ad removal as every other successful purchase.
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
               if (facebookNoBannerBool == false)
                {
                    AdViewTest.instance.OnDestroy();
                }
                Analytics.CustomEvent("cheatrestart.earth.success");

            }

            // Failure leaves scores, bongs and the prestige level unchanged.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("cheatrestart.earth.unsuccess");
            }
        });


    }

    /// <summary>
    /// Non-consumable purchase that unlocks the auto clicker permanently and switches it on.
    /// </summary>
    public void autoclickerlifeClick()
    {
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("autoclicker.forever.earth");
        string productId = "autoclickerforeveroiltycoon2";
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // Both flags are written before the checks below, so on this path both checks take
                // their first branch: autoClickLife shown, the on object shown and the off object
                // hidden.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                // The store is closed before the shared confirmation popup opens.
                store.SetActive(false);
                storeWaitPopUp.SetActive(false);


                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
                {
                    autoClickLife.SetActive(true);
                }
                else
                {
                    autoClickLife.SetActive(false);
                }


                if (PlayerPrefs.GetInt("autoclickerlifeon") == 1)
                {
                    autoClickLifeOn.SetActive(true);
                    autoClickLifeOff.SetActive(false);
                }
                else
                {
                    autoClickLifeOn.SetActive(false);
                    autoClickLifeOff.SetActive(true);
                }
            commonIAPPopup.SetActive(true);
            for (int i = 0; i < commonIAPPopupLables.Length; i++)
            {
                commonIAPPopupLables[i].SetActive(false);
            }
            // Index 8 is this product's confirmation label.
            commonIAPPopupLables[8].SetActive(true);

            // Ad removal granted here too, as in every other successful purchase.
            PlayerPrefs.SetInt("purchasednoads", 1);
            Prime31.AdMob.destroyBanner();
            if (facebookNoBannerBool == false)
            {
                AdViewTest.instance.OnDestroy();
            }
            Analytics.CustomEvent("autoclicker.forever.earth.success");

            }

            // On failure the auto clicker flags stay as they were.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("autoclicker.forever.earth.unsuccess");
            }
        });
        // Highlight box 11, set once the purchase request returns, like the other store buttons.
        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[11].gameObject.SetActive (true);
    }

    /// <summary>
    /// Non-consumable purchase that sets level and customization keys, hides the ad-gated
    /// customization objects and grants a gift through commonClaimReward.
    /// </summary>
    public void unlockAllAccessoriesClick()
    {
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("unlockbuildings.earth");
        string productId = "";
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // Writes "currentlevel1" through "currentlevel30" as 1; i starts at 1, so no
                // "currentlevel0" key is written.
                for (int i =1 ;i< 31; i ++) {

                    PlayerPrefs.SetInt("currentlevel" + i, 1);
                }
                // Writes "tempCustBtn0" through "tempCustBtn20", 21 keys in all.
                for (int i = 0; i < 21; i++)
                {
                    PlayerPrefs.SetInt("tempCustBtn" + i, 1);


                }
                // Hides every entry of customizeShowAdObjects.
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);

                }

                // Called after the keys above are written, so any read of them inside it sees the
                // unlocked values.
                earthPropObjects();



            // Same show-one pattern on claimgiftLabel: all hidden, then index 21 shown, so the
            // array needs at least 22 entries.
            for (int i = 0; i < claimgiftLabel.Length; i++)
            {
                claimgiftLabel[i].gameObject.SetActive(false);
            }

            claimgiftLabel[21].gameObject.SetActive(true);


            // Written before commonClaimReward runs, so any read of "dontreset" inside that call
            // sees 1.
            PlayerPrefs.SetInt("dontreset", 1);
            commonClaimReward();

            // Wait popup is hidden only after the unlock and reward steps have run.
            storeWaitPopUp.SetActive(false);
            commonIAPPopup.SetActive(true);
            for (int i = 0; i < commonIAPPopupLables.Length; i++)
            {
                commonIAPPopupLables[i].SetActive(false);
            }
            // Index 9 is this product's confirmation label.
            commonIAPPopupLables[9].SetActive(true);

            // Ad removal granted here as well.
            PlayerPrefs.SetInt("purchasednoads", 1);
            Prime31.AdMob.destroyBanner();
            if (facebookNoBannerBool == false)
            {
                AdViewTest.instance.OnDestroy();
            }
            Analytics.CustomEvent("unlockbuildings.earth.success");
            }

            // On failure no level, button or reward key is written.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("unlockbuildings.earth.unsuccess");
            }
        });
        // Highlight box 4, set once the purchase request returns.
        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[4].gameObject.SetActive (true);

    }
    /// <summary>
    /// Non-consumable purchase whose only reward is the ad removal that the other handlers also
    /// grant.
    /// </summary>
    public void removeAdsClick()
    {
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("removeads.earth");
        string productId = "";
        // Assigned after an empty initialization; the lambda captures this variable and logs its
        // value.
        productId = "removeadsoiltycoon2";

        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
            // Flag persisted and banner destroyed before the confirmation popup appears.
            PlayerPrefs.SetInt("purchasednoads", 1);
            Prime31.AdMob.destroyBanner();
            if (facebookNoBannerBool == false)
            {
                AdViewTest.instance.OnDestroy();
            }
            storeWaitPopUp.SetActive(false);
            commonIAPPopup.SetActive(true);
            for (int i = 0; i < commonIAPPopupLables.Length; i++)
            {
                commonIAPPopupLables[i].SetActive(false);
            }
            // Index 10 is this product's confirmation label.
            commonIAPPopupLables[10].SetActive(true);
            Analytics.CustomEvent("removeads.earth.success");
            }

            // Failure leaves "purchasednoads" unchanged, so ads remain as they were.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("removeads.earth.unsuccess");
            }
        });
        // Highlight box 8, set once the purchase request returns.
        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[8].gameObject.SetActive (true);

    }
}
