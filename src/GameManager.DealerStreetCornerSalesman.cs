/*
 * Runs the three-stage purchase of reputation slot 11 and, after the third stage, opens slot 12.
 * It keeps its state in PlayerPrefs: the integer key StreetCornerSalesmanClick (0, 1 or 2) selects
 * the stage. The reputationPrice11, gamescore and eventscore keys hold decimal strings parsed as
 * BigInteger. Each stage checks that gamescore covers the price, deducts the price from both
 * scores and refreshes the slot's labels, price, bonus text and highlight box. It then writes a
 * fixed tatalreput value and calls the shared common* refreshers. When the player cannot afford a
 * stage, the store popup opens instead.
 */
using UnityEngine.UI;
using UnityEngine;
using System;
using UnityEngine.Advertisements;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Each successful click moves the slot up one level and advances the StreetCornerSalesmanClick
    /// counter. If the counter is 3, or any value other than 0, 1 or 2, no branch matches and the
    /// click has no effect.
    /// </summary>
    public void StreetCornerSalesmanClick()
    {
        // The slot only responds once reputationlock11 equals 1. Until then the click is ignored,
        // and neither the store popup nor any other feedback appears.
        if (PlayerPrefs.GetInt("reputationlock11") == 1)
        {

            // Stage 0 buys level 1 of the slot.
            if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
            {
                // Both strings are parsed again on every click, so they must hold plain integers;
                // BigInteger.Parse throws on anything else. The "-" that the final stage writes
                // into reputationPrice11 is never parsed here, because the counter is 3 by then.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    // Called while gamescore still holds the balance from before the purchase; the
                    // deduction happens only afterwards.
                    commonCashMission();
                    // Example: a gamescore of 1500 and a price of 1000 leave 500, which is stored
                    // back as the string "500".
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // Only gamescore was checked against the price. eventscore is reduced by the
                    // same amount without a comparison of its own.
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    // The string length picks the formatter. "999999" (6 characters) goes to
                    // CalculationBelow, while "1234567" (7 characters) goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is kept as a string and copied straight into the slot's level
                    // label.
                    PlayerPrefs.SetString("reputationLevel11", "1");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    // The R12.earth.lvl_1 flag makes this analytics event fire only once per saved
                    // profile, even if the level is bought again after a reset.
                    if (PlayerPrefs.GetInt("R12.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R12.earth.lvl_1");
                        PlayerPrefs.SetInt("R12.earth.lvl_1", 1);
                    }
                    // The price for the next level is double the price just paid, e.g. 1000
                    // becomes 2000.
                    BigInteger reputationPrice2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")) * 2;
                    PlayerPrefs.SetString("reputationPrice11", reputationPrice2.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));
                    // The benefit is stored as display text, not as a number; the label below
                    // appends the bonus to it.
                    PlayerPrefs.SetString("reputationBenifit11", "200B");

                    // bongBarValue0 values 1 to 4 add a " + 5 %", "+ 10 %", "+ 15 %" or "+ 20 %"
                    // suffix. Any other value shows the bare benefit text. With the benefit just
                    // set to "200B", a value of 3 shows "200B + 15 %".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            // In the Completed case, the label takes its text from the
                            // localization term rather than the stored string, and the per-click
                            // label is hidden.
                            reputationBenifit[11].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[11].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[11].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[11].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[11].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                    {
                        reputationBenifit[11].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[11].gameObject.SetActive(false);

                    }
                    else
                    {
                        // No bonus level matched, so the stored benefit text is shown without a
                        // suffix.
                        reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
                    }
                    // Hides all 29 highlight boxes (indexes 0 to 28), so the array must hold at
                    // least 29 entries. Only the one re-enabled next stays visible.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[11].gameObject.SetActive(true);
                    // tatalreput is overwritten with a fixed value for this level rather than
                    // accumulated. The field is reread from PlayerPrefs so it matches the saved
                    // value.
                    PlayerPrefs.SetString("tatalreput", "100000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter is advanced only after every update has been saved, so the next
                    // click enters the stage 1 branch.
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 1);
                    // The shared refreshers run last, so they see the new counter, price, level
                    // and tatalreput.
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                }
                else
                {
                    // Not enough gamescore: nothing is deducted or saved, and the store popup
                    // opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
            {
                // Same affordability check as stage 0, now against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    // As in stage 0, this runs before the balance is reduced.
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    // Same length-based choice of formatter as stage 0.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 2 is written as the string "2".
                    PlayerPrefs.SetString("reputationLevel11", "2");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    // One-time analytics event for level 2, guarded by its own flag.
                    if (PlayerPrefs.GetInt("R12.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R12.earth.lvl_2");
                        PlayerPrefs.SetInt("R12.earth.lvl_2", 1);
                    }
                    // The price is multiplied by 25 and then divided by 10 with integer division,
                    // which scales it by 2.5 and drops any remainder. For example, 2000 becomes
                    // 5000, and 1001 becomes 25025 / 10 = 2502.
                    BigInteger reputationPrice2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")), BigInteger.Parse("25"));
                    BigInteger price = BigInteger.Divide(reputationPrice2, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice11", price.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));
                    // The benefit text for level 2 is "500B".
                    PlayerPrefs.SetString("reputationBenifit11", "500B");

                    // Same bonus ladder as stage 0. For example, a bongBarValue0 of 4 shows "500B
                    // + 20 %".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[11].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[11].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[11].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[11].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                    {
                        reputationBenifit[11].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[11].gameObject.SetActive(false);

                    }
                    else
                    {
                        // No bonus level matched, so the plain text "500B" is shown.
                        reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
                    }
                    // The same reset of all 29 boxes, after which the highlight stays on slot 11.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[11].gameObject.SetActive(true);

                    // tatalreput moves to the fixed level 2 value.
                    PlayerPrefs.SetString("tatalreput", "200000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter becomes 2, so the next click runs the final stage.
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 2);
                    // The refreshers run after the new state is saved, as in stage 0.
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    // Not enough gamescore for level 2; only the store popup is shown.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
            {
                // The price checked here is the 2.5x value written by stage 1.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    // As in the earlier stages, this runs before the deduction.
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    // Same length-based choice of formatter as the earlier stages.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 3 is written as the string "3".
                    PlayerPrefs.SetString("reputationLevel11", "3");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    // One-time analytics event for level 3.
                    if (PlayerPrefs.GetInt("R12.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R12.earth.lvl_3");
                        PlayerPrefs.SetInt("R12.earth.lvl_3", 1);
                    }
                    // The price becomes the non-numeric "-", which is shown as is with no
                    // formatter. The counter set below to 3 keeps this method from parsing it
                    // again.
                    PlayerPrefs.SetString("reputationPrice11", "-");
                    reputationPrice[11].text = PlayerPrefs.GetString("reputationPrice11");
                    // Setting the benefit to "Completed" makes each Contains check below true. The
                    // label therefore switches to the Missions/completed term, and the per-click
                    // label is hidden, whatever the bongBarValue0 level.
                    PlayerPrefs.SetString("reputationBenifit11", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[11].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[11].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[11].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[11].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                    {
                        reputationBenifit[11].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[11].gameObject.SetActive(false);

                    }
                    else
                    {
                        reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
                    }
                    // All 29 boxes are hidden again, but this time the highlight moves on to slot
                    // 12.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[12].gameObject.SetActive(true);

                    // tatalreput moves to the fixed level 3 value.
                    PlayerPrefs.SetString("tatalreput", "500000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter value 3 has no branch in this method, so later clicks on this slot
                    // do nothing.
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 3);

                    // Sets reputationlock12 to 1, the same kind of flag that gates slot 11 at the
                    // top of this method.
                    PlayerPrefs.SetInt("reputationlock12", 1);

                    // Unlike stages 0 and 1, commonReputation is not called here. It is deferred
                    // until slot 12's level, price and benefit have been written below.
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                    // The completed37 flag ensures the mission step below runs only once.
                    if (PlayerPrefs.GetInt("completed37") == 0)
                    {

                        // The mission task is recorded whether or not the popup is shown.
                        PlayerPrefs.SetInt("completedmission13task2", 1);

                        // The popup appears only if completedmission12 equals 1 and
                        // missionNexttimerbuffer is zero or less. Otherwise the task is saved
                        // silently.
                        if (PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/mission13task2";
                            // The popup text comes from the localization term, and closing is left
                            // to the missionPopupClose coroutine, which is passed 3.
                            StartCoroutine(missionPopupClose(3));

                        }
                        // Set outside the popup condition, so a skipped popup is not offered again
                        // on a later completion.
                        PlayerPrefs.SetInt("completed37", 1);
                    }

                    // Slot 12 starts at level "0".
                    PlayerPrefs.SetString("reputationLevel12", "0");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
                    // The stored price for slot 12 is parsed and written back without being
                    // changed. This requires it to already hold an integer string, and it saves
                    // BigInteger's normalised form, e.g. "0100" is saved as "100".
                    BigInteger reputationPrice2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("reputationPrice12", reputationPrice2.ToString());
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));

                    // The starting benefit text for slot 12 is "1T".
                    PlayerPrefs.SetString("reputationBenifit12", "1T");

                    // Same bonus ladder as above, applied to slot 12. For example, a bongBarValue0
                    // of 2 shows "1T + 10 %".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                    {
                        reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[12].gameObject.SetActive(false);

                    }
                    else
                    {
                        // No bonus level matched, so "1T" is shown without a suffix.
                        reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");
                    }



                    // Hides slot 12's lock overlay and shows its benefit label, which the lines
                    // above have just filled in.
                    reputationLock[12].gameObject.SetActive(false);
                    reputationBenifit[12].gameObject.SetActive(true);
                    // The refresh runs only after both slots have been updated, so it sees slot 11
                    // completed and slot 12 unlocked.
                    commonReputation();

                }
                else
                {
                    // Not enough gamescore for the final level; only the store popup is shown, and
                    // slot 12 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
        

    }
}
