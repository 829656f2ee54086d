/*
 * Buys upgrade levels for two territories, stored under indices 23 and 24 in PlayerPrefs, with the
 * same flow as the New Delhi handler. Each handler checks cash against price, deducts it from
 * "gamescore" and "eventscore", raises the level by one, and adds the benefit to the territory
 * total and to "territorytotal". It then applies milestone raises, doubles the price and refreshes
 * labels. The milestone raises here reset the territory total to level × newBenefit and pass only
 * the change on to territorytotal. Index 23 raises at levels 10, 40, 80 and 100, and index 24 at
 * 15, 50, 70 and 100, each with its own percentage and achievement flag. Of the two, only the
 * index 24 handler has a mission step; both log a once-per-level analytics event.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Upgrades index 23 by one level when cash covers the price; unlike the index 24 handler, it
    /// has no mission check.
    /// </summary>
    public void PhuketThailandClick()
    {
        // Cash equal to the price is enough. The keys here are literal strings such as
        // "territoriesPrice23" rather than built by concatenation.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23")))
        {
            commonCashMission();
            // Each balance is subtracted and stored in one step, and both drop by the same
            // pre-doubling price read from PlayerPrefs.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
            // Up to six characters goes to CalculationBelow and longer strings to Calculations:
            // "123456" takes the first path, "1234567" the second.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The new level is written before any check, so the analytics key and milestone tests
            // use the level just reached.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel23", trmplevel.ToString());
            territoriesLevel[23].text = (PlayerPrefs.GetString("territoriesLevel23"));
           
            // The level-specific flag makes each level's event fire once; reaching level 3 sends
            // "T24.earth.lvl_3" and sets that key to 1.
            if (PlayerPrefs.GetInt("T24.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel23")) == 0)
            {
                Analytics.CustomEvent("T24.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel23"));
                PlayerPrefs.SetInt("T24.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel23"), 1);
            }
            // Adds one benefit to this territory's total and to territorytotal; benefit 30 takes a
            // total of 270 to 300.
            BigInteger levelsum = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
            PlayerPrefs.SetString("territoriesTotal23", levelsum.ToString());
            BigInteger temntoaltotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
            PlayerPrefs.SetString("territorytotal", temntoaltotal.ToString());
            // territorytotal is reloaded from PlayerPrefs so the field and the stored value match
            // before the milestone blocks read the field.
            territorytotal = (PlayerPrefs.GetString("territorytotal"));
            commonlabelterritoryvalues();
            // At level 10 the benefit doubles and the total becomes level × newBenefit, as if all
            // ten levels had paid the new rate. Trace with benefit 30 and total 300: new benefit
            // 60, levelsum1 600, tempValue4 600 - 300 = 300, which is added to territorytotal.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) == 10)
            {
                BigInteger tocompletebuiltinmultiple = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")), BigInteger.Parse("200"));
                // Divide truncates toward zero. At 200% the result is exact, but other percentages
                // drop the remainder.
                BigInteger tocompletebuiltin = BigInteger.Divide(tocompletebuiltinmultiple, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit23", tocompletebuiltin.ToString());
                BigInteger levelsum1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal23"));
                // The rebased total uses the stored level, not a sum of past payouts. The old
                // total only feeds the difference below.
                BigInteger levelsum1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")));
                PlayerPrefs.SetString("territoriesTotal23", levelsum1.ToString());

                // Only the difference reaches territorytotal, so the shared sum moves by exactly
                // this territory's change.
                BigInteger tempValue4 = BigInteger.Subtract(levelsum1, levelsum1Old);
                BigInteger temtoaltotal1 = BigInteger.Parse(territorytotal) + tempValue4;
                PlayerPrefs.SetString("territorytotal", temtoaltotal1.ToString());
                territorytotal = (PlayerPrefs.GetString("territorytotal"));

                // Flag 136 marks the level-10 raise; this territory's four milestones set flags
                // 136 to 139.
                PlayerPrefs.SetInt("raisecompletedlabel136", 1);


                // Hides every raise sprite, then shows index 23 and the percent text before
                // starting raisePopupClose with 3 seconds.
                raisePopup.SetActive(true);


                for (int i = 0; i < raisePopupSprites.Length; i++)
                {

                    raisePopupSprites[i].SetActive(false);

                }
                raisePopupSprites[23].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3.0f));

            }

            // Level 40 doubles again: benefit 60 becomes 120 and the total becomes 40 × 120 =
            // 4800.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) == 40)
            {
                BigInteger tocompletebuiltinmultiple = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")), BigInteger.Parse("200"));
                BigInteger tocompletebuiltin = BigInteger.Divide(tocompletebuiltinmultiple, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit23", tocompletebuiltin.ToString());
                BigInteger levelsum1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal23"));
                BigInteger levelsum1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")));
                PlayerPrefs.SetString("territoriesTotal23", levelsum1.ToString());

                BigInteger tempValue4 = BigInteger.Subtract(levelsum1, levelsum1Old);
                BigInteger temtoaltotal1 = BigInteger.Parse(territorytotal) + tempValue4;
                PlayerPrefs.SetString("territorytotal", temtoaltotal1.ToString());
                territorytotal = (PlayerPrefs.GetString("territorytotal"));

                PlayerPrefs.SetInt("raisecompletedlabel137", 1);

                raisePopup.SetActive(true);


                for (int i = 0; i < raisePopupSprites.Length; i++)
                {

                    raisePopupSprites[i].SetActive(false);

                }
                raisePopupSprites[23].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3.0f));

            }

            // Level 80 raises by 160%, where truncation applies: benefit 125 gives 20000 / 100 =
            // 200, but 7 gives 1120 / 100 = 11.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) == 80)
            {

                BigInteger tocompletebuiltinmultiple = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")), BigInteger.Parse("160"));
                BigInteger tocompletebuiltin = BigInteger.Divide(tocompletebuiltinmultiple, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit23", tocompletebuiltin.ToString());
                BigInteger levelsum1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal23"));
                BigInteger levelsum1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")));
                PlayerPrefs.SetString("territoriesTotal23", levelsum1.ToString());

                BigInteger tempValue4 = BigInteger.Subtract(levelsum1, levelsum1Old);
                BigInteger temtoaltotal1 = BigInteger.Parse(territorytotal) + tempValue4;
                PlayerPrefs.SetString("territorytotal", temtoaltotal1.ToString());
                territorytotal = (PlayerPrefs.GetString("territorytotal"));


                PlayerPrefs.SetInt("raisecompletedlabel138", 1);

                raisePopup.SetActive(true);


                for (int i = 0; i < raisePopupSprites.Length; i++)
                {

                    raisePopupSprites[i].SetActive(false);

                }
                raisePopupSprites[23].SetActive(true);
                raisePopupLabel.text = "160 %";
                StartCoroutine(raisePopupClose(3.0f));

            }
            // Level 100 doubles the benefit once more with flag 139. No raise applies past this
            // level in this handler.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) == 100)
            {


                BigInteger tocompletebuiltinmultiple = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")), BigInteger.Parse("200"));
                BigInteger tocompletebuiltin = BigInteger.Divide(tocompletebuiltinmultiple, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit23", tocompletebuiltin.ToString());
                BigInteger levelsum1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal23"));
                BigInteger levelsum1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")));
                PlayerPrefs.SetString("territoriesTotal23", levelsum1.ToString());

                BigInteger tempValue4 = BigInteger.Subtract(levelsum1, levelsum1Old);
                BigInteger temtoaltotal1 = BigInteger.Parse(territorytotal) + tempValue4;
                PlayerPrefs.SetString("territorytotal", temtoaltotal1.ToString());
                territorytotal = (PlayerPrefs.GetString("territorytotal"));

                PlayerPrefs.SetInt("raisecompletedlabel139", 1);

                raisePopup.SetActive(true);


                for (int i = 0; i < raisePopupSprites.Length; i++)
                {

                    raisePopupSprites[i].SetActive(false);

                }
                raisePopupSprites[23].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3.0f));

            }
            // This second call runs after the milestone blocks, so it uses any raised benefit and
            // totals.
            commonlabelterritoryvalues();

            territoriesBenifit[23].text = Calculations(PlayerPrefs.GetString("territoriesBenifit23"));
            // The price doubles on every purchase; 800 becomes 1600 for the next level.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice23", tempprice.ToString());
            territoriesPrice[23].text = Calculations(PlayerPrefs.GetString("territoriesPrice23"));
            commonTerritories();
            // Hides boxes 0 to 28 by a fixed count, then shows only index 23. The array needs at
            // least 29 entries.
            for (int i = 0; i < 29; i++)
            {

                territoriesTransperntBox[i].gameObject.SetActive(false);

            }
            territoriesTransperntBox[23].gameObject.SetActive(true);

        }
        else
        {
            // With too little cash, balances, level and price stay as they were and only the store
            // popup opens.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Upgrades index 24 with the same steps as the index 23 handler, plus a mission step and its
    /// own milestone table.
    /// </summary>
    public void CairoEgyptClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level is stored before the mission, analytics and milestone checks, which all
            // parse it back.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel24", trmplevel.ToString());
            territoriesLevel[24].text = (PlayerPrefs.GetString("territoriesLevel24"));
           

            // Task 1 of mission 33 completes only if mission 32 is done, the new level is at least
            // the target under "missiontocomplete331", "completed96" is still 0, and the mission
            // timer buffer is at or below zero.
            if (PlayerPrefs.GetInt("completedmission32") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= PlayerPrefs.GetInt("missiontocomplete331") && PlayerPrefs.GetInt("completed96") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission33task1", 1);

                missionPopup.SetActive(true);

                missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/mission33task1";

                StartCoroutine(missionPopupClose(3.0f));
                // Setting "completed96" keeps the popup from repeating on later levels that still
                // meet the target.
                PlayerPrefs.SetInt("completed96", 1);
            }
            // The per-level flag limits the analytics event to the first time each level is
            // reached.
            if (PlayerPrefs.GetInt("T25.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel24")) == 0)
            {
                Analytics.CustomEvent("T25.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel24"));
                PlayerPrefs.SetInt("T25.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel24"), 1);
            }

            // Adds one benefit to the territory total and to territorytotal before any milestone
            // rebases them.
            BigInteger levelsum = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
            PlayerPrefs.SetString("territoriesTotal24", levelsum.ToString());
            BigInteger temntoaltotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
            PlayerPrefs.SetString("territorytotal", temntoaltotal.ToString());
            territorytotal = (PlayerPrefs.GetString("territorytotal"));
            commonlabelterritoryvalues();
            // The first raise comes at level 15: benefit 40 becomes 80 and the total becomes 15 ×
            // 80 = 1200. If the stored total was 600, territorytotal gains 600.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) == 15)
            {
                BigInteger tocompletebuiltinmultiple = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")), BigInteger.Parse("200"));
                BigInteger tocompletebuiltin = BigInteger.Divide(tocompletebuiltinmultiple, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit24", tocompletebuiltin.ToString());
                BigInteger levelsum1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal24"));
                BigInteger levelsum1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")));
                PlayerPrefs.SetString("territoriesTotal24", levelsum1.ToString());

                BigInteger tempValue4 = BigInteger.Subtract(levelsum1, levelsum1Old);
                BigInteger temtoaltotal1 = BigInteger.Parse(territorytotal) + tempValue4;
                PlayerPrefs.SetString("territorytotal", temtoaltotal1.ToString());
                territorytotal = (PlayerPrefs.GetString("territorytotal"));


                PlayerPrefs.SetInt("raisecompletedlabel140", 1);

                raisePopup.SetActive(true);


                for (int i = 0; i < raisePopupSprites.Length; i++)
                {

                    raisePopupSprites[i].SetActive(false);

                }
                raisePopupSprites[24].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3.0f));

            }

            // Level 50 triples the benefit: 80 becomes 240 and the total becomes 50 × 240 = 12000.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) == 50)
            {
                BigInteger tocompletebuiltinmultiple = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")), BigInteger.Parse("300"));
                BigInteger tocompletebuiltin = BigInteger.Divide(tocompletebuiltinmultiple, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit24", tocompletebuiltin.ToString());
                BigInteger levelsum1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal24"));
                BigInteger levelsum1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")));
                PlayerPrefs.SetString("territoriesTotal24", levelsum1.ToString());

                BigInteger tempValue4 = BigInteger.Subtract(levelsum1, levelsum1Old);
                BigInteger temtoaltotal1 = BigInteger.Parse(territorytotal) + tempValue4;
                PlayerPrefs.SetString("territorytotal", temtoaltotal1.ToString());
                territorytotal = (PlayerPrefs.GetString("territorytotal"));

                PlayerPrefs.SetInt("raisecompletedlabel141", 1);

                raisePopup.SetActive(true);


                for (int i = 0; i < raisePopupSprites.Length; i++)
                {

                    raisePopupSprites[i].SetActive(false);

                }
                raisePopupSprites[24].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3.0f));

            }

            // Level 70 is a 110% raise, where truncation can cancel it for small values: 9 × 110 /
            // 100 = 9, while 240 gives 264. The total is rebased to 70 × the new benefit either
            // way.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) == 70)
            {

                BigInteger tocompletebuiltinmultiple = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")), BigInteger.Parse("110"));
                BigInteger tocompletebuiltin = BigInteger.Divide(tocompletebuiltinmultiple, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit24", tocompletebuiltin.ToString());
                BigInteger levelsum1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal24"));
                BigInteger levelsum1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")));
                PlayerPrefs.SetString("territoriesTotal24", levelsum1.ToString());

                BigInteger tempValue4 = BigInteger.Subtract(levelsum1, levelsum1Old);
                BigInteger temtoaltotal1 = BigInteger.Parse(territorytotal) + tempValue4;
                PlayerPrefs.SetString("territorytotal", temtoaltotal1.ToString());
                territorytotal = (PlayerPrefs.GetString("territorytotal"));

                PlayerPrefs.SetInt("raisecompletedlabel142", 1);

                raisePopup.SetActive(true);


                for (int i = 0; i < raisePopupSprites.Length; i++)
                {

                    raisePopupSprites[i].SetActive(false);

                }
                raisePopupSprites[24].SetActive(true);
                raisePopupLabel.text = "110 %";
                StartCoroutine(raisePopupClose(3.0f));

            }
            // Level 100 multiplies the benefit by six: 264 becomes 1584 and the total becomes 100
            // × 1584 = 158400.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) == 100)
            {

                BigInteger tocompletebuiltinmultiple = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")), BigInteger.Parse("600"));
                BigInteger tocompletebuiltin = BigInteger.Divide(tocompletebuiltinmultiple, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit24", tocompletebuiltin.ToString());
                BigInteger levelsum1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal24"));
                BigInteger levelsum1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")));
                PlayerPrefs.SetString("territoriesTotal24", levelsum1.ToString());

                BigInteger tempValue4 = BigInteger.Subtract(levelsum1, levelsum1Old);
                BigInteger temtoaltotal1 = BigInteger.Parse(territorytotal) + tempValue4;
                PlayerPrefs.SetString("territorytotal", temtoaltotal1.ToString());
                territorytotal = (PlayerPrefs.GetString("territorytotal"));

                PlayerPrefs.SetInt("raisecompletedlabel143", 1);

                raisePopup.SetActive(true);


                for (int i = 0; i < raisePopupSprites.Length; i++)
                {

                    raisePopupSprites[i].SetActive(false);

                }
                raisePopupSprites[24].SetActive(true);
                raisePopupLabel.text = "600 %";
                StartCoroutine(raisePopupClose(3.0f));

            }
            // Runs after the milestones, so it uses the raised values.
            commonlabelterritoryvalues();

            territoriesBenifit[24].text = Calculations(PlayerPrefs.GetString("territoriesBenifit24"));
            // The price doubles on each purchase, whether or not a milestone fired.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice24", tempprice.ToString());
            territoriesPrice[24].text = Calculations(PlayerPrefs.GetString("territoriesPrice24"));
            commonTerritories();
            // Out of the first 29 boxes, only box 24 stays visible.
            for (int i = 0; i < 29; i++)
            {

                territoriesTransperntBox[i].gameObject.SetActive(false);

            }
            territoriesTransperntBox[24].gameObject.SetActive(true);

        }
        else
        {
            // The store popup is the only effect when cash falls short.
            storePopUp.SetActive(true);
        }
    }
}
