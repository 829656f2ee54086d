/*
 * Handles a purchase of one level for the territory stored under index 3, with every amount kept
 * in PlayerPrefs as a decimal string and parsed to BigInteger on each use. When the saved score
 * covers the price, the price is taken from both the main and event scores and the level rises by
 * one. A mission step and a once-per-level analytics event may then fire. The per-level benefit is
 * added to this territory's total and to the shared territorytotal field, and is boosted at fixed
 * milestone levels with a raise popup. Finally the price doubles, labels refresh and only this
 * territory's highlight box stays shown; otherwise the store popup opens.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using UnityEngine.Advertisements;
using P31RestKit;

public partial class GameManager : MonoBehaviour {
    #region Public Methods

    /// <summary>
    /// Every PlayerPrefs key read here must already hold a decimal integer string, since
    /// BigInteger.Parse throws FormatException on anything else. The writes happen one after
    /// another, so each later step reads the values the earlier steps just stored.
    /// </summary>
    public void HavanaCubaClick()
    {
        // An equal score passes: a score of 500 against a price of 500 leaves 0. When the score is
        // short, nothing is written and only the store popup opens.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")))
        {

            // Runs before any value changes, so anything it reads still sees the score as it was
            // before this purchase.
            commonCashMission();

            // mynumber and mynumberEvent are fields shared with the other territory handlers; the
            // same old price is subtracted from gamescore and then from eventscore.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            // A stored score of six characters or fewer, such as 999999, is formatted by
            // CalculationBelow and a longer one by Calculations, both behind a "$ " prefix.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level goes up before the mission, analytics and milestone checks, so each of
            // them tests the new level: going from 2 to 3 on this click triggers the level-3
            // milestone below.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel3", trmplevel.ToString());
            territoriesLevel[3].text = PlayerPrefs.GetString("territoriesLevel3");
            
                // The mission step needs mission 8 done, the new level at or above the target
                // stored in missiontocomplete92, a timer buffer of zero or less, and completed25
                // still 0; setting completed25 to 1 afterwards keeps it from firing on later
                // purchases.
                if (PlayerPrefs.GetInt("completedmission8") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) >= PlayerPrefs.GetInt("missiontocomplete92") && PlayerPrefs.GetInt("completed25") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                { PlayerPrefs.SetInt("completedmission9task2", 1);
                    missionPopup.SetActive(true);
                    // The message is chosen by setting the I2 Localize Term on the label's object
                    // rather than the label text; the closing coroutine is then started with 3.
                    missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/mission9task2";
                    StartCoroutine(missionPopupClose(3));
                    PlayerPrefs.SetInt("completed25", 1);
                }

               
                // The flag key equals the event name, for example T4.earth.lvl_5, so each level
                // number is reported once per PlayerPrefs store and a repeat of that level sends
                // nothing.
                if (PlayerPrefs.GetInt("T4.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel3")) == 0)
                {
                    UnityEngine.Analytics.Analytics.CustomEvent("T4.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel3"));
                    PlayerPrefs.SetInt("T4.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel3"), 1);
                }

           
            // Every purchase adds the current per-level benefit both to territoriesTotal3 and to
            // the shared running territorytotal. With a benefit of 10, the territory total reads
            // 10, 20 and 30 after levels 1, 2 and 3.
            BigInteger temp2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
            PlayerPrefs.SetString("territoriesTotal3", temp2.ToString());
            // The running total is read from the field, not from PlayerPrefs, so the field has to
            // be current; reloading it from the stored string right after keeps both copies equal.
            BigInteger tempterry11 = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
            PlayerPrefs.SetString("territorytotal", tempterry11.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            // Called here with the plain increment and again after the milestone block, so a
            // milestone change made in between is seen by the second call.
            commonlabelterritoryvalues();

            // At levels 3, 20, 55, 75, 90 and 100 the benefit is scaled by a percentage with
            // truncating integer division, the territory total is rebuilt as level times the new
            // benefit, and the difference is added to territorytotal. Trace with benefit 10 and
            // total 30 at level 3: benefit 10*150/100 = 15, total 3*15 = 45, territorytotal grows
            // by 45-30 = 15. An odd benefit truncates: 7*150/100 = 10.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) == 3)
            {
                BigInteger trmlevel4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")), BigInteger.Parse("150"));
                BigInteger trmlevel5 = BigInteger.Divide(trmlevel4, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit3", trmlevel5.ToString());
                BigInteger tempbenifit1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal3"));
                BigInteger tempbenifit1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")));
                PlayerPrefs.SetString("territoriesTotal3", tempbenifit1.ToString());


                BigInteger tempbenifit4 = BigInteger.Subtract(tempbenifit1, tempbenifit1Old);
                BigInteger tempterry12 = BigInteger.Parse(territorytotal) + tempbenifit4;
                PlayerPrefs.SetString("territorytotal", tempterry12.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                //raise popup
                PlayerPrefs.SetInt("raisecompletedlabel23", 1);
                // Each milestone first stores its own raisecompletedlabel flag, 23 to 28 in this
                // method, then shows the raise popup with every sprite hidden except index 3 and a
                // label naming the factor used.
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[3].SetActive(true);


                raisePopupLabel.text = "150 %";
                StartCoroutine(raisePopupClose(3));
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) == 20)
            {
                // Level 20 repeats the 150 percent step. Because the level only rises by one per
                // purchase, each milestone value is reached once and only one branch of this
                // else-if chain can match.
                BigInteger trmlevel4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")), BigInteger.Parse("150"));
                BigInteger trmlevel5 = BigInteger.Divide(trmlevel4, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit3", trmlevel5.ToString());
                BigInteger tempbenifit1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal3"));
                BigInteger tempbenifit1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")));
                PlayerPrefs.SetString("territoriesTotal3", tempbenifit1.ToString());
                BigInteger tempbenifit4 = BigInteger.Subtract(tempbenifit1, tempbenifit1Old);
                BigInteger tempterry13 = BigInteger.Parse(territorytotal) + tempbenifit4;
                PlayerPrefs.SetString("territorytotal", tempterry13.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                //raise popup
                PlayerPrefs.SetInt("raisecompletedlabel24", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[3].SetActive(true);


                raisePopupLabel.text = "150 %";
                StartCoroutine(raisePopupClose(3));
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) == 55)
            {
                // Level 55 doubles the benefit, and the rebuilt total re-prices every level bought
                // so far at the new rate: with benefit 20 and total 1100 at level 55, the benefit
                // becomes 40, the total 55*40 = 2200, and territorytotal grows by 1100.
                BigInteger trmlevel4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")), BigInteger.Parse("200"));
                BigInteger trmlevel5 = BigInteger.Divide(trmlevel4, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit3", trmlevel5.ToString());
                BigInteger tempterry1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal3"));
                BigInteger tempterry1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")));
                PlayerPrefs.SetString("territoriesTotal3", tempterry1.ToString());
                BigInteger tempterry4 = BigInteger.Subtract(tempterry1, tempterry1Old);
                BigInteger tempterry14 = BigInteger.Parse(territorytotal) + tempterry4;
                PlayerPrefs.SetString("territorytotal", tempterry14.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                //raise popup
                PlayerPrefs.SetInt("raisecompletedlabel25", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[3].SetActive(true);


                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3));
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) == 75)
            {
                BigInteger trmlevel4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")), BigInteger.Parse("150"));
                BigInteger trmlevel5 = BigInteger.Divide(trmlevel4, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit3", trmlevel5.ToString());
                BigInteger tempbenifit1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal3"));
                BigInteger tempbenifit1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")));
                PlayerPrefs.SetString("territoriesTotal3", tempbenifit1.ToString());
                BigInteger tempbenifit4 = BigInteger.Subtract(tempbenifit1, tempbenifit1Old);
                BigInteger tempterry15 = BigInteger.Parse(territorytotal) + tempbenifit4;
                PlayerPrefs.SetString("territorytotal", tempterry15.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");


                //raise popup
                PlayerPrefs.SetInt("raisecompletedlabel26", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[3].SetActive(true);


                raisePopupLabel.text = "150 %";
                StartCoroutine(raisePopupClose(3));
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) == 90)
            {
                // Levels 90 and 100 use 300 and 400 percent, the largest factors in this method.
                BigInteger trmlevel4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")), BigInteger.Parse("300"));
                BigInteger trmlevel5 = BigInteger.Divide(trmlevel4, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit3", trmlevel5.ToString());
                BigInteger tempbenifit1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal3"));
                BigInteger tempbenifit1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")));
                PlayerPrefs.SetString("territoriesTotal3", tempbenifit1.ToString());
                BigInteger tempbenifit4 = BigInteger.Subtract(tempbenifit1, tempbenifit1Old);
                BigInteger tempterry16 = BigInteger.Parse(territorytotal) + tempbenifit4;
                PlayerPrefs.SetString("territorytotal", tempterry16.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                //raise popup
                PlayerPrefs.SetInt("raisecompletedlabel27", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[3].SetActive(true);


                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3));
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) == 100)
            {
                BigInteger trmlevel4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")), BigInteger.Parse("400"));
                BigInteger trmlevel5 = BigInteger.Divide(trmlevel4, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit3", trmlevel5.ToString());
                BigInteger tempbenifit1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal3"));
                BigInteger tempbenifit1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")));
                PlayerPrefs.SetString("territoriesTotal3", tempbenifit1.ToString());
                BigInteger tempbenifit4 = BigInteger.Subtract(tempbenifit1, tempbenifit1Old);
                BigInteger tempterry18 = BigInteger.Parse(territorytotal) + tempbenifit4;
                PlayerPrefs.SetString("territorytotal", tempterry18.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                //raise popup
                PlayerPrefs.SetInt("raisecompletedlabel28", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[3].SetActive(true);


                raisePopupLabel.text = "400 %";
                StartCoroutine(raisePopupClose(3));
            }
            
            commonlabelterritoryvalues();

            // Refreshed after the milestone block so the label shows the scaled benefit.
            territoriesBenifit[3].text = Calculations(PlayerPrefs.GetString("territoriesBenifit3"));
            // The price doubles after the old price was charged: 100 becomes 200 and then 400, so
            // after k purchases it equals the starting price times 2^k.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"))* BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice3", tempprice.ToString());
            territoriesPrice[3].text = Calculations(PlayerPrefs.GetString("territoriesPrice3"));

            commonTerritories();

            // Hides the highlight boxes at indexes 0 to 28, which needs at least 29 entries in
            // territoriesTransperntBox, and then shows only this territory's box at index 3.
            for (int i = 0; i < 29; i++)
            {
                
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[3].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    #endregion
}
