/*
 * Buys one level of the territory at index 17, following the same flow as the other territory
 * purchase handlers. When the score covers the saved price, it deducts the price from gamescore
 * and eventscore, raises the level and adds the benefit to this territory's total and to the
 * overall territory total. It may then apply a milestone raise and finally doubles the price. The
 * milestones for this territory come at levels 9, 15, 40, 50, 75 and 95, with their own
 * percentages. State is shared through PlayerPrefs strings and the territorytotal field, which
 * must stay equal to the saved "territorytotal".
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Parses every saved value with BigInteger.Parse, so the keys used here must hold decimal
    /// integer strings, or the click throws before it finishes.
    /// </summary>
    public void DhakaBangladeshClick()
    {
        // A price equal to the score is allowed and leaves the score at zero; otherwise only the
        // store popup opens.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17")))
        {

            // Called before the deduction, so it sees the score from before this purchase.
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            // Only gamescore is checked against the price, so eventscore can drop below zero here.
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            // Up to six characters, such as "999999", use CalculationBelow; seven or more use
            // Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The new level is saved before the mission, analytics and milestone checks, and all
            // of them compare against it.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel17", trmplevel.ToString());
            territoriesLevel[17].text = PlayerPrefs.GetString("territoriesLevel17");


            // Fires once at most: completed54 is set to 1 inside. It also requires
            // completedmission18 to be 1, the level to reach missiontocomplete191, and
            // missionNexttimerbuffer to be at or below zero.
            if (PlayerPrefs.GetInt("completedmission18") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) >= PlayerPrefs.GetInt("missiontocomplete191") && PlayerPrefs.GetInt("completed54") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission19task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/" + "mission19task1";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed54", 1);
            }



            // One analytics event per level, keyed by the new level, for example
            // "T18.earth.lvl_12"; the saved flag stops the event from being sent twice.
            if (PlayerPrefs.GetInt("T18.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel17")) == 0)
            {

                Analytics.CustomEvent("T18.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel17"));
                PlayerPrefs.SetInt("T18.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel17"), 1);
            }

            // Adds the benefit as it stands before any milestone raise, so the new level first
            // counts at the old rate.
            BigInteger temptotal = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));

            PlayerPrefs.SetString("territoriesTotal17", temptotal.ToString());


            // Starts from the territorytotal field, then saves the sum and reloads the field so
            // that both stay equal.
            BigInteger trmptotalc = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
            PlayerPrefs.SetString("territorytotal", trmptotalc.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            commonlabelterritoryvalues();



            // At level 9 the benefit goes to 320 percent, and integer division drops any fraction.
            // With benefit 7 and total 63: the benefit becomes 7*320/100 = 2240/100 = 22, not
            // 22.4, the total becomes 9*22 = 198, and territorytotal gains 198-63 = 135.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) == 9)
            {



                BigInteger second = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")), BigInteger.Parse("320"));
                // BigInteger.Divide truncates toward zero, so the remainder of a product that is
                // not a multiple of 100 is lost.
                BigInteger tempfinalsecond = BigInteger.Divide(second, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit17", tempfinalsecond.ToString());

                // The old total is kept so that only the difference reaches territorytotal.
                BigInteger newtotalcOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal17"));
                // Replaces the accumulated total with level times the new benefit, so every
                // earlier level is revalued at the raised rate.
                BigInteger newtotalc = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")));

                PlayerPrefs.SetString("territoriesTotal17", newtotalc.ToString());


                BigInteger newpricec = BigInteger.Subtract(newtotalc, newtotalcOld);

                BigInteger newpricessc = BigInteger.Parse(territorytotal) + newpricec;
                PlayerPrefs.SetString("territorytotal", newpricessc.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");


                // Each milestone sets its own flag, numbered 101 to 106 for this territory.
                PlayerPrefs.SetInt("raisecompletedlabel101", 1);
                raisePopup.SetActive(true);
                // All raise sprites are hidden and only index 17 is shown, which needs
                // raisePopupSprites to have at least 18 entries.
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[17].SetActive(true);
                raisePopupLabel.text = "320 %";
                StartCoroutine(raisePopupClose(3));
            }


            // At level 15 the benefit doubles (200 percent): with benefit 22 it becomes 44, and
            // the total becomes 15*44 = 660.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) == 15)
            {



                // With a factor of 200 the division is exact, so nothing is lost to truncation.
                BigInteger second = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")), BigInteger.Parse("200"));
                BigInteger tempfinalsecond = BigInteger.Divide(second, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit17", tempfinalsecond.ToString());

                BigInteger newtotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal17"));
                BigInteger newtotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")));

                PlayerPrefs.SetString("territoriesTotal17", newtotal.ToString());

                BigInteger newprice = BigInteger.Subtract(newtotal, newtotalOld);

                BigInteger newpricess = BigInteger.Parse(territorytotal) + newprice;
                PlayerPrefs.SetString("territorytotal", newpricess.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel102", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[17].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3));
            }



            // Doubles the benefit again at level 40: for example, 44 becomes 88 and the total
            // becomes 40*88 = 3520.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) == 40)
            {



                BigInteger second = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")), BigInteger.Parse("200"));
                BigInteger tempfinalsecond = BigInteger.Divide(second, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit17", tempfinalsecond.ToString());

                BigInteger newtotalcOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal17"));
                BigInteger newtotalc = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")));

                PlayerPrefs.SetString("territoriesTotal17", newtotalc.ToString());


                BigInteger newpricec = BigInteger.Subtract(newtotalc, newtotalcOld);

                BigInteger newpricessc = BigInteger.Parse(territorytotal) + newpricec;
                PlayerPrefs.SetString("territorytotal", newpricessc.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel103", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[17].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3));
            }
            // Triples the benefit at level 50: for example, 88 becomes 264 and the total becomes
            // 50*264 = 13200.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) == 50)
            {



                BigInteger second = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")), BigInteger.Parse("300"));
                BigInteger tempfinalsecond = BigInteger.Divide(second, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit17", tempfinalsecond.ToString());

                BigInteger newtotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal17"));
                BigInteger newtotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")));

                PlayerPrefs.SetString("territoriesTotal17", newtotal.ToString());

                BigInteger newprice = BigInteger.Subtract(newtotal, newtotalOld);

                BigInteger newpricess = BigInteger.Parse(territorytotal) + newprice;
                PlayerPrefs.SetString("territorytotal", newpricess.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel104", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[17].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3));
            }
            // 400 percent at level 75: for example, 264 becomes 1056 and the total becomes 75*1056
            // = 79200.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) == 75)
            {



                BigInteger second = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")), BigInteger.Parse("400"));
                BigInteger tempfinalsecond = BigInteger.Divide(second, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit17", tempfinalsecond.ToString());

                BigInteger newtotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal17"));
                BigInteger newtotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")));

                PlayerPrefs.SetString("territoriesTotal17", newtotal.ToString());

                BigInteger newprice = BigInteger.Subtract(newtotal, newtotalOld);

                BigInteger newpricess = BigInteger.Parse(territorytotal) + newprice;
                PlayerPrefs.SetString("territorytotal", newpricess.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel105", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[17].SetActive(true);
                raisePopupLabel.text = "400 %";
                StartCoroutine(raisePopupClose(3));
            }
            // The last milestone here, at 500 percent: for example, 1056 becomes 5280. Levels past
            // 95 keep the benefit unchanged.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) == 95)
            {



                BigInteger second = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")), BigInteger.Parse("500"));
                BigInteger tempfinalsecond = BigInteger.Divide(second, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit17", tempfinalsecond.ToString());

                BigInteger newtotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal17"));
                BigInteger newtotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")));

                PlayerPrefs.SetString("territoriesTotal17", newtotal.ToString());

                BigInteger newprice = BigInteger.Subtract(newtotal, newtotalOld);

                BigInteger newpricess = BigInteger.Parse(territorytotal) + newprice;
                PlayerPrefs.SetString("territorytotal", newpricess.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel106", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[17].SetActive(true);
                raisePopupLabel.text = "500 %";
                StartCoroutine(raisePopupClose(3));
            }

            // Refreshes the labels after any milestone so they show the raised benefit and totals.
            commonlabelterritoryvalues();
            territoriesBenifit[17].text = Calculations(PlayerPrefs.GetString("territoriesBenifit17"));


            // Doubles the price after every purchase: 5000 becomes 10000.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice17", tempprice.ToString());
            territoriesPrice[17].text = Calculations(PlayerPrefs.GetString("territoriesPrice17"));
            // Runs after the price and benefit have been saved, so it reads this purchase's final
            // values.
            commonTerritories();

            // The fixed bound 29 must not exceed the length of territoriesTransperntBox; after
            // hiding all boxes, only index 17 is shown.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[17].gameObject.SetActive(true);
        }
        else
        {
            // Nothing is saved or deducted when the score is short; only the store popup appears.
            storePopUp.SetActive(true);
        }
    }
}
