/*
 * Buys one level of the territory at index 14. The purchase only happens when the saved score
 * covers the saved price. It deducts the price, adds the per-level benefit to this territory's
 * total and to the overall territory total, and then doubles the price. Scores, levels, benefits,
 * totals and prices are kept in PlayerPrefs as decimal strings and parsed into BigInteger at each
 * use. The territorytotal field is an in-memory copy of the saved "territorytotal" value. At a few
 * fixed levels the benefit is multiplied, the territory total is rebuilt and a raise popup shows
 * the percentage; if the score is too low, the store popup opens instead.
 */
using System.Numerics;
using UnityEngine;
using I2.Loc;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Every key read here (gamescore, eventscore and the ...14 keys) must already hold a decimal
    /// integer string, because BigInteger.Parse throws on anything else.
    /// </summary>
    public void ChristianiaDenmarkClick()
    {
        // Uses >=, so a price equal to the score is accepted and leaves a score of exactly zero.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14")))
        {
            // Runs before any value changes, so it still sees the PlayerPrefs values from before
            // the purchase.
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            // eventscore drops by the same price but is never compared against it, so it can go
            // below zero while gamescore cannot.
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The incremented level is saved at once, and every later check in this method,
            // including the milestone checks, reads this new level.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel14", trmplevel.ToString());
            territoriesLevel[14].text = PlayerPrefs.GetString("territoriesLevel14");

            // This mission step can fire only once, because it sets completed48 to 1. It also
            // needs completedmission16 set and missionNexttimerbuffer at or below zero.
            if (PlayerPrefs.GetInt("completedmission16") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) >= (long)PlayerPrefs.GetInt("missiontocomplete171") && PlayerPrefs.GetInt("completed48") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission17task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission17task1";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed48", 1);
            }
            // The key contains the new level, so reaching level 7 sends the event
            // "T15.earth.lvl_7" once, and the saved flag blocks any repeat.
            if (PlayerPrefs.GetInt("T15.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel14")) == 0)
            {
                Analytics.CustomEvent("T15.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel14"));
                PlayerPrefs.SetInt("T15.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel14"), 1);
            }

            // The territory total grows by the benefit as it stands before any milestone raise
            // below.
            BigInteger n = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
            PlayerPrefs.SetString("territoriesTotal14", n.ToString());

            // Adds to the territorytotal field, not the saved value, so the field must match
            // PlayerPrefs on entry; the result is saved and read back into the field.
            BigInteger n1 = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
            PlayerPrefs.SetString("territorytotal", n1.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            commonlabelterritoryvalues();

            // Milestones 5, 25, 35, 50 and 100 scale the benefit by 300, 300, 400, 500 and 600
            // percent, and at most one of them can match a given level. At level 5 with benefit 10
            // and total 50: the benefit becomes 10*300/100 = 30, the total becomes 5*30 = 150, and
            // territorytotal gains 100.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) == 5)
            {

                // Multiplying before dividing by 100 keeps whole numbers, and with factor 300 the
                // result is exactly three times the benefit.
                BigInteger x1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")), BigInteger.Parse("300"));
                BigInteger y1 = BigInteger.Divide(x1, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit14", y1.ToString());

                // The old total is kept so that only the difference is passed on to
                // territorytotal.
                BigInteger x2Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal14"));
                // The total is rebuilt as level times the new benefit, so every level bought so
                // far now counts at the raised rate.
                BigInteger x2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")));
                PlayerPrefs.SetString("territoriesTotal14", x2.ToString());


                BigInteger portValue2 = BigInteger.Subtract(x2, x2Old);
                BigInteger portValue3 = BigInteger.Parse(territorytotal) + portValue2;
                PlayerPrefs.SetString("territorytotal", portValue3.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                // Each milestone sets its own flag, numbered 84 to 88 for this territory.
                PlayerPrefs.SetInt("raisecompletedlabel84", 1);
                raisePopup.SetActive(true);
                // Hides every raise sprite and then shows only index 14, so raisePopupSprites
                // needs at least 15 entries.
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[14].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3));
            }

            // Same steps and the same 300 percent as level 5: for example, benefit 30 becomes 90
            // and the total becomes 25*90 = 2250.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) == 25)
            {

                BigInteger x1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")), BigInteger.Parse("300"));
                BigInteger y1 = BigInteger.Divide(x1, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit14", y1.ToString());

                BigInteger x2Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal14"));
                BigInteger x2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")));
                PlayerPrefs.SetString("territoriesTotal14", x2.ToString());


                BigInteger portValue2 = BigInteger.Subtract(x2, x2Old);
                BigInteger portValue3 = BigInteger.Parse(territorytotal) + portValue2;
                PlayerPrefs.SetString("territorytotal", portValue3.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel85", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[14].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3));
            }

            // 400 percent at level 35: for example, benefit 90 becomes 360 and the total becomes
            // 35*360 = 12600.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) == 35)
            {

                BigInteger x1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")), BigInteger.Parse("400"));
                BigInteger y1 = BigInteger.Divide(x1, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit14", y1.ToString());

                BigInteger x2Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal14"));
                BigInteger x2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")));
                PlayerPrefs.SetString("territoriesTotal14", x2.ToString());


                BigInteger portValue2 = BigInteger.Subtract(x2, x2Old);
                BigInteger portValue3 = BigInteger.Parse(territorytotal) + portValue2;
                PlayerPrefs.SetString("territorytotal", portValue3.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel86", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[14].SetActive(true);
                raisePopupLabel.text = "400 %";
                StartCoroutine(raisePopupClose(3));
            }

            // 500 percent at level 50: for example, benefit 360 becomes 1800.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) == 50)
            {

                BigInteger x1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")), BigInteger.Parse("500"));
                BigInteger y1 = BigInteger.Divide(x1, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit14", y1.ToString());

                BigInteger x2Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal14"));
                BigInteger x2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")));
                PlayerPrefs.SetString("territoriesTotal14", x2.ToString());


                BigInteger portValue2 = BigInteger.Subtract(x2, x2Old);
                BigInteger portValue3 = BigInteger.Parse(territorytotal) + portValue2;
                PlayerPrefs.SetString("territorytotal", portValue3.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel87", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[14].SetActive(true);
                raisePopupLabel.text = "500 %";
                StartCoroutine(raisePopupClose(3));
            }

            // The last milestone here, at 600 percent; levels above 100 keep whatever benefit they
            // already have.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) == 100)
            {

                BigInteger x1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")), BigInteger.Parse("600"));
                BigInteger y1 = BigInteger.Divide(x1, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit14", y1.ToString());

                BigInteger x2Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal14"));
                BigInteger x2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")));
                PlayerPrefs.SetString("territoriesTotal14", x2.ToString());


                BigInteger portValue2 = BigInteger.Subtract(x2, x2Old);
                BigInteger portValue3 = BigInteger.Parse(territorytotal) + portValue2;
                PlayerPrefs.SetString("territorytotal", portValue3.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel88", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[14].SetActive(true);
                raisePopupLabel.text = "600 %";
                StartCoroutine(raisePopupClose(3));
            }

            // Runs again after the milestone blocks so the labels show any raised benefit and
            // totals.
            commonlabelterritoryvalues();
            territoriesBenifit[14].text = Calculations(PlayerPrefs.GetString("territoriesBenifit14"));

            // The price doubles on every purchase, milestone or not: 1000 becomes 2000, then 4000.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice14", tempprice.ToString());
            territoriesPrice[14].text = Calculations(PlayerPrefs.GetString("territoriesPrice14"));

            commonTerritories();

            // The bound 29 is fixed rather than taken from the array length; all boxes are hidden
            // first so that only index 14 stays visible.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[14].gameObject.SetActive(true);
        }

        else
        {
            // A short score changes no saved value and only opens the store popup.
            storePopUp.SetActive(true);
        }

    }

}
