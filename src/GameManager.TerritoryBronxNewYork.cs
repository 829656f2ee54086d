/*
 * Runs one purchase of a level for the territory at index 10, keeping every amount as a decimal
 * string in PlayerPrefs and doing the arithmetic in BigInteger. When gamescore covers the stored
 * price, the price is taken from gamescore and eventscore and the level goes up by one. A one-time
 * mission step and a once-per-level analytics event are checked, and the benefit is added to this
 * territory's total and to the shared territorytotal. At five fixed levels the benefit is
 * multiplied and the territory total rebuilt. The price then doubles and the panel is refreshed;
 * without enough cash only the store popup opens.
 */
using System.Numerics;
using I2.Loc;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Each call makes at most one purchase. Every PlayerPrefs key read here must already hold a
    /// decimal integer string, since BigInteger.Parse throws on any other text.
    /// </summary>
    public void BronxNewYorkClick()
    {
        // Whether the purchase is affordable depends on gamescore alone. Eventscore is charged the
        // same price further down without a check of its own.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")))
        {
            commonCashMission();
            // Gamescore and eventscore are both charged the current stored price. The price is
            // doubled only at the end, after every other update has used the old value.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            // A balance of up to six characters is formatted by CalculationBelow and a longer one
            // by Calculations. Both get the "$ " prefix.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is stored as a string, so it is parsed, incremented and written back
            // before the mission, analytics and milestone checks. All of those checks read this
            // new value.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel10", trmplevel.ToString());
            territoriesLevel[10].text = PlayerPrefs.GetString("territoriesLevel10");

            // The mission step fires only when all four conditions hold: mission 11 is done, the
            // new level reaches the target in missiontocomplete121, the completed33 guard is still
            // 0, and missionNexttimerbuffer is zero or less. Setting completed33 to 1 afterwards
            // stops it from firing again.
            if (PlayerPrefs.GetInt("completedmission11") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= PlayerPrefs.GetInt("missiontocomplete121") && PlayerPrefs.GetInt("completed33") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission12task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission12task1";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed33", 1);
            }
            // The event name is also its own PlayerPrefs flag key. For example, reaching level 7
            // sends T11.earth.lvl_7 once and stores 1 under that key.
            if (PlayerPrefs.GetInt("T11.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel10")) == 0)
            {
                Analytics.CustomEvent("T11.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel10"));
                PlayerPrefs.SetInt("T11.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel10"), 1);
            }

            // A plain purchase adds one unit of the current benefit to the territory's running
            // total. For example, a total of 300 with a benefit of 100 becomes 400.
            BigInteger sumterritoriesTotal = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
            PlayerPrefs.SetString("territoriesTotal10", sumterritoriesTotal.ToString());

            // The territorytotal field is increased by the same benefit and saved, then reloaded
            // from PlayerPrefs so the field and the stored value stay equal.
            BigInteger sumterritorytotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
            PlayerPrefs.SetString("territorytotal", sumterritorytotal.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            // The labels are refreshed here and again after the milestone blocks, so they also
            // pick up any raised values.
            commonlabelterritoryvalues();

            // Milestones sit at levels 5, 15, 30, 80 and 90. Because the level rises by exactly
            // one per call, each block runs on a single purchase as the level climbs, and at most
            // one block runs per call.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) == 5)
            {
                // This is integer arithmetic, so any remainder is dropped. For example, a benefit
                // of 100 becomes 100*500/100 = 500.
                BigInteger changepercentageval = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")),BigInteger.Parse("500"));
                BigInteger calCulate = BigInteger.Divide(changepercentageval, BigInteger.Parse("100")); 
                PlayerPrefs.SetString("territoriesBenifit10", calCulate.ToString());
                BigInteger tempsumterritoriesTotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal10"));
                // The territory total is rebuilt as level times the new benefit instead of being
                // adjusted, so all earlier levels are revalued at the raised rate.
                BigInteger tempsumterritoriesTotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")));
                PlayerPrefs.SetString("territoriesTotal10", tempsumterritoriesTotal.ToString());
                // Only the difference is carried into territorytotal. For example, with an old
                // total of 500, level 5 and a new benefit of 500, the rebuilt total is 2500 and
                // territorytotal rises by 2000.
                BigInteger subTotalVal = BigInteger.Subtract(tempsumterritoriesTotal, tempsumterritoriesTotalOld);
                BigInteger raisedterritorytotal = BigInteger.Parse(territorytotal) + subTotalVal;
                PlayerPrefs.SetString("territorytotal", raisedterritorytotal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                PlayerPrefs.SetInt("raisecompletedlabel64", 1);
                raisePopup.SetActive(true);
                // Every raise sprite is hidden before territory 10's sprite is shown, so
                // raisePopupSprites needs at least 11 entries.
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[10].SetActive(true);
                raisePopupLabel.text = "500 %";
                StartCoroutine(raisePopupClose(3f));
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) == 15)
            {
                // The level 15 milestone follows the same steps with a 300 percent factor. For
                // example, a benefit of 500 becomes 1500.
                BigInteger changepercentageval = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")), BigInteger.Parse("300"));
                BigInteger calCulate = BigInteger.Divide(changepercentageval, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit10", calCulate.ToString());
                BigInteger tempsumterritoriesTotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal10"));
                BigInteger tempsumterritoriesTotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")));
                PlayerPrefs.SetString("territoriesTotal10", tempsumterritoriesTotal.ToString());
                BigInteger subTotalVal = BigInteger.Subtract(tempsumterritoriesTotal, tempsumterritoriesTotalOld);
                BigInteger raisedterritorytotal = BigInteger.Parse(territorytotal) + subTotalVal;
                PlayerPrefs.SetString("territorytotal", raisedterritorytotal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                PlayerPrefs.SetInt("raisecompletedlabel65", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[10].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3f));
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) == 30)
            {
                // Level 30 applies another fivefold raise to whatever the benefit has become by
                // then.
                BigInteger changepercentageval = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")), BigInteger.Parse("500"));
                BigInteger calCulate = BigInteger.Divide(changepercentageval, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit10", calCulate.ToString());
                BigInteger tempsumterritoriesTotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal10"));
                BigInteger tempsumterritoriesTotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")));
                PlayerPrefs.SetString("territoriesTotal10", tempsumterritoriesTotal.ToString());
                BigInteger subTotalVal = BigInteger.Subtract(tempsumterritoriesTotal, tempsumterritoriesTotalOld);
                BigInteger raisedterritorytotal = BigInteger.Parse(territorytotal) + subTotalVal;
                PlayerPrefs.SetString("territorytotal", raisedterritorytotal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                PlayerPrefs.SetInt("raisecompletedlabel66", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[10].SetActive(true);
                raisePopupLabel.text = "500 %";
                StartCoroutine(raisePopupClose(3f));
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) == 80)
            {
                // Level 80 doubles the benefit. For example, 7 becomes 14, and an odd remainder
                // cannot arise with a factor of 200.
                BigInteger changepercentageval = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")), BigInteger.Parse("200"));
                BigInteger calCulate = BigInteger.Divide(changepercentageval, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit10", calCulate.ToString());
                BigInteger tempsumterritoriesTotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal10"));
                BigInteger tempsumterritoriesTotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")));
                PlayerPrefs.SetString("territoriesTotal10", tempsumterritoriesTotal.ToString());
                BigInteger subTotalVal = BigInteger.Subtract(tempsumterritoriesTotal, tempsumterritoriesTotalOld);
                BigInteger raisedterritorytotal = BigInteger.Parse(territorytotal) + subTotalVal;
                PlayerPrefs.SetString("territorytotal", raisedterritorytotal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                PlayerPrefs.SetInt("raisecompletedlabel67", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[10].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3f));
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) == 90)
            {
                // Level 90 is the last milestone and triples the benefit once more.
                BigInteger changepercentageval = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")), BigInteger.Parse("300"));
                BigInteger calCulate = BigInteger.Divide(changepercentageval, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit10", calCulate.ToString());
                BigInteger tempsumterritoriesTotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal10"));
                BigInteger tempsumterritoriesTotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")));
                PlayerPrefs.SetString("territoriesTotal10", tempsumterritoriesTotal.ToString());
                BigInteger subTotalVal = BigInteger.Subtract(tempsumterritoriesTotal, tempsumterritoriesTotalOld);
                BigInteger raisedterritorytotal = BigInteger.Parse(territorytotal) + subTotalVal;
                PlayerPrefs.SetString("territorytotal", raisedterritorytotal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                PlayerPrefs.SetInt("raisecompletedlabel68", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[10].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3f));
            }
            commonlabelterritoryvalues();
            // The benefit label is written only after the milestone blocks, so it shows any raised
            // value.
            territoriesBenifit[10].text = Calculations(PlayerPrefs.GetString("territoriesBenifit10"));
            // The price doubles on every purchase, milestone or not. For example, 1000 becomes
            // 2000, which is what the next click is checked against.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice10", tempprice.ToString());
            territoriesPrice[10].text = Calculations(PlayerPrefs.GetString("territoriesPrice10"));
            commonTerritories();

            // The highlight boxes of all 29 territories, indices 0 to 28, are hidden before only
            // territory 10's box is shown, so the array needs at least 29 entries.
            for (int j = 0; j < 29; j++)
            {
                territoriesTransperntBox[j].gameObject.SetActive(false);
            }
            territoriesTransperntBox[10].gameObject.SetActive(true);
        }
        else
        {
            // When cash is short, nothing is charged or saved; only the store popup opens.
            storePopUp.SetActive(true);
        }
    }
}
