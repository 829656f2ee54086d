/*
 * Buys one upgrade level for territory slot 9 when its button is clicked. Cash, price, level,
 * benefit and totals are kept as PlayerPrefs strings and parsed as BigInteger, so the values are
 * not limited to the range of long. A successful purchase follows a fixed order. It charges both
 * balances, raises the level and checks mission tasks and analytics against the new level. It then
 * credits the benefit to the slot total and the shared territorytotal field, applies a one-time
 * raise at set levels, doubles the price and refreshes the labels. When cash falls short it only
 * opens the store popup.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Every key read with BigInteger.Parse must already hold a decimal integer string, or Parse
    /// throws. There is no rollback, so a throw partway through leaves the PlayerPrefs writes made
    /// before it in place.
    /// </summary>
    public void DublinIrelandClick()
    {
        // The purchase goes through when cash equals the price exactly, leaving a balance of zero.
        // The balance is compared against the current price, before it is doubled at the end.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")))
        {
            // commonCashMission is called before gamescore is reduced, so anything it reads from
            // gamescore still holds the balance from before this purchase.
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // eventscore is reduced by the same price but is never compared against it, so it goes
            // below zero when it holds less than the price.
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
            // A stored score of at most six characters, such as "999999", is formatted by
            // CalculationBelow. A seven-digit score such as "1000000" goes to Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level rises by one before any check below, so the mission thresholds, the
            // analytics key and the raise levels all see the new level. For example, a purchase at
            // level 9 makes it 10 and fires the first raise.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel9", trmplevel.ToString());
            territoriesLevel[9].text = PlayerPrefs.GetString("territoriesLevel9");

            // Four conditions gate this task: mission 10 is marked complete, the new level has
            // reached the target stored under missiontocomplete112, the once-only flag completed31
            // is still 0, and missionNexttimerbuffer is not positive. Setting completed31 at the
            // end keeps the popup from showing again on later purchases.
            if (PlayerPrefs.GetInt("completedmission10") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= PlayerPrefs.GetInt("missiontocomplete112") && PlayerPrefs.GetInt("completed31") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission11task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/mission11task2";
                // The popup is not hidden here; the missionPopupClose coroutine is started to
                // close it after 3 seconds.
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed31", 1);
            }

            // Second mission task, with the same pattern and completed79 as its once-only flag.
            // Both tasks can fire on the same purchase when both sets of conditions hold.
            if (PlayerPrefs.GetInt("completedmission26") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= PlayerPrefs.GetInt("missiontocomplete272") && PlayerPrefs.GetInt("completed79") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission27task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/mission27task2";
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed79", 1);
            }

            // The event name includes the new level, and a PlayerPrefs int under the same name
            // marks it as sent, so each level is reported once per saved data.
            if (PlayerPrefs.GetInt("T10.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel9")) == 0)
            {
                Analytics.CustomEvent("T10.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel9"));
                PlayerPrefs.SetInt("T10.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel9"), 1);
            }
            // The current benefit is added both to the slot total and to territorytotal. The
            // field, not the stored key, is the base for the sum. The field is then reloaded from
            // PlayerPrefs, so field and key hold the same string.
            BigInteger temptotalfinal = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
            PlayerPrefs.SetString("territoriesTotal9", temptotalfinal.ToString());
            BigInteger territorytotalfinal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
            PlayerPrefs.SetString("territorytotal", territorytotalfinal.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            // commonlabelterritoryvalues runs here on the plain credit and again after the raise
            // blocks, which can change territorytotal a second time.
            commonlabelterritoryvalues();

            // The raise blocks are separate ifs, but the level equals only one value, so at most
            // one raise applies per purchase. Each multiplies the benefit by a factor that is a
            // multiple of 100 and then divides by 100, so the result is exact. Here a benefit of 7
            // becomes 14.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) == 10)
            {
                BigInteger multiplyForValue1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")), BigInteger.Parse("200"));
                BigInteger reDivideValue1 = BigInteger.Divide(multiplyForValue1, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit9", reDivideValue1.ToString());
                // The slot total is rebuilt as level times the new benefit, and only the
                // difference from the old total is added to territorytotal. Example: level 10,
                // benefit 50 and slot total 500 give benefit 100 and slot total 1000, so 500 is
                // added to territorytotal.
                BigInteger forTotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal9"));
                BigInteger forTotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")));
                PlayerPrefs.SetString("territoriesTotal9", forTotal.ToString());

                BigInteger minusForBenifit = BigInteger.Subtract(forTotal, forTotalOld);
                BigInteger territoryForTotal = BigInteger.Parse(territorytotal) + minusForBenifit;
                PlayerPrefs.SetString("territorytotal", territoryForTotal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                // Each raise level of this slot sets its own flag, numbered 58 through 63, before
                // the popup appears.
                PlayerPrefs.SetInt("raisecompletedlabel58", 1);
                raisePopup.SetActive(true);
                // All raise sprites are hidden and only index 9 is shown, so raisePopupSprites
                // needs at least ten entries.
                for (var y = 0; y < raisePopupSprites.Length; y++)
                {
                    raisePopupSprites[y].SetActive(false);
                }
                raisePopupSprites[9].SetActive(true);
                // The label is a literal string and matches the factor in the multiply above only
                // by hand. Changing one means changing the other.
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3.0f));
            }
            // Level 20 doubles the benefit again and sets flag 59.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) == 20)
            {
                BigInteger multiplyForValue1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")), BigInteger.Parse("200"));
                BigInteger reDivideValue1 = BigInteger.Divide(multiplyForValue1, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit9", reDivideValue1.ToString());
                BigInteger forTotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal9"));
                BigInteger forTotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")));
                PlayerPrefs.SetString("territoriesTotal9", forTotal.ToString());

                BigInteger minusForBenifit = BigInteger.Subtract(forTotal, forTotalOld);
                BigInteger territoryForTotal = BigInteger.Parse(territorytotal) + minusForBenifit;
                PlayerPrefs.SetString("territorytotal", territoryForTotal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel59", 1);
                raisePopup.SetActive(true);
                for (var y = 0; y < raisePopupSprites.Length; y++)
                {
                    raisePopupSprites[y].SetActive(false);
                }
                raisePopupSprites[9].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3.0f));
                
            }
            // Level 50 doubles the benefit and sets flag 60.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) == 50)
            {
                BigInteger multiplyForValue1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")), BigInteger.Parse("200"));
                BigInteger reDivideValue1 = BigInteger.Divide(multiplyForValue1, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit9", reDivideValue1.ToString());
                BigInteger forTotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal9"));
                BigInteger forTotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")));
                PlayerPrefs.SetString("territoriesTotal9", forTotal.ToString());

                BigInteger minusForBenifit = BigInteger.Subtract(forTotal, forTotalOld);
                BigInteger territoryForTotal = BigInteger.Parse(territorytotal) + minusForBenifit;
                PlayerPrefs.SetString("territorytotal", territoryForTotal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel60", 1);
                raisePopup.SetActive(true);
                for (var y = 0; y < raisePopupSprites.Length; y++)
                {
                    raisePopupSprites[y].SetActive(false);
                }
                raisePopupSprites[9].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3.0f));
            }
            // Level 55 triples instead of doubling. A benefit of 40 becomes 120, and the slot
            // total is rebuilt as 55 × 120 = 6600.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) == 55)
            {
                BigInteger multiplyForValue1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")), BigInteger.Parse("300"));
                BigInteger reDivideValue1 = BigInteger.Divide(multiplyForValue1, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit9", reDivideValue1.ToString());
                BigInteger forTotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal9"));
                BigInteger forTotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")));
                PlayerPrefs.SetString("territoriesTotal9", forTotal.ToString());

                BigInteger minusForBenifit = BigInteger.Subtract(forTotal, forTotalOld);
                BigInteger territoryForTotal = BigInteger.Parse(territorytotal) + minusForBenifit;
                PlayerPrefs.SetString("territorytotal", territoryForTotal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel61", 1);
                raisePopup.SetActive(true);
                for (var y = 0; y < raisePopupSprites.Length; y++)
                {
                    raisePopupSprites[y].SetActive(false);
                }
                raisePopupSprites[9].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3.0f));
            }
            // Level 70 doubles the benefit and sets flag 62.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) == 70)
            {
                BigInteger multiplyForValue1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")), BigInteger.Parse("200"));
                BigInteger reDivideValue1 = BigInteger.Divide(multiplyForValue1, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit9", reDivideValue1.ToString());
                BigInteger forTotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal9"));
                BigInteger forTotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")));
                PlayerPrefs.SetString("territoriesTotal9", forTotal.ToString());

                BigInteger minusForBenifit = BigInteger.Subtract(forTotal, forTotalOld);
                BigInteger territoryForTotal = BigInteger.Parse(territorytotal) + minusForBenifit;
                PlayerPrefs.SetString("territorytotal", territoryForTotal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel62", 1);
                raisePopup.SetActive(true);
                for (var y = 0; y < raisePopupSprites.Length; y++)
                {
                    raisePopupSprites[y].SetActive(false);
                }
                raisePopupSprites[9].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3.0f));
            }
            // Level 100 is the last raise level for this slot. Purchases past it leave the benefit
            // unchanged and only add it to the totals.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) == 100)
            {
                BigInteger multiplyForValue1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")), BigInteger.Parse("200"));
                BigInteger reDivideValue1 = BigInteger.Divide(multiplyForValue1, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit9", reDivideValue1.ToString());
                BigInteger forTotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal9"));
                BigInteger forTotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")));
                PlayerPrefs.SetString("territoriesTotal9", forTotal.ToString());

                BigInteger minusForBenifit = BigInteger.Subtract(forTotal, forTotalOld);
                BigInteger territoryForTotal = BigInteger.Parse(territorytotal) + minusForBenifit;
                PlayerPrefs.SetString("territorytotal", territoryForTotal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel63", 1);
                raisePopup.SetActive(true);
                for (var y = 0; y < raisePopupSprites.Length; y++)
                {
                    raisePopupSprites[y].SetActive(false);
                }
                raisePopupSprites[9].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3.0f));
            }


            commonlabelterritoryvalues();
            // The benefit label is written after the raise blocks, so it shows any raised value.
            territoriesBenifit[9].text = Calculations(PlayerPrefs.GetString("territoriesBenifit9"));
            // The price doubles only after it has been charged, so 1000 is paid now and the next
            // level costs 2000. After n purchases the price is the starting price times 2 to the
            // n.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice9", tempprice.ToString());
            territoriesPrice[9].text = Calculations(PlayerPrefs.GetString("territoriesPrice9"));

            // commonTerritories runs after the new price has been stored and shown.
            commonTerritories();

            // The loop bound is fixed at 29, so territoriesTransperntBox must hold at least 29
            // entries. After the loop only box 9 is left active.
            for (var t = 0; t < 29; t++)
            {
                territoriesTransperntBox[t].gameObject.SetActive(false);
            }
            territoriesTransperntBox[9].gameObject.SetActive(true);
        }
        else
        {
            // With too little cash nothing is charged and no PlayerPrefs key is written; only the
            // store popup opens.
            storePopUp.SetActive(true); 
        }
    }
}
