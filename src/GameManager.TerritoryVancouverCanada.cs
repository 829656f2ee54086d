/*
 * Buys one level of territory 7 when the saved score covers its price. The price is taken from the
 * score and the event score, the level rises by one, and both the territory's total and the
 * overall territory total grow by its per-level benefit. At levels 10, 25, 50, 60, 80 and 100 the
 * benefit is multiplied, the territory's total is rebuilt as level times the new benefit, the
 * difference goes into the overall total, and a popup is shown. The price then doubles, and the
 * labels and shared territory views are refreshed. All values live in PlayerPrefs as decimal
 * strings parsed to BigInteger, and a score below the price only opens the store popup.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{

    #region Sector_1 Clicks

    /// <summary>
    /// Handles a purchase of the next level of territory index 7, which the analytics keys name T8.
    /// Every PlayerPrefs string read here must already hold an integer. A missing key gives an
    /// empty string, which BigInteger.Parse rejects with a FormatException, so the saved values
    /// have to exist before the first click.
    /// </summary>
    public void VancouverCanadaClick()
    {
        // A score equal to the price is enough to buy. Comparing as BigInteger keeps the test
        // exact for scores too long for a long.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7")))
        {

            // commonCashMission runs before the deduction, while the saved score still includes
            // the price.
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());


            // The event score is not compared with the price; only the game score decides whether
            // the purchase goes ahead.
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            // The length of the saved decimal string picks the formatter. Up to six characters (at
            // most 999999 for a non-negative score) go to CalculationBelow, and longer strings go
            // to Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }



            // The level rises by exactly one per purchase, which is what lets each milestone test
            // below use equality and match on a single purchase.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel7", trmplevel.ToString());
            territoriesLevel[7].text = PlayerPrefs.GetString("territoriesLevel7");

            // The PlayerPrefs flag keyed by the new level makes the analytics event go out once
            // for each level value.
            if (PlayerPrefs.GetInt("T8." + "earth" + ".lvl_" + PlayerPrefs.GetString("territoriesLevel7")) == 0)
            {
                Analytics.CustomEvent("T8." + "earth" + ".lvl_" + PlayerPrefs.GetString("territoriesLevel7"));
                PlayerPrefs.SetInt("T8." + "earth" + ".lvl_" + PlayerPrefs.GetString("territoriesLevel7"), 1);
            }

            //============ Earning ============
            BigInteger at = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal7"))
                + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
            // Earnings use the benefit from before any raise below. For example, a benefit of 20
            // and a total of 180 give a total of 200.
            PlayerPrefs.SetString("territoriesTotal7", at.ToString());

            // territorytotal is a field that mirrors its saved copy. It is parsed from the field,
            // written to PlayerPrefs, then read back so both stay equal.
            BigInteger att = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
            PlayerPrefs.SetString("territorytotal", att.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();
            //==================================



            //========= Raise + 150% =========
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) == 10)
            {



                // Raise at level 10: the benefit is multiplied by 150 and then divided by 100 in
                // integer arithmetic, so fractions are dropped. A benefit of 20 gives 3000 and
                // then 30; a benefit of 25 gives 3750 and then 37.
                BigInteger BenifitRaisepercentage = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")), BigInteger.Parse("150"));
                BigInteger Benifitpercentage = BigInteger.Divide(BenifitRaisepercentage, BigInteger.Parse("100"));

                PlayerPrefs.SetString("territoriesBenifit7", Benifitpercentage.ToString());

                // The old total is kept so that only the change is added to the overall total.
                BigInteger att3Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal7"));
                // The territory's total is rebuilt as level times the new benefit, so every
                // earlier level counts at the raised rate. For example, level 10 with benefit 30
                // gives 300, and with an old total of 200 the overall total grows by 100.
                BigInteger att3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")));
                PlayerPrefs.SetString("territoriesTotal7", att3.ToString());



                BigInteger Rlevel150prcentage150 = BigInteger.Subtract(att3, att3Old);

                BigInteger att2 = BigInteger.Parse(territorytotal) + Rlevel150prcentage150;
                PlayerPrefs.SetString("territorytotal", att2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                // Each milestone sets its own flag, numbered 47 to 52 for this territory's six
                // raises; nothing in this method reads them.
                PlayerPrefs.SetInt("raisecompletedlabel47", 1);
                raisePopup.SetActive(true);
                // Every popup sprite is hidden first so that a sprite left on by another raise
                // does not show together with sprite 7.
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }

                raisePopupSprites[7].SetActive(true);
                // This text is fixed per milestone and has to match the multiplier used in this
                // block if either one changes.
                raisePopupLabel.text = "150 %";
                StartCoroutine(raisePopupClose(3f));

            }
            //==================================


            //========= Raise + 150% =========
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) == 25)
            {



                // Same steps as the level-10 raise, at level 25 with the same 150 multiplier. The
                // rebuilt total uses the benefit after both raises, so a benefit of 30 becomes 45.
                BigInteger BenifitRaisepercentage = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")), BigInteger.Parse("150"));
                BigInteger Benifitpercentage = BigInteger.Divide(BenifitRaisepercentage, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit7", Benifitpercentage.ToString());

                BigInteger att4Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal7"));
                BigInteger att4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")));
                PlayerPrefs.SetString("territoriesTotal7", att4.ToString());



                BigInteger Rlevel150prcentage150 = BigInteger.Subtract(att4, att4Old);

                BigInteger att2 = BigInteger.Parse(territorytotal) + Rlevel150prcentage150;
                PlayerPrefs.SetString("territorytotal", att2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");


                PlayerPrefs.SetInt("raisecompletedlabel48", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }

                raisePopupSprites[7].SetActive(true);
                raisePopupLabel.text = "150 %";
                StartCoroutine(raisePopupClose(3f));
            }
            //==================================


            //========= Raise + 200% =========
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) == 50)
            {



                // Level 50 doubles the benefit (200 over 100), so 45 becomes 90.
                BigInteger BenifitRaisepercentage = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")), BigInteger.Parse("200"));
                BigInteger Benifitpercentage = BigInteger.Divide(BenifitRaisepercentage, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit7", Benifitpercentage.ToString());

                BigInteger att4Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal7"));
                BigInteger att4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")));
                PlayerPrefs.SetString("territoriesTotal7", att4.ToString());



                BigInteger Rlevel150prcentage150 = BigInteger.Subtract(att4, att4Old);

                BigInteger att2 = BigInteger.Parse(territorytotal) + Rlevel150prcentage150;
                PlayerPrefs.SetString("territorytotal", att2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");


                PlayerPrefs.SetInt("raisecompletedlabel49", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }

                raisePopupSprites[7].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3f));
            }
            //==================================

            //========= Raise + 400% =========
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) == 60)
            {



                // Level 60 multiplies by 400 over 100, four times the benefit, so 90 becomes 360.
                BigInteger BenifitRaisepercentage = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")), BigInteger.Parse("400"));
                BigInteger Benifitpercentage = BigInteger.Divide(BenifitRaisepercentage, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit7", Benifitpercentage.ToString());

                BigInteger att4Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal7"));
                BigInteger att4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")));
                PlayerPrefs.SetString("territoriesTotal7", att4.ToString());



                BigInteger Rlevel150prcentage150 = BigInteger.Subtract(att4, att4Old);

                BigInteger att2 = BigInteger.Parse(territorytotal) + Rlevel150prcentage150;
                PlayerPrefs.SetString("territorytotal", att2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");


                PlayerPrefs.SetInt("raisecompletedlabel50", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }

                raisePopupSprites[7].SetActive(true);
                raisePopupLabel.text = "400 %";
                StartCoroutine(raisePopupClose(3f));
            }
            //==================================

            //========= Raise + 130% =========
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) == 80)
            {



                // Level 80 multiplies by 130 over 100, and integer division truncates: 25 becomes
                // 32, not 32.5, and 360 becomes 468.
                BigInteger BenifitRaisepercentage = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")), BigInteger.Parse("130"));
                BigInteger Benifitpercentage = BigInteger.Divide(BenifitRaisepercentage, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit7", Benifitpercentage.ToString());

                BigInteger att4Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal7"));
                BigInteger att4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")));
                PlayerPrefs.SetString("territoriesTotal7", att4.ToString());



                BigInteger Rlevel150prcentage150 = BigInteger.Subtract(att4, att4Old);

                BigInteger att2 = BigInteger.Parse(territorytotal) + Rlevel150prcentage150;
                PlayerPrefs.SetString("territorytotal", att2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");


                PlayerPrefs.SetInt("raisecompletedlabel51", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }

                raisePopupSprites[7].SetActive(true);
                raisePopupLabel.text = "130 %";
                StartCoroutine(raisePopupClose(3f));
            }
            //==================================
            //========= Raise + 300% =========
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) == 100)
            {



                // Level 100 triples the benefit. Starting from 20, the six raises give 30, 45, 90,
                // 360, 468 and finally 1404.
                BigInteger BenifitRaisepercentage = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")), BigInteger.Parse("300"));
                BigInteger Benifitpercentage = BigInteger.Divide(BenifitRaisepercentage, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit7", Benifitpercentage.ToString());

                BigInteger att4Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal7"));
                BigInteger att4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")));
                PlayerPrefs.SetString("territoriesTotal7", att4.ToString());



                BigInteger Rlevel150prcentage150 = BigInteger.Subtract(att4, att4Old);

                BigInteger att2 = BigInteger.Parse(territorytotal) + Rlevel150prcentage150;
                PlayerPrefs.SetString("territorytotal", att2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");


                PlayerPrefs.SetInt("raisecompletedlabel52", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }

                raisePopupSprites[7].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3f));
            }
            //==================================
            commonlabelterritoryvalues();
            // The benefit label is written after all raise checks so it shows the raised value.
            territoriesBenifit[7].text = Calculations(PlayerPrefs.GetString("territoriesBenifit7"));

            // The price doubles on every purchase. A price of 1000 becomes 2000, and after n
            // purchases the price is the starting price times 2 to the n.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice7", tempprice.ToString());
            territoriesPrice[7].text = Calculations(PlayerPrefs.GetString("territoriesPrice7"));


            //================================= COMMON =================================
            commonTerritories();

            // Twenty-nine boxes are hidden by a fixed count, so territoriesTransperntBox must hold
            // at least 29 entries. Afterwards only this territory's box is shown.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[7].gameObject.SetActive(true);
        }
        else
        {
            // When the score is below the price, nothing is deducted or saved; only the store
            // popup opens.
            storePopUp.SetActive(true);
        }
    }

    
    #endregion


}
