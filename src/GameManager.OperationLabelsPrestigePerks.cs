/*
 * Handles three top-tier operation purchases, rebuilds the farm capacity and hours labels, and
 * drives the prestige (bong) perk panel. Every purchase follows the same sequence: check the cost
 * against the "gamescore" PlayerPrefs string, deduct it from both "gamescore" and "eventscore",
 * raise the level, credit the old benefit to a running total, refresh labels, grow the benefit,
 * double the price and highlight the chosen row. All persistent state lives in PlayerPrefs as
 * decimal BigInteger strings or ints, so each key read here must already hold a number. The perk
 * handlers only open a confirmation popup and set a per-perk flag; the purchase itself is
 * completed elsewhere.
 */
using System.Numerics;
using I2.Loc;
using P31RestKit;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Buys one level of operation slot 26, whose price, level and benefit are stored under the
    /// keys ending in 26. If the player cannot afford it, the store popup opens and nothing else
    /// changes.
    /// </summary>
    public void NationalConglomerateJ1Click()
    {
        // The comparison uses >=, so a score exactly equal to the price is enough and leaves
        // "gamescore" at zero.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")))
        {
            // Runs before any stored value is changed by this purchase.
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());


            // The event score is reduced by the same price, but it is not checked against the
            // price, so only "gamescore" decides whether the purchase is allowed.
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            // Chooses the formatter by the length of the stored decimal string. For example
            // "999999" has six characters and goes to CalculationBelow, while "1000000" has seven
            // and goes to Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")); } else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

            // The level is stored as a string and incremented as a BigInteger, then shown
            // unformatted in the level label.
            BigInteger myvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel26")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel26", myvalue.ToString());
            OperationsLevel[26].text = PlayerPrefs.GetString("operationsLevel26");
            // Uses a per-level PlayerPrefs flag so the analytics event for a given level is sent
            // only the first time that level is reached, even across sessions. The event name
            // carries the prefix "O27" while the slot index is 26.
            if (PlayerPrefs.GetInt("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26")) == 0)
            {
                Analytics.CustomEvent("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26"));
                PlayerPrefs.SetInt("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26"), 1);
            }

            // The benefit credited here is the value before this purchase's increment below. For
            // example, with benefit 5 the total rises by 5, and only afterwards does the benefit
            // grow.
            BigInteger total_Hrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26"));
            PlayerPrefs.SetString("totalhrs", total_Hrs.ToString());
            
            // Called after the total is updated so the farm labels show the new sum.
            commonlabeloperationvalues();

            // The benefit grows by a fixed 2×10^23 per level, so it rises linearly while the price
            // below rises geometrically.
            BigInteger operationsBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26")) + BigInteger.Parse("200000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit26", operationsBenifit.ToString());
            OperationsBenifit[26].text = Calculations(PlayerPrefs.GetString("operationsBenifit26"));


            // The price doubles on each purchase. For example 1000 becomes 2000, then 4000, so
            // after n purchases it is the starting price times 2^n.
            BigInteger ncePrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice26", ncePrice.ToString());
            OperationsPrice[26].text = Calculations(PlayerPrefs.GetString("operationsPrice26"));

            commonOperations();
            // Hides the highlight on all 29 operation rows, then shows it only on the row that was
            // just bought.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[26].gameObject.SetActive(true);
        }
        else
        {
            // Shown when the score is below the price; no stored value is touched in this case.
            storePopUp.SetActive(true);
        }


    }

    /// <summary>
    /// Buys one level of operation slot 27 with the same sequence as slot 26. The differences are
    /// that the old benefit is added to "totalcapacity" instead of "totalhrs", and the benefit
    /// increment is 4×10^23.
    /// </summary>
    public void MultiNationConglomerateLSDClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27")))
        {
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());


            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")); } else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

            BigInteger myvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel27", myvalue.ToString());
            OperationsLevel[27].text = PlayerPrefs.GetString("operationsLevel27");
            // The analytics flag and event use the prefix "O28" for slot 27, again sent once per
            // level.
            if (PlayerPrefs.GetInt("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27")) == 0)
            {
                Analytics.CustomEvent("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27"));
                PlayerPrefs.SetInt("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27"), 1);
            }

            // The running total for this slot is "totalcapacity", which commonlabeloperationvalues
            // shows in the capacity label, not the hours label.
            BigInteger total_Hrs = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27"));
            PlayerPrefs.SetString("totalcapacity", total_Hrs.ToString());

            commonlabeloperationvalues();

            // The increment of 4×10^23 is twice the one used by slot 26.
            BigInteger operationsBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27")) + BigInteger.Parse("400000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit27", operationsBenifit.ToString());
            OperationsBenifit[27].text = Calculations(PlayerPrefs.GetString("operationsBenifit27"));


            BigInteger ncePrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice27", ncePrice.ToString());
            OperationsPrice[27].text = Calculations(PlayerPrefs.GetString("operationsPrice27"));

            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[27].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of operation slot 28. It also completes a one-time mission step the first
    /// time it succeeds, and the benefit increment is 6×10^23.
    /// </summary>
    public void MoonBaseMauiWauiClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28")))
        {
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());


            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")); } else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

            BigInteger myvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel28")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel28", myvalue.ToString());
            OperationsLevel[28].text = PlayerPrefs.GetString("operationsLevel28");
            
            // The "completed113" flag makes this block run only on the first successful purchase
            // of this slot. After that, later purchases skip it.
            if(PlayerPrefs.GetInt("completed113") == 0)
            {
                // The mission task is marked complete whether or not the popup below is shown.
                PlayerPrefs.SetInt("completedmission38task3", 1);
                // The popup appears only if mission 37 is already complete and the
                // "missionNexttimerbuffer" value has run down to zero or below.
                if(PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    // Sets the I2 Localization term, so the popup text comes from the translation
                    // table rather than from a fixed string.
                    missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission38task3";
                    // Starts a coroutine with argument 3 that closes the mission popup.
                    StartCoroutine(missionPopupClose(3));
                }
                // Set at the end of the block so that the mission logic above runs once.
                PlayerPrefs.SetInt("completed113",1);
            }

            if (PlayerPrefs.GetInt("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28")) == 0)
            {
                Analytics.CustomEvent("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28"));
                PlayerPrefs.SetInt("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28"), 1);
            }

            // Like slot 26, this slot credits its old benefit to "totalhrs".
            BigInteger total_Hrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28"));
            PlayerPrefs.SetString("totalhrs", total_Hrs.ToString());
            
            commonlabeloperationvalues();

            BigInteger operationsBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28")) + BigInteger.Parse("600000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit28", operationsBenifit.ToString());
            OperationsBenifit[28].text = Calculations(PlayerPrefs.GetString("operationsBenifit28"));


            BigInteger ncePrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice28", ncePrice.ToString());
            OperationsPrice[28].text = Calculations(PlayerPrefs.GetString("operationsPrice28"));

            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[28].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }


    /// <summary>
    /// Rebuilds the two farm labels from PlayerPrefs and does not change any stored value. The
    /// capacity label shows "earnedvalue / totalcapacity" and the hours label shows "totalhrs",
    /// each followed by a percentage bonus text when one applies.
    /// </summary>
    public void commonlabeloperationvalues()
    {
        // The capacity bonus is a base set by two purchase flags plus 5 for each level of
        // "bongBarValue1" from 1 to 4. Both flags give a base of 35, black market alone gives 10,
        // magic money alone gives 25, and neither gives 0. For example, black market only with bar
        // 3 gives 10 + 15 = 25.
        if (PlayerPrefs.GetInt("blackmarketmoneyoperationcapacitytwohours") == 1 && PlayerPrefs.GetInt("magicmoneyoperationcapacitytwohours") == 1)
        {
            if (PlayerPrefs.GetInt("bongBarValue1") == 4)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 55 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 50 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 45 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 40 % ";
            }
            else
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 35 % ";
            }
        }
        else if(PlayerPrefs.GetInt("blackmarketmoneyoperationcapacitytwohours") == 1)
        {
            if (PlayerPrefs.GetInt("bongBarValue1") == 4)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 30 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 25 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 20 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 15 % ";
            }
            else
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 10 % ";
            }
        }
        else if(PlayerPrefs.GetInt("magicmoneyoperationcapacitytwohours") == 1)
        {
            if (PlayerPrefs.GetInt("bongBarValue1") == 4)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 45 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 40 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 35 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 30 % ";
            }
            else
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 25 % ";
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("bongBarValue1") == 4)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 20 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 15 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 10 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 5 % ";
            }
            else
            {
                // Bar level 0 with no flags is the only capacity case that has no percentage
                // suffix.
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity"));
            }
        }

        // The hours bonus uses "bongBarValue2" in the same way: a base of 25 when the magic money
        // hours flag is 1, otherwise 0, plus 5 per bar level. For example, the flag plus bar 2
        // gives 35.
        if (PlayerPrefs.GetInt("magicmoneyoperationhourtwohours") == 1)
        {
            if (PlayerPrefs.GetInt("bongBarValue2") == 4)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + " + 45 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 3)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + " + 40 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 2)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + " + 35 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 1)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + " + 30 %";
            }
            else
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + " + 25 %";
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("bongBarValue2") == 4)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + " + 20 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 3)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + " + 15 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 2)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + " + 10 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 1)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + " + 5 %";
            }
            else
            {
                // With no flag and bar 0 (or any value outside 1 to 4), the hours label has no
                // percentage suffix.
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs"));
            }
        }

    }
    /// <summary>
    /// Opens the prestige panel and fills in its seven perk rows from PlayerPrefs, but only when no
    /// other panel or popup in the guard list is active. If any of them is open, the click does
    /// nothing.
    /// </summary>
    public void PersitageClick()
    {
        // Every listed GameObject must be assigned, because each activeSelf is read until the
        // first active one stops the chain.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf)
        {
            bongPrestiage.SetActive(true);
            // Shows the number of bongs available to spend and the prestige level.
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            prestigelevelLabelflower.text = PlayerPrefs.GetInt("prestigelevel").ToString();
            // Rows 0 to 3 show their percentage with a plus sign.
            for (int i = 0; i < 4; i++)
            {
                PrestigePrice[i].text = PlayerPrefs.GetInt("bongPriceValue" + i).ToString();
                PrestigeLevelPercent[i].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue" + i).ToString() + "%";
                // The bar width is 35 units per level on the x scale. For example level 4 gives
                // 140 and level 0 gives 0, which collapses the bar.
                PrestigeBar[i].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue" + i), 1f, 1f);
            }
            // Rows 4 to 6 use the same keys but show their percentage with a minus sign.
            for (int i = 4; i < 7; i++)
            {
                PrestigePrice[i].text = PlayerPrefs.GetInt("bongPriceValue" + i).ToString();
                PrestigeLevelPercent[i].text = "- " + PlayerPrefs.GetInt("bongPercentageValue" + i).ToString() + "%";
                PrestigeBar[i].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue" + i), 1f, 1f);
            }
        }
    }
    public void PersitageClose()
    {
        // Only hides the panel; no stored value changes.
        bongPrestiage.SetActive(false);
    }
    /// <summary>
    /// Raises the stored "tatalreput" value by a percentage taken from perk 0's bar level, which is
    /// 5 per level up to 20 at level 4. It then writes the result back and reloads the field from
    /// PlayerPrefs so that the field and the stored value match.
    /// </summary>
    public void perclickvalueOfprestiage()
    {
        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
        {
            // The division is integer division and truncates. For example, 250 at level 4 gives
            // 250×20 = 5000, then 5000/100 = 50, for a new value of 300; at level 3, 250×15/100 =
            // 37, giving 287.
            tempmynumber26 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("20"));
            tempmynumber27 = BigInteger.Divide(tempmynumber26, BigInteger.Parse("100"));
            tempmynumber28 = BigInteger.Parse(tatalreput) + tempmynumber27;
            PlayerPrefs.SetString("tatalreput", tempmynumber28.ToString());
            tatalreput = PlayerPrefs.GetString("tatalreput");
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
        {
            // Each call applies the bonus to the already stored value, so calling the method twice
            // compounds the increase.
            tempmynumber26 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("15"));
            tempmynumber27 = BigInteger.Divide(tempmynumber26, BigInteger.Parse("100"));
            tempmynumber28 = BigInteger.Parse(tatalreput) + tempmynumber27;
            PlayerPrefs.SetString("tatalreput", tempmynumber28.ToString());
            tatalreput = PlayerPrefs.GetString("tatalreput");
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
        {
            tempmynumber26 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("10"));
            tempmynumber27 = BigInteger.Divide(tempmynumber26, BigInteger.Parse("100"));
            tempmynumber28 = BigInteger.Parse(tatalreput) + tempmynumber27;
            PlayerPrefs.SetString("tatalreput", tempmynumber28.ToString());
            tatalreput = PlayerPrefs.GetString("tatalreput");
        }
        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
        {
            tempmynumber26 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("5"));
            tempmynumber27 = BigInteger.Divide(tempmynumber26, BigInteger.Parse("100"));
            tempmynumber28 = BigInteger.Parse(tatalreput) + tempmynumber27;
            PlayerPrefs.SetString("tatalreput", tempmynumber28.ToString());
            tatalreput = PlayerPrefs.GetString("tatalreput");
        }

        // Runs even when the bar level is 0 or outside 1 to 4, in which case "tatalreput" is left
        // unchanged and only the territory labels are refreshed.
        commonlabelterrotriesvalues();
    }
    /// <summary>
    /// Handles a tap on perk 0. If it is affordable and below the maximum level, a confirmation
    /// popup opens with its price; otherwise the row's price object is hidden. In both cases the
    /// row is highlighted.
    /// </summary>
    public void FriendsWithTheBoss()
    {        
        // A perk can be bought only when the bong count is at least its price and its bar level is
        // under 4, so 4 is the maximum level.
        if(PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue0") && PlayerPrefs.GetInt("bongBarValue0") < 4)
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue0").ToString();
            // Records which perk the shared confirmation popup refers to. This method only sets
            // the flag to true and never clears it.
            bongMenu1Bool = true;
        }
        else
        {
            // Reached both when the player has too few bongs and when the perk is already at level
            // 4.
            PrestigepriceObjects[0].SetActive(false);
        }

        // Hides the highlight on all seven prestige rows, then shows it on this row.
        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[0].gameObject.SetActive(true);
    }
    /// <summary>
    /// Same flow for perk 1, which is the perk whose bar level feeds the capacity bonus in
    /// commonlabeloperationvalues. It sets bongMenu2Bool.
    /// </summary>
    public void BudFarmersClub()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue1") && PlayerPrefs.GetInt("bongBarValue1") < 4)
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue1").ToString();
            bongMenu2Bool = true;
        }
        else
        {
            PrestigepriceObjects[1].SetActive(false);
        }

        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[1].gameObject.SetActive(true);
    }
    /// <summary>
    /// Same flow for perk 2, whose bar level feeds the hours bonus in commonlabeloperationvalues.
    /// It sets bongMenu3Bool.
    /// </summary>
    public void WeedLegalization()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue2") && PlayerPrefs.GetInt("bongBarValue2") < 4)
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue2").ToString();
            bongMenu3Bool = true;
        }
        else
        {
            PrestigepriceObjects[2].SetActive(false);
        }

        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[2].gameObject.SetActive(true);
    }
    /// <summary>
    /// Same flow for perk 3, the last of the rows shown with a plus sign. It sets bongMenu4Bool.
    /// </summary>
    public void HighDemand()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue3") && PlayerPrefs.GetInt("bongBarValue3") < 4)
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue3").ToString();
            bongMenu4Bool = true;
        }
        else
        {
            PrestigepriceObjects[3].SetActive(false);
        }

        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[3].gameObject.SetActive(true);
    }
    /// <summary>
    /// Same flow for perk 4, the first row shown with a minus sign in the prestige panel. It sets
    /// bongMenu5Bool.
    /// </summary>
    public void GoodRelationshipWithTheGangs()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue4") && PlayerPrefs.GetInt("bongBarValue4") < 4)
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue4").ToString();
            bongMenu5Bool = true;
        }
        else
        {
            PrestigepriceObjects[4].SetActive(false);
        }

        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[4].gameObject.SetActive(true);
    }
    /// <summary>
    /// Same flow for perk 5, which uses the price and bar keys ending in 5 and sets bongMenu6Bool.
    /// </summary>
    public void PowerOfBosssGirl()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue5") && PlayerPrefs.GetInt("bongBarValue5") < 4)
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue5").ToString();
            bongMenu6Bool = true;
        }
        else
        {
            PrestigepriceObjects[5].SetActive(false);
        }

        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[5].gameObject.SetActive(true);
    }
    /// <summary>
    /// Same flow for perk 6, the last of the seven rows. It sets bongMenu7Bool and highlights row
    /// 6.
    /// </summary>
    public void FriendsInTheGovernment()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue6") && PlayerPrefs.GetInt("bongBarValue6") < 4)
        {
            bongmenupopup.SetActive(true);
            bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue6").ToString();
            bongMenu7Bool = true;
        }
        else
        {
            PrestigepriceObjects[6].SetActive(false);
        }

        for (int i = 0; i < 7; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }
        PrestigeTransperntBox[6].gameObject.SetActive(true);
    }
}
