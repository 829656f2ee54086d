/*
 * Buys one more level for the territory stored under index 11 in PlayerPrefs, paying with cash
 * kept as base-10 strings under "gamescore" and parsed into BigInteger. An affordable click
 * deducts the current price from both "gamescore" and "eventscore", raises the level by one, and
 * adds the per-level benefit to the territory's total and to the shared "territorytotal". At
 * levels 10, 20, 55, 70, 90 and 100 it then raises the benefit by a percentage and rebases both
 * totals. The price then doubles, and the labels and highlight box are updated. An unaffordable
 * click only opens the store popup.
 */
using I2.Loc;
using System.Numerics;
using UnityEngine;


public partial class GameManager : MonoBehaviour
{
    #region Territories




  
   
    /// <summary>
    /// Every value is read from and written back to PlayerPrefs as a string, and later lines parse
    /// the stored strings again, so each write must come before the reads that depend on it.
    /// </summary>
    public void NewDelhiIndiaClick()
    {

        // Cash only has to reach the price: a balance of exactly 500 against a price of 500 buys
        // the level and leaves 0.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + 11)))
        {
            // Called before either balance is changed.
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            // The price is read again from PlayerPrefs here. It is doubled only near the end, so
            // both deductions use the same pre-doubling price.
            mynumber -= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + 11));
            // mynumber is a shared field, not a local, so the next purchase overwrites its value.
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // eventscore drops by the same price so the two balances move together; e.g. gamescore
            // 1200 and eventscore 800 with price 500 become 700 and 300.
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore"));
            mynumberEvent -= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + 11));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            // The formatter is chosen by string length: up to six characters (e.g. "999999") goes
            // to CalculationBelow, seven or more (e.g. "1000000") to Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level rises by exactly one per purchase. It is stored before the mission,
            // analytics and milestone checks, which all parse it back, so they test the level just
            // reached.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 11));
            trmplevel += BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel" + 11, trmplevel.ToString());
            territoriesLevel[11].text = PlayerPrefs.GetString("territoriesLevel" + 11);
            // The mission step needs mission 14 finished, the new level at or above the target
            // stored under "missiontocomplete151" (the string "missiontocomplete15" + 1), the
            // "completed42" flag still 0, and the mission timer buffer at or below zero.
            if (PlayerPrefs.GetInt("completedmission14") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 11)) >= PlayerPrefs.GetInt("missiontocomplete15" + 1) && PlayerPrefs.GetInt("completed" + 42) == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Marks task 1 of mission 15 done and shows the popup with the I2 Localize term
                // "Missions/mission15task1".
                PlayerPrefs.SetInt("completedmission15task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.GetComponent<Localize>().Term = ("Missions/" + "mission15task1");
                StartCoroutine(missionPopupClose(3f));
                // Setting "completed42" to 1 keeps this popup from firing again on later levels,
                // even though the level stays above the target.
                PlayerPrefs.SetInt("completed" + 42, 1);

            }
            // The per-level flag key limits the analytics event to the first time each level is
            // reached; reaching level 7 sends "T12.earth.lvl_7" once and stores 1 under that key.
            if (PlayerPrefs.GetInt("T12.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel" + 11)) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("T12.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel" + 11));
                PlayerPrefs.SetInt("T12.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel" + 11), 1);
            }
            // Each purchase adds the current benefit to this territory's running total; with
            // benefit 50, a total of 400 becomes 450.
            BigInteger territoriesTotalEarning = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 11));
            territoriesTotalEarning += BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11));
            PlayerPrefs.SetString("territoriesTotal" + 11, territoriesTotalEarning.ToString());


            // The shared sum starts from the territorytotal field, not from PlayerPrefs. The field
            // is reloaded right after the write, so the two stay equal.
            BigInteger territoriesTotalEarnings = BigInteger.Parse(territorytotal);
            territoriesTotalEarnings += BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11));
            PlayerPrefs.SetString("territorytotal", territoriesTotalEarnings.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            // Called here with the new totals, and called again after the milestone blocks so it
            // also runs on any raised values.
            commonlabelterritoryvalues();
            #region Earning Multiplier
            // At level 10 the benefit doubles and the total is rebased to (level - 1) × oldBenefit
            // × 2 + newBenefit. Trace with benefit 50 and total 500: minuszero 9, orig 450, new
            // benefit 100, divideonemins 900, removingoldammount 900 + 100 - 500 = 500. The total
            // becomes 1000 and territorytotal also gains 500.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 11)) == 10)
            {

                BigInteger minuszero = BigInteger.Subtract(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 11)), BigInteger.Parse("1"));
                BigInteger multiplybytwohundredorig = BigInteger.Multiply(minuszero, BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)));
                BigInteger multiplybytwohundred = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)), BigInteger.Parse("200"));
                // BigInteger.Divide truncates toward zero, so an uneven percentage drops the
                // remainder. At 200% nothing is lost, but 150% of 7 gives 1050 / 100 = 10.
                BigInteger dividebyhundred = BigInteger.Divide(multiplybytwohundred, BigInteger.Parse("100"));

                PlayerPrefs.SetString("territoriesBenifit" + 11, dividebyhundred.ToString());
                BigInteger territoriesTotalEarningmulti = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 11));
                BigInteger territoriesTotalEarning11 = BigInteger.Multiply(multiplybytwohundredorig, BigInteger.Parse("200"));
                BigInteger divideonemins = BigInteger.Divide(territoriesTotalEarning11, BigInteger.Parse("100"));
                // removingoldammount is the rebased total minus the stored one. If the stored
                // total is larger, it is negative and both totals go down by that amount.
                BigInteger removingoldammount = BigInteger.Subtract(divideonemins + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)), territoriesTotalEarningmulti);
                territoriesTotalEarningmulti += removingoldammount;
                PlayerPrefs.SetString("territoriesTotal" + 11, territoriesTotalEarningmulti.ToString());
                // The same difference is applied to territorytotal, so the shared sum moves by
                // exactly this territory's change.
                BigInteger territoriesTotalEarnings11 = BigInteger.Parse(territorytotal) + removingoldammount;
                PlayerPrefs.SetString("territorytotal", territoriesTotalEarnings11.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                /// Triggering Achivement
                PlayerPrefs.SetInt("raisecompletedlabel" + 69, 1);
                // Every raise sprite is hidden first so only index 11 stays visible.
                // raisePopupClose is then started with 3 seconds.
                raisePopup.SetActive(true);

                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[11].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3f));
            }
            #region 300% cash percent
            // Level 20 repeats the rebase at 300%: with benefit 100, 19 earlier levels give 19 ×
            // 100 × 3 + 300 = 6000, and the new benefit is 300.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 11)) == 20)
            {

                BigInteger minuszero = BigInteger.Subtract(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 11)), BigInteger.Parse("1"));
                BigInteger multiplybytwohundredorig = BigInteger.Multiply(minuszero, BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)));
                BigInteger multiplybytwohundred = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)), BigInteger.Parse("300"));
                BigInteger dividebyhundred = BigInteger.Divide(multiplybytwohundred, BigInteger.Parse("100"));

                PlayerPrefs.SetString("territoriesBenifit" + 11, dividebyhundred.ToString());
                BigInteger territoriesTotalEarningmulti = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 11));
                BigInteger territoriesTotalEarning11 = BigInteger.Multiply(multiplybytwohundredorig, BigInteger.Parse("300"));
                BigInteger divideonemins = BigInteger.Divide(territoriesTotalEarning11, BigInteger.Parse("100"));
                BigInteger removingoldammount = BigInteger.Subtract(divideonemins + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)), territoriesTotalEarningmulti);
                territoriesTotalEarningmulti += removingoldammount;
                PlayerPrefs.SetString("territoriesTotal" + 11, territoriesTotalEarningmulti.ToString());
                BigInteger territoriesTotalEarnings11 = BigInteger.Parse(territorytotal) + removingoldammount;
                PlayerPrefs.SetString("territorytotal", territoriesTotalEarnings11.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                // Triggering Achivement
                PlayerPrefs.SetInt("raisecompletedlabel" + 70, 1);
                raisePopup.SetActive(true);

                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[11].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3f));
            }
            #endregion
            #region 200% cash percent
            // Level 55 applies 200% again with flag 71. The blocks are separate ifs, but the level
            // can equal only one milestone value, so at most one block runs per purchase.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 11)) == 55)
            {

                BigInteger minuszero = BigInteger.Subtract(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 11)), BigInteger.Parse("1"));
                BigInteger multiplybytwohundredorig = BigInteger.Multiply(minuszero, BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)));
                BigInteger multiplybytwohundred = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)), BigInteger.Parse("200"));
                BigInteger dividebyhundred = BigInteger.Divide(multiplybytwohundred, BigInteger.Parse("100"));

                PlayerPrefs.SetString("territoriesBenifit" + 11, dividebyhundred.ToString());
                BigInteger territoriesTotalEarningmulti = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 11));
                BigInteger territoriesTotalEarning11 = BigInteger.Multiply(multiplybytwohundredorig, BigInteger.Parse("200"));
                BigInteger divideonemins = BigInteger.Divide(territoriesTotalEarning11, BigInteger.Parse("100"));
                BigInteger removingoldammount = BigInteger.Subtract(divideonemins + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)), territoriesTotalEarningmulti);
                territoriesTotalEarningmulti += removingoldammount;
                PlayerPrefs.SetString("territoriesTotal" + 11, territoriesTotalEarningmulti.ToString());
                BigInteger territoriesTotalEarnings11 = BigInteger.Parse(territorytotal) + removingoldammount;
                PlayerPrefs.SetString("territorytotal", territoriesTotalEarnings11.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                // Triggering Achivement
                PlayerPrefs.SetInt("raisecompletedlabel" + 71, 1);
                raisePopup.SetActive(true);

                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[11].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3f));
            }
            #endregion
            #region 150% cash percent
            // Level 70 uses 150%, where truncation can bite: a benefit of 333 becomes 49950 / 100
            // = 499.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 11)) == 70)
            {

                BigInteger minuszero = BigInteger.Subtract(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 11)), BigInteger.Parse("1"));
                BigInteger multiplybytwohundredorig = BigInteger.Multiply(minuszero, BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)));
                BigInteger multiplybytwohundred = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)), BigInteger.Parse("150"));
                BigInteger dividebyhundred = BigInteger.Divide(multiplybytwohundred, BigInteger.Parse("100"));

                PlayerPrefs.SetString("territoriesBenifit" + 11, dividebyhundred.ToString());
                BigInteger territoriesTotalEarningmulti = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 11));
                BigInteger territoriesTotalEarning11 = BigInteger.Multiply(multiplybytwohundredorig, BigInteger.Parse("150"));
                BigInteger divideonemins = BigInteger.Divide(territoriesTotalEarning11, BigInteger.Parse("100"));
                BigInteger removingoldammount = BigInteger.Subtract(divideonemins + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)), territoriesTotalEarningmulti);
                territoriesTotalEarningmulti += removingoldammount;
                PlayerPrefs.SetString("territoriesTotal" + 11, territoriesTotalEarningmulti.ToString());
                BigInteger territoriesTotalEarnings11 = BigInteger.Parse(territorytotal) + removingoldammount;
                PlayerPrefs.SetString("territorytotal", territoriesTotalEarnings11.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                // Triggering Achivement
                PlayerPrefs.SetInt("raisecompletedlabel" + 72, 1);
                raisePopup.SetActive(true);

                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[11].SetActive(true);
                raisePopupLabel.text = "150 %";
                StartCoroutine(raisePopupClose(3f));
            }
            #endregion
            #region 150% cash percent
            // Level 90 repeats the 150% raise with flag 73 and the same rebase of both totals.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 11)) == 90)
            {

                BigInteger minuszero = BigInteger.Subtract(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 11)), BigInteger.Parse("1"));
                BigInteger multiplybytwohundredorig = BigInteger.Multiply(minuszero, BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)));
                BigInteger multiplybytwohundred = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)), BigInteger.Parse("150"));
                BigInteger dividebyhundred = BigInteger.Divide(multiplybytwohundred, BigInteger.Parse("100"));

                PlayerPrefs.SetString("territoriesBenifit" + 11, dividebyhundred.ToString());
                BigInteger territoriesTotalEarningmulti = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 11));
                BigInteger territoriesTotalEarning11 = BigInteger.Multiply(multiplybytwohundredorig, BigInteger.Parse("150"));
                BigInteger divideonemins = BigInteger.Divide(territoriesTotalEarning11, BigInteger.Parse("100"));
                BigInteger removingoldammount = BigInteger.Subtract(divideonemins + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)), territoriesTotalEarningmulti);
                territoriesTotalEarningmulti += removingoldammount;
                PlayerPrefs.SetString("territoriesTotal" + 11, territoriesTotalEarningmulti.ToString());
                BigInteger territoriesTotalEarnings11 = BigInteger.Parse(territorytotal) + removingoldammount;
                PlayerPrefs.SetString("territorytotal", territoriesTotalEarnings11.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                // Triggering Achivement
                PlayerPrefs.SetInt("raisecompletedlabel" + 73, 1);
                raisePopup.SetActive(true);

                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[11].SetActive(true);
                raisePopupLabel.text = "150 %";
                StartCoroutine(raisePopupClose(3f));
            }
            #endregion
            #region 200% cash percent
            // Level 100 is the last milestone here, a 200% raise with flag 74. Levels above it get
            // no further raises from this method.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 11)) == 100)
            {

                BigInteger minuszero = BigInteger.Subtract(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 11)), BigInteger.Parse("1"));
                BigInteger multiplybytwohundredorig = BigInteger.Multiply(minuszero, BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)));
                BigInteger multiplybytwohundred = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)), BigInteger.Parse("200"));
                BigInteger dividebyhundred = BigInteger.Divide(multiplybytwohundred, BigInteger.Parse("100"));

                PlayerPrefs.SetString("territoriesBenifit" + 11, dividebyhundred.ToString());
                BigInteger territoriesTotalEarningmulti = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + 11));
                BigInteger territoriesTotalEarning11 = BigInteger.Multiply(multiplybytwohundredorig, BigInteger.Parse("200"));
                BigInteger divideonemins = BigInteger.Divide(territoriesTotalEarning11, BigInteger.Parse("100"));
                BigInteger removingoldammount = BigInteger.Subtract(divideonemins + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)), territoriesTotalEarningmulti);
                territoriesTotalEarningmulti += removingoldammount;
                PlayerPrefs.SetString("territoriesTotal" + 11, territoriesTotalEarningmulti.ToString());
                BigInteger territoriesTotalEarnings11 = BigInteger.Parse(territorytotal) + removingoldammount;
                PlayerPrefs.SetString("territorytotal", territoriesTotalEarnings11.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                // Triggering Achivement
                PlayerPrefs.SetInt("raisecompletedlabel" + 74, 1);
                raisePopup.SetActive(true);

                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[11].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3f));
            }
            #endregion

            #endregion
            // This second call picks up any benefit and totals changed by a milestone block above.
            commonlabelterritoryvalues();
            // The benefit label is set after the milestones, so it shows the raised value on a
            // level where one applied.
            territoriesBenifit[11].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + 11));
            // The price doubles on every purchase whether or not a milestone fired; e.g. 1000
            // becomes 2000 for the next level.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + 11)) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice" + 11, tempprice.ToString());
            territoriesPrice[11].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + 11));
            commonTerritories();


            // Hides the first 29 highlight boxes by a fixed count, then re-enables only index 11.
            // The array needs at least 29 entries.
            for (int j = 0; j < 29; j++)
            {
                territoriesTransperntBox[j].gameObject.SetActive(false);

            }
            territoriesTransperntBox[11].gameObject.SetActive(true);



        }

        else
        {
            // With too little cash nothing is deducted or stored; only the store popup opens.
            storePopUp.SetActive(true);
        }
    }
}
    #endregion
