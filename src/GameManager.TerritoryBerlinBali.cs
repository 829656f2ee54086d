/*
 * Sells one upgrade level for each of two territories, kept at index 12 and index 13 of the
 * class's territory arrays and PlayerPrefs keys. Each click handler first compares the saved
 * gamescore against that territory's saved price. On success it deducts the price from gamescore
 * and eventscore and raises the level by one. It then adds the per-level benefit to the
 * territory's own total and to the running territorytotal. At fixed levels it also multiplies the
 * benefit and rebuilds the totals before showing a raise popup, and after that it doubles the
 * price, refreshes labels through shared helpers and highlights the territory's box. All amounts
 * are decimal strings in PlayerPrefs parsed with System.Numerics.BigInteger, so every key read
 * here must already hold an integer string, or BigInteger.Parse throws FormatException.
 */
using UnityEngine;
using System.Numerics;
using System.Text;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{
        /// <summary>
        /// Buys one level of the territory stored under index 12. A purchase is allowed when
        /// gamescore is at least the current price, with equality counting as enough. The steps
        /// then run in a fixed order: deduction, level, totals, milestone raise, price doubling and
        /// highlight. The order matters because each later step reads values that the earlier ones
        /// wrote to PlayerPrefs.
        /// </summary>
        public void BerlinGermanyClick()
    {
        //12
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + 12)))
        {
            // Runs only on a successful purchase, and before any saved value in this method
            // changes.
            commonCashMission();
            // The price is read again, but it has not changed since the comparison, so gamescore
            // cannot drop below zero here. Example: a score of 1500 and a price of 500 leave 1000.
            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + 12));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // eventscore is reduced by the same price, although only gamescore was compared
            // against it, so this result is stored as computed with no comparison of its own.
            mynumberEvent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + 12));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            // The formatter is chosen by the length of the stored string. "999999" has 6
            // characters and goes to CalculationBelow; "1000000" has 7 and goes to Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = ("$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")));
            }
            else
            {
                gameScoreLabel.text = ("$ " + Calculations(PlayerPrefs.GetString("gamescore")));
            }
            // The level rises by exactly one per purchase. It is written back before anything else
            // reads territoriesLevel12, because the analytics key and every milestone check below
            // parse the stored string.
            trmplevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 12)) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel" + 12, trmplevel.ToString());
            territoriesLevel[12].text = PlayerPrefs.GetString("territoriesLevel" + 12);



            // Sends an analytics event named after the new level, for example "T13.earth.lvl_5",
            // at most once per level. The int flag under that same key is set to 1 right after
            // sending. This territory's events use the T13 prefix while its arrays and keys use
            // 12.
            if (PlayerPrefs.GetInt("T13.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel12")) == 0)
            {
                Analytics.CustomEvent("T13.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel12"));
                PlayerPrefs.SetInt("T13.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel12"), 1);

            }


            // Adds one level's benefit to this territory's own total. Example: with a benefit of
            // 10 and a total of 30 at level 3, reaching level 4 first makes the total 40. The
            // milestone block below may then replace that value.
            System.Numerics.BigInteger total = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 12)) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12));



            PlayerPrefs.SetString("territoriesTotal" + 12, total.ToString());
            // territorytotal is a string field of the class. It is parsed, increased by the same
            // benefit, saved under the "territorytotal" key and then reread from that key, so the
            // field and the saved value hold the same text.
            total = System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12));
            PlayerPrefs.SetString("territorytotal", total.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            // Refreshes the labels after the normal per-level gain, which is all that changes when
            // no milestone level is reached.
            commonlabelterritoryvalues();

            // This territory's milestone levels are 4, 25, 60 and 100, each checked with a
            // separate if. Because the level holds a single value, at most one block runs per
            // purchase. Each block multiplies the per-level benefit by a percentage and then
            // rebuilds the territory total as level times the new benefit.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) == 4)
            {
                // levelBefore is the level minus one, and benefitBefore multiplies it by the
                // benefit before the raise, giving the amount earned over the earlier levels at
                // the old rate.
                System.Numerics.BigInteger levelBefore = System.Numerics.BigInteger.Subtract(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")), System.Numerics.BigInteger.Parse("1"));

                System.Numerics.BigInteger benefitBefore = System.Numerics.BigInteger.Multiply(levelBefore, System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12)));

                // Applies 400 percent using integer division by 100, so a benefit of 10 becomes
                // 40. The division truncates, which matters only when the product is not a
                // multiple of 100.
                System.Numerics.BigInteger number = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12)), System.Numerics.BigInteger.Parse("400"));
                number = System.Numerics.BigInteger.Divide(number, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit" + 12, number.ToString());



                // numberOld is read after the per-level addition above. Taking the difference from
                // it below therefore replaces that addition rather than counting it twice.
                BigInteger numberOld = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 12));
                // The territory total is rebuilt from scratch as the current level times the
                // raised benefit, so every earlier level is counted at the new rate. Continuing
                // the example: 4 × 40 = 160.
                number = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 12)), System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12)));

                PlayerPrefs.SetString("territoriesTotal" + 12, number.ToString());


                number = System.Numerics.BigInteger.Multiply(benefitBefore, System.Numerics.BigInteger.Parse("400"));
                number = System.Numerics.BigInteger.Divide(number, System.Numerics.BigInteger.Parse("100"));
                // The amount added to territorytotal is the rebuilt total minus numberOld: 160 -
                // 40 = 120. Together with the earlier +10, territorytotal rises by 130 in this
                // purchase, matching the territory total's change from 30 to 160.
                number = System.Numerics.BigInteger.Subtract(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 12)), numberOld);

                number = System.Numerics.BigInteger.Parse(territorytotal) + number;

                PlayerPrefs.SetString("territorytotal", number.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                // Flags 75 to 78 record which of this territory's four raises has happened; each
                // block sets only its own number.
                PlayerPrefs.SetInt("raisecompletedlabel" + 75, 1);
                // Shows the raise popup with only sprite 12 visible. Every sprite is hidden first
                // so that none left on by an earlier popup stays visible. raisePopupSprites must
                // have an index 12, and the label text is fixed to match this block's multiplier.
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[12].SetActive(true);
                raisePopupLabel.text = "400 %";
                // Starts the raisePopupClose coroutine with 3.0f. This method does not wait for it
                // and carries on at once.
                StartCoroutine(raisePopupClose(3.0f));
            }
            // Level 25 repeats the same steps at 200 percent. A benefit of 40 becomes 80, and the
            // territory total becomes 25 × 80 = 2000.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) == 25)
            {
                System.Numerics.BigInteger levelBefore = System.Numerics.BigInteger.Subtract(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")), System.Numerics.BigInteger.Parse("1"));

                System.Numerics.BigInteger benefitBefore = System.Numerics.BigInteger.Multiply(levelBefore, System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12)));

                System.Numerics.BigInteger number = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12)), System.Numerics.BigInteger.Parse("200"));
                number = System.Numerics.BigInteger.Divide(number, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit" + 12, number.ToString());



                BigInteger numberOld = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 12));
                number = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 12)), System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12)));

                PlayerPrefs.SetString("territoriesTotal" + 12, number.ToString());


                number = System.Numerics.BigInteger.Multiply(benefitBefore, System.Numerics.BigInteger.Parse("200"));
                number = System.Numerics.BigInteger.Divide(number, System.Numerics.BigInteger.Parse("100"));
                number = System.Numerics.BigInteger.Subtract(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 12)), numberOld);

                number = System.Numerics.BigInteger.Parse(territorytotal) + number;

                PlayerPrefs.SetString("territorytotal", number.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                // Sets the flag for the level 25 raise.
                PlayerPrefs.SetInt("raisecompletedlabel" + 76, 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[12].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3.0f));
            }
            // Level 60 uses 800 percent, so the benefit is multiplied by eight before the total is
            // rebuilt.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) == 60)
            {
                System.Numerics.BigInteger levelBefore = System.Numerics.BigInteger.Subtract(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")), System.Numerics.BigInteger.Parse("1"));

                System.Numerics.BigInteger benefitBefore = System.Numerics.BigInteger.Multiply(levelBefore, System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12)));

                System.Numerics.BigInteger number = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12)), System.Numerics.BigInteger.Parse("800"));
                number = System.Numerics.BigInteger.Divide(number, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit" + 12, number.ToString());



                BigInteger numberOld = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 12));
                number = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 12)), System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12)));

                PlayerPrefs.SetString("territoriesTotal" + 12, number.ToString());


                number = System.Numerics.BigInteger.Multiply(benefitBefore, System.Numerics.BigInteger.Parse("800"));
                number = System.Numerics.BigInteger.Divide(number, System.Numerics.BigInteger.Parse("100"));
                number = System.Numerics.BigInteger.Subtract(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 12)), numberOld);

                number = System.Numerics.BigInteger.Parse(territorytotal) + number;

                PlayerPrefs.SetString("territorytotal", number.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                PlayerPrefs.SetInt("raisecompletedlabel" + 77, 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[12].SetActive(true);
                raisePopupLabel.text = "800 %";
                StartCoroutine(raisePopupClose(3.0f));
            }
            // Level 100 also uses 800 percent. It is applied to the benefit already raised at
            // levels 4, 25 and 60, so the multipliers compound.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) == 100)
            {
                System.Numerics.BigInteger levelBefore = System.Numerics.BigInteger.Subtract(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")), System.Numerics.BigInteger.Parse("1"));

                System.Numerics.BigInteger benefitBefore = System.Numerics.BigInteger.Multiply(levelBefore, System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12)));

                System.Numerics.BigInteger number = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12)), System.Numerics.BigInteger.Parse("800"));
                number = System.Numerics.BigInteger.Divide(number, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit" + 12, number.ToString());



                BigInteger numberOld = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 12));
                number = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 12)), System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12)));

                PlayerPrefs.SetString("territoriesTotal" + 12, number.ToString());


                number = System.Numerics.BigInteger.Multiply(benefitBefore, System.Numerics.BigInteger.Parse("800"));
                number = System.Numerics.BigInteger.Divide(number, System.Numerics.BigInteger.Parse("100"));
                number = System.Numerics.BigInteger.Subtract(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 12)), numberOld);

                number = System.Numerics.BigInteger.Parse(territorytotal) + number;

                PlayerPrefs.SetString("territorytotal", number.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                PlayerPrefs.SetInt("raisecompletedlabel" + 78, 1);
                raisePopup.SetActive(true);
                // Clears every sprite again before showing this territory's sprite at the last
                // milestone.
                for (int i = 0; i <raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[12].SetActive(true);
                raisePopupLabel.text = "800 %";
                StartCoroutine(raisePopupClose(3.0f));
            }

            // Runs a second time so the labels pick up totals changed by a milestone block. When
            // no block ran, it repeats the earlier refresh with the same values.
            commonlabelterritoryvalues();
            // The benefit label reads the saved value, so it shows the raised benefit whenever a
            // milestone block ran.
            territoriesBenifit[12].text = (Calculations(PlayerPrefs.GetString("territoriesBenifit" + 12)));

            // The price doubles on every purchase, milestone or not: 500 becomes 1000, then 2000.
            // As a BigInteger it grows without overflow.
            tempprice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + 12)) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice" + 12, tempprice.ToString());


            territoriesPrice[12].text = (Calculations(PlayerPrefs.GetString("territoriesPrice" + 12)));

            // Runs after the new price, level, benefit and totals are all saved.
            commonTerritories();




            // The loop bound is fixed at 29, so territoriesTransperntBox must hold at least 29
            // entries. All of them are hidden, and then only this territory's box is shown.
            for (int i = 0; i < 29; i++)
            {

                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[12].gameObject.SetActive(true);
        }
        else
        {
            // When the score is below the price, nothing is deducted or saved; only the store
            // popup opens.
            storePopUp.SetActive(true);
        }
    }

   
    /// <summary>
    /// Buys one level of the territory stored under index 13. It follows the same order as
    /// BerlinGermanyClick, but with its own keys, the T14 analytics prefix, flags 79 to 83 and five
    /// milestone levels: 6, 20, 55, 75 and 100.
    /// </summary>
    public void BaliIndonesiaClick()
    {
        //13
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + 13)))
        {
            // Runs only once the score has covered the price, and before either score changes.
            commonCashMission();
            // Both gamescore and eventscore drop by the price from territoriesPrice13, but only
            // gamescore was compared against it. Example: a score of 2400 and a price of 800 leave
            // 1600.
            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + 13));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            mynumberEvent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + 13));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
            // The same length rule as above: up to 6 characters uses CalculationBelow, 7 or more
            // uses Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = ("$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")));
            }
            else
            {
                gameScoreLabel.text = ("$ " + Calculations(PlayerPrefs.GetString("gamescore")));
            }
            // Saves the new level before the analytics key and milestone checks read
            // territoriesLevel13.
            trmplevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 13)) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel" + 13, trmplevel.ToString());
            territoriesLevel[13].text = PlayerPrefs.GetString("territoriesLevel" + 13);


            // The once-per-level guard uses an int flag under the event's own name, for example
            // "T14.earth.lvl_6".
            if (PlayerPrefs.GetInt("T14.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel13")) == 0)
            {
                Analytics.CustomEvent("T14.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel13"));

                PlayerPrefs.SetInt("T14.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel13"), 1);
            }

            // Adds one level's benefit to this territory's total. Example: going from level 5 to 6
            // with a benefit of 10 turns a total of 50 into 60 before the raise block adjusts it.
            System.Numerics.BigInteger total = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 13)) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13));



            PlayerPrefs.SetString("territoriesTotal" + 13, total.ToString());
            // The running territorytotal rises by the same benefit and is reread from PlayerPrefs
            // so the field matches the saved text.
            total = System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13));
            PlayerPrefs.SetString("territorytotal", total.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();
            // The multipliers here run 300, 200, 300 and 200 percent, then 150 percent at level
            // 100. Level 6 example: the benefit goes from 10 to 30 and numberOld is 60.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")) == 6)
            {
                System.Numerics.BigInteger levelBefore = System.Numerics.BigInteger.Subtract(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")), System.Numerics.BigInteger.Parse("1"));

                System.Numerics.BigInteger benefitBefore = System.Numerics.BigInteger.Multiply(levelBefore, System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)));

                System.Numerics.BigInteger number = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)), System.Numerics.BigInteger.Parse("300"));
                number = System.Numerics.BigInteger.Divide(number, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit" + 13, number.ToString());



                BigInteger numberOld = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 13));
                // Rebuilds the total at the new rate: 6 × 30 = 180.
                number = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 13)), System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)));

                PlayerPrefs.SetString("territoriesTotal" + 13, number.ToString());


                number = System.Numerics.BigInteger.Multiply(benefitBefore, System.Numerics.BigInteger.Parse("300"));
                number = System.Numerics.BigInteger.Divide(number, System.Numerics.BigInteger.Parse("100"));
                // The difference 180 - 60 = 120 is added to territorytotal. With the earlier +10
                // that makes 130, equal to the territory total's change from 50 to 180.
                number = System.Numerics.BigInteger.Subtract(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 13)), numberOld);

                number = System.Numerics.BigInteger.Parse(territorytotal) + number;

                PlayerPrefs.SetString("territorytotal", number.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                // Flags 79 to 83 mark this territory's five raises in level order.
                PlayerPrefs.SetInt("raisecompletedlabel" + 79, 1);
                raisePopup.SetActive(true);
                for (int i = 0; i <raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                // Only sprite 13 stays visible after all sprites are cleared, so raisePopupSprites
                // must have an index 13.
                raisePopupSprites[13].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3.0f));
            }
            // Level 20 doubles the benefit already tripled at level 6, then rebuilds the total as
            // 20 times the result.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")) == 20)
            {
                System.Numerics.BigInteger levelBefore = System.Numerics.BigInteger.Subtract(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")), System.Numerics.BigInteger.Parse("1"));

                System.Numerics.BigInteger benefitBefore = System.Numerics.BigInteger.Multiply(levelBefore, System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)));

                System.Numerics.BigInteger number = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)), System.Numerics.BigInteger.Parse("200"));
                number = System.Numerics.BigInteger.Divide(number, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit" + 13, number.ToString());



                BigInteger numberOld = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 13));
                number = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 13)), System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)));

                PlayerPrefs.SetString("territoriesTotal" + 13, number.ToString());


                number = System.Numerics.BigInteger.Multiply(benefitBefore, System.Numerics.BigInteger.Parse("200"));
                number = System.Numerics.BigInteger.Divide(number, System.Numerics.BigInteger.Parse("100"));
                number = System.Numerics.BigInteger.Subtract(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 13)), numberOld);

                number = System.Numerics.BigInteger.Parse(territorytotal) + number;

                PlayerPrefs.SetString("territorytotal", number.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                PlayerPrefs.SetInt("raisecompletedlabel" + 80, 1);
                raisePopup.SetActive(true);
                for (int i = 0; i <raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[13].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3.0f));
            }
            // Level 55 triples the benefit again using the same rebuild-and-difference steps.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")) == 55)
            {
                System.Numerics.BigInteger levelBefore = System.Numerics.BigInteger.Subtract(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")), System.Numerics.BigInteger.Parse("1"));

                System.Numerics.BigInteger benefitBefore = System.Numerics.BigInteger.Multiply(levelBefore, System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)));

                System.Numerics.BigInteger number = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)), System.Numerics.BigInteger.Parse("300"));
                number = System.Numerics.BigInteger.Divide(number, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit" + 13, number.ToString());



                BigInteger numberOld = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 13));
                number = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 13)), System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)));

                PlayerPrefs.SetString("territoriesTotal" + 13, number.ToString());


                number = System.Numerics.BigInteger.Multiply(benefitBefore, System.Numerics.BigInteger.Parse("300"));
                number = System.Numerics.BigInteger.Divide(number, System.Numerics.BigInteger.Parse("100"));
                number = System.Numerics.BigInteger.Subtract(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 13)), numberOld);

                number = System.Numerics.BigInteger.Parse(territorytotal) + number;

                PlayerPrefs.SetString("territorytotal", number.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                PlayerPrefs.SetInt("raisecompletedlabel" + 81, 1);
                raisePopup.SetActive(true);
                for (int i = 0; i <raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[13].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3.0f));
            }
            // Level 75 doubles the benefit once more, and flag 82 records it.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")) == 75)
            {
                System.Numerics.BigInteger levelBefore = System.Numerics.BigInteger.Subtract(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")), System.Numerics.BigInteger.Parse("1"));

                System.Numerics.BigInteger benefitBefore = System.Numerics.BigInteger.Multiply(levelBefore, System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)));

                System.Numerics.BigInteger number = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)), System.Numerics.BigInteger.Parse("200"));
                number = System.Numerics.BigInteger.Divide(number, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit" + 13, number.ToString());



                BigInteger numberOld = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 13));
                number = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 13)), System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)));

                PlayerPrefs.SetString("territoriesTotal" + 13, number.ToString());


                number = System.Numerics.BigInteger.Multiply(benefitBefore, System.Numerics.BigInteger.Parse("200"));
                number = System.Numerics.BigInteger.Divide(number, System.Numerics.BigInteger.Parse("100"));
                number = System.Numerics.BigInteger.Subtract(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 13)), numberOld);

                number = System.Numerics.BigInteger.Parse(territorytotal) + number;

                PlayerPrefs.SetString("territorytotal", number.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                PlayerPrefs.SetInt("raisecompletedlabel" + 82, 1);
                raisePopup.SetActive(true);
                for (int i = 0; i <raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[13].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3.0f));
            }
            // Level 100 applies 150 percent. Integer division truncates here: a benefit of 15
            // gives 2250 / 100 = 22, so an odd benefit loses the half.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")) == 100)
            {
                System.Numerics.BigInteger levelBefore = System.Numerics.BigInteger.Subtract(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")), System.Numerics.BigInteger.Parse("1"));

                System.Numerics.BigInteger benefitBefore = System.Numerics.BigInteger.Multiply(levelBefore, System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)));

                System.Numerics.BigInteger number = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)), System.Numerics.BigInteger.Parse("150"));
                number = System.Numerics.BigInteger.Divide(number, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit" + 13, number.ToString());



                // Read after the per-level addition, so the difference below replaces that
                // addition instead of adding it again.
                BigInteger numberOld = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 13));
                number = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 13)), System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)));

                PlayerPrefs.SetString("territoriesTotal" + 13, number.ToString());


                number = System.Numerics.BigInteger.Multiply(benefitBefore, System.Numerics.BigInteger.Parse("150"));
                number = System.Numerics.BigInteger.Divide(number, System.Numerics.BigInteger.Parse("100"));
                // Only the change in this territory's total is added to territorytotal, which
                // keeps the running total equal to the sum of the increments applied to it.
                number = System.Numerics.BigInteger.Subtract(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 13)), numberOld);

                number = System.Numerics.BigInteger.Parse(territorytotal) + number;

                PlayerPrefs.SetString("territorytotal", number.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                PlayerPrefs.SetInt("raisecompletedlabel" + 83, 1);
                raisePopup.SetActive(true);
                for (int i = 0; i <raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[13].SetActive(true);
                // The popup text must match the 150 percent used in this block.
                raisePopupLabel.text = "150 %";
                StartCoroutine(raisePopupClose(3.0f));
            }
            // Refreshes the labels again so any raised totals are shown.
            commonlabelterritoryvalues();
            // Shows the saved benefit, which is the raised one when a milestone block ran.
            territoriesBenifit[13].text = (Calculations(PlayerPrefs.GetString("territoriesBenifit" + 13)));

            // The price doubles on every purchase: 800 becomes 1600.
            tempprice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + 13)) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice" + 13, tempprice.ToString());


            territoriesPrice[13].text = (Calculations(PlayerPrefs.GetString("territoriesPrice" + 13)));

            commonTerritories();




            // Requires at least 29 boxes. All are hidden, and then only box 13 is shown.
            for (int i = 0; i < 29; i++)
            {

                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[13].gameObject.SetActive(true);
        }
        else
        {
            // With too low a score, no saved value changes; only the store popup opens.
            storePopUp.SetActive(true);
        }
    }
}
