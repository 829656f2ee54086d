/*
 * Buys one more level of the territory in slot 27 of the PlayerPrefs keys and UI arrays, or opens
 * the store popup when cash is short. The steps match the other territory handlers: spend the
 * price from gamescore and eventscore, raise territoriesLevel27, and log a one-time analytics
 * event per level. The benefit is then added to this territory's total and to territorytotal.
 * Milestones at levels 10, 25, 55, 66 and 100 apply percents 200, 300, 200, 300 and 120, with no
 * mission checks here. The price then doubles and the panels refresh, all amounts kept as
 * BigInteger strings.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Nothing is spent unless gamescore is at least territoriesPrice27, so an equal balance is
    /// enough and leaves zero cash.
    /// </summary>
    public void TunisTunisiaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27")))
        {
            // Runs before the score is reduced, while the balance from before this purchase is
            // still saved.
            commonCashMission();
            // The same price comes off both scores, e.g. gamescore 9000 and price 2500 leave 6500
            // in gamescore.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());



            // Scores of up to six characters use CalculationBelow and longer ones Calculations, so
            // 999999 and 1000000 take different formatters.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            //levels
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) + BigInteger.Parse("1");

            // Saved before the analytics and milestone checks, which read the new level back from
            // PlayerPrefs.
            PlayerPrefs.SetString("territoriesLevel27", trmplevel.ToString());
            territoriesLevel[27].text = PlayerPrefs.GetString("territoriesLevel27");

            // The analytics key uses the prefix T28 while the UI arrays use index 27; the saved
            // flag makes each level's event send once.
            if (PlayerPrefs.GetInt("T28.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel27")) == 0)
            {
                Analytics.CustomEvent("T28.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel27"));
                PlayerPrefs.SetInt("T28.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel27"), 1);
            }


            //territories benifit total
            BigInteger territoriestotalLastvalue = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
            // Adds the benefit from before any raise to this territory's running total.
            PlayerPrefs.SetString("territoriesTotal27", territoriestotalLastvalue.ToString());

            //territories total
            BigInteger territoriesTotalfound = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
            // The shared territorytotal grows by the same benefit, then the field is reloaded so
            // memory and the saved string agree.
            PlayerPrefs.SetString("territorytotal", territoriesTotalfound.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");



            //level 10
            commonlabelterritoryvalues();
            // commonlabelterritoryvalues runs just before these checks and again after them, so
            // labels show both the plain increment and any rebuilt totals.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) == 10)
            {

                // Multiplies by a percent and divides by 100 with truncating integer division; 200
                // doubles the benefit, e.g. 6 becomes 12.
                var benifitlvlmultiplication14 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")), BigInteger.Parse("200"));
                var benifitremainder13 = BigInteger.Divide(benifitlvlmultiplication14, (BigInteger.Parse("100")));
                PlayerPrefs.SetString("territoriesBenifit27", benifitremainder13.ToString());

                // The total is replaced by level times new benefit and only the difference goes to
                // territorytotal. E.g. old total 60, level 10, benefit 12: the total becomes 120
                // and territorytotal gains 60.
                BigInteger territoriestotalLastvalue11Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal27"));
                BigInteger territoriestotalLastvalue11 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")));
                PlayerPrefs.SetString("territoriesTotal27", territoriestotalLastvalue11.ToString());

                var benifitlvlsubtraction17 = BigInteger.Subtract(territoriestotalLastvalue11, territoriestotalLastvalue11Old);
                BigInteger territoriestotal = BigInteger.Parse(territorytotal) + benifitlvlsubtraction17;
                PlayerPrefs.SetString("territorytotal", territoriestotal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                // Marks this milestone as applied, under a flag number specific to this territory
                // and level.
                PlayerPrefs.SetInt("raisecompletedlabel156", 1);

                // Shows the raise popup with only sprite 27 visible and the percent as its label,
                // closed through raisePopupClose with 3.0f.
                raisePopup.SetActive(true);

                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[27].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3.0f));
            }

            //level 25
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) == 25)
            {
                // A factor of 300 triples the benefit, e.g. 12 becomes 36, and the total becomes
                // 25 times that.
                var benifitlvlmultiplication24 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")), BigInteger.Parse("300"));
                var benifitremainder23 = BigInteger.Divide(benifitlvlmultiplication24, (BigInteger.Parse("100")));
                PlayerPrefs.SetString("territoriesBenifit27", benifitremainder23.ToString());
                BigInteger territoriestotalLastvalue21Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal27"));
                BigInteger territoriestotalLastvalue21 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")));
                PlayerPrefs.SetString("territoriesTotal27", territoriestotalLastvalue21.ToString());

                var benifitlvlsubtraction27 = BigInteger.Subtract(territoriestotalLastvalue21, territoriestotalLastvalue21Old);
                BigInteger territoriestotal = BigInteger.Parse(territorytotal) + benifitlvlsubtraction27;
                PlayerPrefs.SetString("territorytotal", territoriestotal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel157", 1);

                raisePopup.SetActive(true);

                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[27].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3.0f));
            }

            //level55
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) == 55)
            {
                // Level 55 doubles again; levels are exact matches, so each block runs only on the
                // purchase that lands on it.
                var benifitlvlmultiplication34 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")), BigInteger.Parse("200"));
                var benifitremainder33 = BigInteger.Divide(benifitlvlmultiplication34, (BigInteger.Parse("100")));
                PlayerPrefs.SetString("territoriesBenifit27", benifitremainder33.ToString());
                BigInteger territoriestotalLastvalue31Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal27"));
                BigInteger territoriestotalLastvalue31 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")));
                PlayerPrefs.SetString("territoriesTotal27", territoriestotalLastvalue31.ToString());

                var benifitlvlsubtraction37 = BigInteger.Subtract(territoriestotalLastvalue31, territoriestotalLastvalue31Old);
                BigInteger territoriestotal = BigInteger.Parse(territorytotal) + benifitlvlsubtraction37;
                PlayerPrefs.SetString("territorytotal", territoriestotal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel158", 1);

                raisePopup.SetActive(true);

                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[27].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3.0f));
            }

            //level66
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) == 66)
            {
                // Level 66 triples the benefit once more.
                var benifitlvlmultiplication44 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")), BigInteger.Parse("300"));
                var benifitremainder43 = BigInteger.Divide(benifitlvlmultiplication44, (BigInteger.Parse("100")));
                PlayerPrefs.SetString("territoriesBenifit27", benifitremainder43.ToString());
                BigInteger territoriestotalLastvalue41Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal27"));
                BigInteger territoriestotalLastvalue41 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")));
                PlayerPrefs.SetString("territoriesTotal27", territoriestotalLastvalue41.ToString());

                var benifitlvlsubtraction47 = BigInteger.Subtract(territoriestotalLastvalue41, territoriestotalLastvalue41Old);
                BigInteger territoriestotal = BigInteger.Parse(territorytotal) + benifitlvlsubtraction47;
                PlayerPrefs.SetString("territorytotal", territoriestotal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel159", 1);

                raisePopup.SetActive(true);

                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[27].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3.0f));
            }

            //level100
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) == 100)
            {
                // 120 percent can lose a fraction to truncation: a benefit of 7 gives 840, and 840
                // divided by 100 stores 8.
                var benifitlvlmultiplication54 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")), BigInteger.Parse("120"));
                var benifitremainder53 = BigInteger.Divide(benifitlvlmultiplication54, (BigInteger.Parse("100")));
                PlayerPrefs.SetString("territoriesBenifit27", benifitremainder53.ToString());
                BigInteger territoriestotalLastvalue51Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal27"));
                BigInteger territoriestotalLastvalue51 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")));
                PlayerPrefs.SetString("territoriesTotal27", territoriestotalLastvalue51.ToString());

                var benifitlvlsubtraction57 = BigInteger.Subtract(territoriestotalLastvalue51, territoriestotalLastvalue51Old);
                BigInteger territoriestotal = BigInteger.Parse(territorytotal) + benifitlvlsubtraction57;
                PlayerPrefs.SetString("territorytotal", territoriestotal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                // Last milestone; later purchases only add the benefit to the totals.
                PlayerPrefs.SetInt("raisecompletedlabel160", 1);

                raisePopup.SetActive(true);

                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[27].SetActive(true);
                raisePopupLabel.text = "120 %";
                StartCoroutine(raisePopupClose(3.0f));
            }
            commonlabelterritoryvalues();
            // Set after the milestone blocks, so it shows the rescaled benefit.
            territoriesBenifit[27].text = Calculations(PlayerPrefs.GetString("territoriesBenifit27"));

            // The price doubles on every purchase, e.g. 2500 becomes 5000, and is saved before its
            // label is formatted.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice27", tempprice.ToString());
            territoriesPrice[27].text = Calculations(PlayerPrefs.GetString("territoriesPrice27"));

            // Called after the new price, benefit and totals are saved.
            commonTerritories();

            // Hides the first 29 highlight boxes, then shows only index 27.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[27].gameObject.SetActive(true);
        }
        else
        {
            // Not enough cash: nothing is changed and the store popup opens instead.
            storePopUp.SetActive(true);
        }
    }
}
