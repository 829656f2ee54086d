/*
 * Buys one more level of the territory kept in slot 5 of the PlayerPrefs keys and UI arrays, or
 * opens the store popup when cash is short. A purchase takes the price from both gamescore and
 * eventscore, then raises territoriesLevel5, checks two mission goals and logs a one-time
 * analytics event for the new level. It adds the benefit to this territory's total and to the
 * shared territorytotal. At levels 10, 25, 50, 70 and 100 it rescales the benefit and rebuilds
 * both totals, then doubles the price and refreshes the panels. Amounts are decimal strings parsed
 * as BigInteger, so every key read must hold a valid integer or Parse throws.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.UI;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Nothing is spent unless gamescore is at least territoriesPrice5, so an equal balance is
    /// enough and leaves exactly zero cash.
    /// </summary>
    public void TokyoJapanClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")))
        {
            // Runs before the score is reduced, so commonCashMission is called while the balance
            // from before this purchase is still saved.
            commonCashMission();
            // mynumber and mynumberEvent are shared GameManager fields, overwritten on each
            // purchase; the same price comes off both scores, e.g. gamescore 5000 and price 1200
            // leave 3800.
            mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            mynumberEvent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            // Picks the label formatter by the length of the new score string: up to six
            // characters go to CalculationBelow, longer ones to Calculations, so 999999 and
            // 1000000 take different paths.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is raised and saved first, because the mission, analytics and milestone
            // checks below all read the new level back from PlayerPrefs.
            trmplevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel5", trmplevel.ToString());
            territoriesLevel[5].text = PlayerPrefs.GetString("territoriesLevel5");

            // Fires at most once, since completed10 is set to 1 inside and later purchases then
            // fail the check even if the level stays at or above missiontocomplete42; it also
            // needs completedmission3 set and missionNexttimerbuffer at zero or below.
            if (PlayerPrefs.GetInt("completedmission3") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= PlayerPrefs.GetInt("missiontocomplete42")
            && PlayerPrefs.GetInt("completed10") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission4task2", 1);
                missionPopup.SetActive(true);
                // Points the popup label at a localization term and starts missionPopupClose with
                // 3 to close it.
                missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/mission4task2";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed10", 1);
            }

            // Same pattern for a second goal, guarded by completedmission6 and the one-shot
            // completed18 flag; if both blocks match on one purchase, this term replaces the first
            // on the shared popup.
            if (PlayerPrefs.GetInt("completedmission6") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= PlayerPrefs.GetInt("missiontocomplete71")
            && PlayerPrefs.GetInt("completed18") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission7task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/mission7task1";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed18", 1);
            }


            // The flag is stored under the same key as the event name, so each level's analytics
            // event is sent only once while that flag stays saved.
            if (PlayerPrefs.GetInt("T6.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel5")) == 0)
            {

                Analytics.CustomEvent("T6.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel5"));
                PlayerPrefs.SetInt("T6.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel5"), 1);
            }
            // The benefit from before any milestone raise is added both to this territory's
            // running total and to the shared territorytotal, so the two grow by the same amount.
            BigInteger tempTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal5")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
            PlayerPrefs.SetString("territoriesTotal5", tempTotal.ToString());

            BigInteger territoryToal = System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
            PlayerPrefs.SetString("territorytotal", territoryToal.ToString());
            // Reloads the field from PlayerPrefs so the in-memory territorytotal matches the saved
            // string for the steps that follow.
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();

            // increasing raise by level

            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) == 10)
            {
                // Each milestone block multiplies the benefit by a percent and divides by 100 with
                // truncating integer division; here 400 makes it four times larger, e.g. 50
                // becomes 200.
                BigInteger raiseByTenPercent = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")), System.Numerics.BigInteger.Parse("400"));
                BigInteger raiseByTen = System.Numerics.BigInteger.Divide(raiseByTenPercent, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit5", raiseByTen.ToString());

                // The territory total is replaced by level times new benefit, and only the
                // difference is added to territorytotal, so the shared sum follows the jump. E.g.
                // old total 500, level 10, new benefit 200: the total becomes 2000 and
                // territorytotal gains 1500.
                BigInteger tempRaiseTotalOld = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal5"));
                BigInteger tempRaiseTotal = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")), System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")));
                PlayerPrefs.SetString("territoriesTotal5", tempRaiseTotal.ToString());

                BigInteger tempTerritoryTotal = System.Numerics.BigInteger.Subtract(tempRaiseTotal, tempRaiseTotalOld);
                BigInteger territoryToalRaise = System.Numerics.BigInteger.Parse(territorytotal) + tempTerritoryTotal;
                PlayerPrefs.SetString("territorytotal", territoryToalRaise.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                // Records that this milestone raise was applied, under a flag number specific to
                // this territory and level.
                PlayerPrefs.SetInt("raisecompletedlabel37", 1);

                // Shows the raise popup with every sprite hidden except index 5, labels it with
                // the percent used, and starts raisePopupClose with 3.
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[5].SetActive(true);
                raisePopupLabel.text = "400 %";
                StartCoroutine(raisePopupClose(3));
            }
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) == 25)
            {
                // With 100 the benefit keeps its value, e.g. 200 stays 200, yet the total is still
                // rebuilt as 25 times it and the difference added to territorytotal.
                BigInteger raiseByTenPercent = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")), System.Numerics.BigInteger.Parse("100"));
                BigInteger raiseByTen = System.Numerics.BigInteger.Divide(raiseByTenPercent, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit5", raiseByTen.ToString());

                BigInteger tempRaiseTotalOld = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal5"));
                BigInteger tempRaiseTotal = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")), System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")));
                PlayerPrefs.SetString("territoriesTotal5", tempRaiseTotal.ToString());

                BigInteger tempTerritoryTotal = System.Numerics.BigInteger.Subtract(tempRaiseTotal, tempRaiseTotalOld);
                BigInteger territoryToalRaise = System.Numerics.BigInteger.Parse(territorytotal) + tempTerritoryTotal;
                PlayerPrefs.SetString("territorytotal", territoryToalRaise.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel38", 1);

                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[5].SetActive(true);
                raisePopupLabel.text = "100 %";
                StartCoroutine(raisePopupClose(3));
            }
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) == 50)
            {
                // Same factor at level 50; the levels are exact matches, so each block runs only
                // on the purchase that lands on that level.
                BigInteger raiseByTenPercent = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")), System.Numerics.BigInteger.Parse("100"));
                BigInteger raiseByTen = System.Numerics.BigInteger.Divide(raiseByTenPercent, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit5", raiseByTen.ToString());

                BigInteger tempRaiseTotalOld = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal5"));
                BigInteger tempRaiseTotal = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")), System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")));
                PlayerPrefs.SetString("territoriesTotal5", tempRaiseTotal.ToString());

                BigInteger tempTerritoryTotal = System.Numerics.BigInteger.Subtract(tempRaiseTotal, tempRaiseTotalOld);
                BigInteger territoryToalRaise = System.Numerics.BigInteger.Parse(territorytotal) + tempTerritoryTotal;
                PlayerPrefs.SetString("territorytotal", territoryToalRaise.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel39", 1);

                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[5].SetActive(true);
                raisePopupLabel.text = "100 %";
                StartCoroutine(raisePopupClose(3));
            }
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) == 70)
            {
                // A factor of 200 doubles the benefit, e.g. 200 becomes 400, and the total becomes
                // 70 times the new value.
                BigInteger raiseByTenPercent = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")), System.Numerics.BigInteger.Parse("200"));
                BigInteger raiseByTen = System.Numerics.BigInteger.Divide(raiseByTenPercent, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit5", raiseByTen.ToString());

                BigInteger tempRaiseTotalOld = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal5"));
                BigInteger tempRaiseTotal = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")), System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")));
                PlayerPrefs.SetString("territoriesTotal5", tempRaiseTotal.ToString());

                BigInteger tempTerritoryTotal = System.Numerics.BigInteger.Subtract(tempRaiseTotal, tempRaiseTotalOld);
                BigInteger territoryToalRaise = System.Numerics.BigInteger.Parse(territorytotal) + tempTerritoryTotal;
                PlayerPrefs.SetString("territorytotal", territoryToalRaise.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel40", 1);

                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[5].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3));
            }
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) == 90)
            {
                // A factor of 300 triples it, e.g. 7 becomes 21; truncation only matters for the
                // 400, 200 and 300 factors when the product is not a whole multiple of 100, which
                // these integer factors never produce.
                BigInteger raiseByTenPercent = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")), System.Numerics.BigInteger.Parse("300"));
                BigInteger raiseByTen = System.Numerics.BigInteger.Divide(raiseByTenPercent, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit5", raiseByTen.ToString());

                BigInteger tempRaiseTotalOld = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal5"));
                BigInteger tempRaiseTotal = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")), System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")));
                PlayerPrefs.SetString("territoriesTotal5", tempRaiseTotal.ToString());

                BigInteger tempTerritoryTotal = System.Numerics.BigInteger.Subtract(tempRaiseTotal, tempRaiseTotalOld);
                BigInteger territoryToalRaise = System.Numerics.BigInteger.Parse(territorytotal) + tempTerritoryTotal;
                PlayerPrefs.SetString("territorytotal", territoryToalRaise.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel41", 1);

                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[5].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3));
            }
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) == 100)
            {
                // Doubles again at level 100; no block matches any later level, so further
                // purchases only add the benefit as above.
                BigInteger raiseByTenPercent = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")), System.Numerics.BigInteger.Parse("200"));
                BigInteger raiseByTen = System.Numerics.BigInteger.Divide(raiseByTenPercent, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit5", raiseByTen.ToString());

                BigInteger tempRaiseTotalOld = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal5"));
                BigInteger tempRaiseTotal = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")), System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")));
                PlayerPrefs.SetString("territoriesTotal5", tempRaiseTotal.ToString());

                BigInteger tempTerritoryTotal = System.Numerics.BigInteger.Subtract(tempRaiseTotal, tempRaiseTotalOld);
                BigInteger territoryToalRaise = System.Numerics.BigInteger.Parse(territorytotal) + tempTerritoryTotal;
                PlayerPrefs.SetString("territorytotal", territoryToalRaise.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel42", 1);

                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[5].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3));
            }
            // Runs again after the milestone blocks so labels reflect any rebuilt totals.
            commonlabelterritoryvalues();

            // The benefit label is set after any raise, so it shows the rescaled value.
            territoriesBenifit[5].text = Calculations(PlayerPrefs.GetString("territoriesBenifit5"));

            // calculate next lavel price
            tempprice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")) * System.Numerics.BigInteger.Parse("2");
            // The price doubles on each purchase, e.g. 1000 becomes 2000, and is saved before its
            // label is formatted.
            PlayerPrefs.SetString("territoriesPrice5", tempprice.ToString());
            territoriesPrice[5].text = Calculations(PlayerPrefs.GetString("territoriesPrice5"));


            // Called after the new price, benefit and totals are saved.
            commonTerritories();


            // Hides the first 29 highlight boxes and then shows only this territory's box at index
            // 5.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[5].gameObject.SetActive(true);

        }
        else
        {
            // Not enough cash: no score, level or price changes, and the store popup opens
            // instead.
            storePopUp.SetActive(true);
        }
    }
}
