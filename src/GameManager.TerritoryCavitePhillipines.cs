/*
 * Runs one purchase of a level for territory 25 when gamescore is at least its price, with every
 * amount stored as a decimal string in PlayerPrefs and computed as a BigInteger. A purchase
 * charges gamescore and eventscore and raises the level by one. It may also complete a one-time
 * mission step and sends a once-per-level analytics event. It then adds the benefit to the
 * territory total and the shared territorytotal. Levels 10, 20, 55, 69 and 90 raise the benefit by
 * 20 percent and level 100 doubles it, with the territory total rebuilt. The price then doubles;
 * otherwise the store popup opens.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Each call performs at most one purchase. Every key read here must already contain a decimal
    /// integer, since BigInteger.Parse throws on other text.
    /// </summary>
    public void CavitePhillipinesClick()
    {
        // Affordability is decided by gamescore alone.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25")))
        {
            commonCashMission();

            // The stored price is subtracted from gamescore and then from eventscore. Eventscore
            // has no balance check of its own, so it simply follows gamescore spending.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25")); ;
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            // A balance of up to six characters goes through CalculationBelow and a longer one
            // through Calculations, both with the "$ " prefix.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is parsed, incremented and saved first. For example, level 9 becomes 10
            // here, and that new value is what the mission and milestone checks compare against.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel25", trmplevel.ToString());
            territoriesLevel[25].text = PlayerPrefs.GetString("territoriesLevel25");

            // The mission step needs all four conditions: completedmission33 equals 1, the new
            // level reaches the target in missiontocomplete341, the completed99 guard is still 0,
            // and missionNexttimerbuffer is zero or less. Setting completed99 afterwards means it
            // fires only once.
            if (PlayerPrefs.GetInt("completedmission33") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) >= PlayerPrefs.GetInt("missiontocomplete341") && PlayerPrefs.GetInt("completed99") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission34task1", 1);
                missionPopup.SetActive(true);
                // The popup text comes from the localization term Missions/mission34task1, set on
                // the label's Localize component, not from a literal string.
                missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/mission34task1";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed99", 1);
            }

            // The event name doubles as a PlayerPrefs flag. For example, reaching level 3 sends
            // T26.earth.lvl_3 and stores 1 under that key, so each level is reported only once.
            if (PlayerPrefs.GetInt("T26.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel25")) == 0)
            {
                Analytics.CustomEvent("T26.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel25"));
                PlayerPrefs.SetInt("T26.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel25"), 1);
            }

            BigInteger tempvalue;
            // A plain purchase adds one unit of the benefit to the territory's total. For example,
            // a total of 2250 and a benefit of 250 give 2500.
            tempvalue = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
            PlayerPrefs.SetString("territoriesTotal25", tempvalue.ToString());
            BigInteger tempvalue2;
            // The shared territorytotal field gets the same increment, is saved, and is then
            // reloaded so the field and PlayerPrefs agree.
            tempvalue2 = (BigInteger.Parse(territorytotal)) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")));
            PlayerPrefs.SetString("territorytotal", tempvalue2.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            // The labels are refreshed now and again after the milestone blocks, so both the plain
            // increase and any raise are shown.
            commonlabelterritoryvalues();

            #region territory level 10
            // Level 10 is the first of five 20 percent raises. Integer division drops remainders,
            // so 250*120/100 = 300, but a benefit of 7 becomes 840/100 = 8.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) == 10)
            {
                BigInteger tempvalue10_a1 = BigInteger.Subtract(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")), BigInteger.Parse("1"));
                BigInteger tempvalue10_a2 = BigInteger.Multiply(tempvalue10_a1, BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")));

                BigInteger temp10;
                BigInteger temp10_a;
                BigInteger temp10_b;
                temp10 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")), BigInteger.Parse("120"));
                temp10_a = BigInteger.Divide(temp10, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit25", temp10_a.ToString());

                // The old total is kept so the change can be measured after the rebuild. For
                // example, level 10 times the new benefit of 300 gives 3000, and with an old total
                // of 2500 the change is 500.
                BigInteger temp10_bOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal25"));
                temp10_b = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")));
                PlayerPrefs.SetString("territoriesTotal25", temp10_b.ToString());

                BigInteger temp10_y1;
                BigInteger temp10_y2;
                BigInteger temp10_w;
                temp10_y1 = BigInteger.Multiply(tempvalue10_a2, BigInteger.Parse("120"));
                temp10_y2 = BigInteger.Divide(temp10_y1, BigInteger.Parse("100"));
                // Only this change, 500 in the example, is added to territorytotal, which keeps
                // the shared sum in step with the rebuilt territory total.
                temp10_w = BigInteger.Subtract(temp10_b, temp10_bOld);
                BigInteger temp10_x = BigInteger.Parse(territorytotal) + temp10_w;
                PlayerPrefs.SetString("territorytotal", temp10_x.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                // This flag marks the level 10 milestone. The later blocks set
                // raisecompletedlabel145 through raisecompletedlabel149.
                PlayerPrefs.SetInt("raisecompletedlabel144", 1);
                raisePopup.SetActive(true);
                // All raise sprites are hidden before territory 25's sprite is shown, so
                // raisePopupSprites must have more than 25 entries.
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[25].SetActive(true);
                raisePopupLabel.text = "120 %";
                StartCoroutine(raisePopupClose(3));
            }
            #endregion

            #region territory level 20
            // Level 20 applies 120 percent to the benefit already raised at level 10, so the
            // raises compound: 300 becomes 360.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) == 20)
            {
                BigInteger tempvalue20_a1 = BigInteger.Subtract(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")), BigInteger.Parse("1"));
                BigInteger tempvalue20_a2 = BigInteger.Multiply(tempvalue20_a1, BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")));

                BigInteger temp20;
                BigInteger temp20_a;
                BigInteger temp20_b;
                temp20 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")), BigInteger.Parse("120"));
                temp20_a = BigInteger.Divide(temp20, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit25", temp20_a.ToString());

                BigInteger temp20_bOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal25"));
                // Rebuilding the total as level times benefit revalues all 20 levels at the new
                // rate. For example, 20 times 360 is 7200.
                temp20_b = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")));
                PlayerPrefs.SetString("territoriesTotal25", temp20_b.ToString());

                BigInteger temp20_y1;
                BigInteger temp20_y2;
                BigInteger temp20_w;
                BigInteger temp20_x;
                temp20_y1 = BigInteger.Multiply(tempvalue20_a2, BigInteger.Parse("120"));
                temp20_y2 = BigInteger.Divide(temp20_y1, BigInteger.Parse("100"));
                // The amount added to territorytotal is the rebuilt total minus the total before
                // this milestone.
                temp20_w = BigInteger.Subtract(temp20_b, temp20_bOld);
                temp20_x = BigInteger.Parse(territorytotal) + temp20_w;
                PlayerPrefs.SetString("territorytotal", temp20_x.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel145", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[25].SetActive(true);
                raisePopupLabel.text = "120 %";
                StartCoroutine(raisePopupClose(3));
            }
            #endregion

            #region territory level 55
            // Level 55 applies another 20 percent step, so 360 becomes 432 if nothing else changed
            // the benefit.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) == 55)
            {
                BigInteger tempvalue55_a1 = BigInteger.Subtract(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")), BigInteger.Parse("1"));
                BigInteger tempvalue55_a2 = BigInteger.Multiply(tempvalue55_a1, BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")));

                BigInteger temp55;
                BigInteger temp55_a;
                BigInteger temp55_b;
                temp55 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")), BigInteger.Parse("120"));
                temp55_a = BigInteger.Divide(temp55, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit25", temp55_a.ToString());

                BigInteger temp55_bOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal25"));
                temp55_b = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")));
                PlayerPrefs.SetString("territoriesTotal25", temp55_b.ToString());

                BigInteger temp55_y1;
                BigInteger temp55_y2;
                BigInteger temp55_w;
                BigInteger temp55_x;
                temp55_y1 = BigInteger.Multiply(tempvalue55_a2, BigInteger.Parse("120"));
                temp55_y2 = BigInteger.Divide(temp55_y1, BigInteger.Parse("100"));
                temp55_w = BigInteger.Subtract(temp55_b, temp55_bOld);
                temp55_x = BigInteger.Parse(territorytotal) + temp55_w;
                PlayerPrefs.SetString("territorytotal", temp55_x.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel146", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[25].SetActive(true);
                raisePopupLabel.text = "120 %";
                StartCoroutine(raisePopupClose(3));
            }
            #endregion

            #region territory level 69
            // At level 69, 432 becomes 518, because 51840/100 is truncated to a whole number.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) == 69)
            {
                BigInteger tempvalue69_a1 = BigInteger.Subtract(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")), BigInteger.Parse("1"));
                BigInteger tempvalue69_a2 = BigInteger.Multiply(tempvalue69_a1, BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")));

                BigInteger temp69;
                BigInteger temp69_a;
                BigInteger temp69_b;
                temp69 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")), BigInteger.Parse("120"));
                temp69_a = BigInteger.Divide(temp69, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit25", temp69_a.ToString());

                BigInteger temp69_bOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal25"));
                temp69_b = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")));
                PlayerPrefs.SetString("territoriesTotal25", temp69_b.ToString());

                BigInteger temp69_y1;
                BigInteger temp69_y2;
                BigInteger temp69_w;
                BigInteger temp69_x;
                temp69_y1 = BigInteger.Multiply(tempvalue69_a2, BigInteger.Parse("120"));
                temp69_y2 = BigInteger.Divide(temp69_y1, BigInteger.Parse("100"));
                temp69_w = BigInteger.Subtract(temp69_b, temp69_bOld);
                temp69_x = BigInteger.Parse(territorytotal) + temp69_w;
                PlayerPrefs.SetString("territorytotal", temp69_x.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel147", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[25].SetActive(true);
                raisePopupLabel.text = "120 %";
                StartCoroutine(raisePopupClose(3));
            }
            #endregion

            #region territory level 90
            // At level 90, 518 becomes 621, again losing the fraction to integer division.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) == 90)
            {
                BigInteger tempvalue90_a1 = BigInteger.Subtract(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")), BigInteger.Parse("1"));
                BigInteger tempvalue90_a2 = BigInteger.Multiply(tempvalue90_a1, BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")));

                BigInteger temp90;
                BigInteger temp90_a;
                BigInteger temp90_b;
                temp90 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")), BigInteger.Parse("120"));
                temp90_a = BigInteger.Divide(temp90, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit25", temp90_a.ToString());

                BigInteger temp90_bOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal25"));
                temp90_b = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")));
                PlayerPrefs.SetString("territoriesTotal25", temp90_b.ToString());

                BigInteger temp90_y1;
                BigInteger temp90_y2;
                BigInteger temp90_w;
                BigInteger temp90_x;
                temp90_y1 = BigInteger.Multiply(tempvalue90_a2, BigInteger.Parse("120"));
                temp90_y2 = BigInteger.Divide(temp90_y1, BigInteger.Parse("100"));
                temp90_w = BigInteger.Subtract(temp90_b, temp90_bOld);
                temp90_x = BigInteger.Parse(territorytotal) + temp90_w;
                PlayerPrefs.SetString("territorytotal", temp90_x.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel148", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[25].SetActive(true);
                raisePopupLabel.text = "120 %";
                StartCoroutine(raisePopupClose(3));
            }
            #endregion

            #region territory level 100
            // Level 100 is the only milestone here with a 200 percent factor, so the benefit
            // doubles: 621 becomes 1242.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) == 100)
            {
                BigInteger tempvalue100_a1 = BigInteger.Subtract(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")), BigInteger.Parse("1"));
                BigInteger tempvalue100_a2 = BigInteger.Multiply(tempvalue100_a1, BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")));

                BigInteger temp100;
                BigInteger temp100_a;
                BigInteger temp100_b;
                temp100 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")), BigInteger.Parse("200"));
                temp100_a = BigInteger.Divide(temp100, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit25", temp100_a.ToString());

                BigInteger temp100_bOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal25"));
                // The rebuilt total is 100 times the new benefit, 124200 in the running example,
                // and the difference from the old total goes to territorytotal.
                temp100_b = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")));
                PlayerPrefs.SetString("territoriesTotal25", temp100_b.ToString());

                BigInteger temp100_y1;
                BigInteger temp100_y2;
                BigInteger temp100_w;
                BigInteger temp100_x;
                temp100_y1 = BigInteger.Multiply(tempvalue100_a2, BigInteger.Parse("200"));
                temp100_y2 = BigInteger.Divide(temp100_y1, BigInteger.Parse("100"));
                temp100_w = BigInteger.Subtract(temp100_b, temp100_bOld);
                temp100_x = BigInteger.Parse(territorytotal) + temp100_w;
                PlayerPrefs.SetString("territorytotal", temp100_x.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel149", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[25].SetActive(true);
                // The popup label matches the doubling factor used by this block rather than the
                // 120 percent of the earlier milestones.
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3));
            }
            #endregion

            // The labels are refreshed again so they include any raise applied above.
            commonlabelterritoryvalues();
            // The benefit label is written after all milestone blocks, so it shows the raised
            // value.
            territoriesBenifit[25].text = Calculations(PlayerPrefs.GetString("territoriesBenifit25"));
            // The price doubles on every purchase whether or not a milestone was hit. For example,
            // 5000 becomes 10000 for the next click.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice25", tempprice.ToString());
            territoriesPrice[25].text = Calculations(PlayerPrefs.GetString("territoriesPrice25"));
            commonTerritories();
            // The highlight boxes of all 29 territories, indices 0 to 28, are hidden before only
            // territory 25's box is shown, so the array needs at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[25].gameObject.SetActive(true);
        }
        else
        {
            // When gamescore is below the price, nothing is charged or saved and only the store
            // popup opens.
            storePopUp.SetActive(true);
        }
    }
}
