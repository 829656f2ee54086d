/*
 * Runs a three-step paid upgrade for reputation slot 6, keeping its progress in PlayerPrefs so it
 * survives restarts. Each click reads the stored stage from "DeliveryBoyClick" and first checks
 * that "gamescore" covers the price in "reputationPrice6". If it does, the click charges the
 * price, raises the level, sets the next price and benefit, and advances the stage. If it does
 * not, it opens the store popup. The last step retires slot 6 and unlocks slot 7 with its own
 * level, price and benefit, so slot 7's first purchase depends on this method having finished.
 * Every money value is stored as a decimal string and handled as a BigInteger, so amounts are not
 * limited by integer size.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Nothing happens unless slot 6 is unlocked ("reputationlock6" == 1). When it is, the stored
    /// stage picks one branch: 0 buys level 1, 1 buys level 2, and 2 buys level 3 and unlocks slot
    /// 7. Any other stage, such as 3 after completion, matches no branch, so later clicks do
    /// nothing. That is also why the "-" price written at stage 2 is never passed to
    /// BigInteger.Parse, which would throw on it.
    /// </summary>
    public void DeliveryBoyClick() //franschise 6
    {
        // The lock flag is read with GetInt, so a missing key reads as 0 and counts as locked.
        if (PlayerPrefs.GetInt("reputationlock6") == 1)
        {

            
            // Stage 0 is the first purchase. It is the only stage that also completes a mission
            // task.
            if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
            {
                // Both sides are parsed from strings, so a missing or non-numeric "gamescore" or
                // "reputationPrice6" throws before anything is charged. The comparison is
                // inclusive: a score equal to the price is enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")))
            {
                commonCashMission();
                // This cannot go negative, because the check above guarantees gamescore >= price.
                // For example, a score of 1,500,000 and a price of 1,000,000 store "500000".
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                // "eventscore" is charged the same price, but only "gamescore" was compared
                // against it. The result is written back as a plain decimal string.
                mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }


                // The level is stored as text and shown directly on the slot 6 label.
                PlayerPrefs.SetString("reputationLevel6", "1");
                reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");



                // The flag makes the analytics event fire at most once per install, even if the
                // stage flags were somehow replayed.
                if (PlayerPrefs.GetInt("R7.earth.lvl_1") == 0)
                {

                    Analytics.CustomEvent("R7.earth.lvl_1");
                    PlayerPrefs.SetInt("R7.earth.lvl_1", 1);
                }


                // The next price doubles after level 1. For example, a price of 1,000,000 becomes
                // 2,000,000. The new price is then formatted for display with Calculations.
                BigInteger mm = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")) * 2;
                PlayerPrefs.SetString("reputationPrice6", mm.ToString());
                reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));
                // The benefit is overwritten just before the suffix block below, so at this stage
                // the "Completed" checks are never true and only the percentage suffix varies.
                PlayerPrefs.SetString("reputationBenifit6", "2M");
                // "bongBarValue0" values 1 to 4 add a bonus suffix of 5, 10, 15 or 20 percent to
                // the benefit text. For example, "2M" at value 3 shows "2M + 15 %". Any other
                // value shows the bare benefit.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                    {
                        reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[6].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                    {
                        reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[6].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                    {
                        reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[6].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                    {
                        reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[6].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 %";
                    }
                }
                else if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                {
                    reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                    reputationBenifitPerClick[6].gameObject.SetActive(false);
                }
                else
                {
                    reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                }

                // The loop hides the first 29 highlight boxes by index and then shows only slot
                // 6's box. The array therefore needs at least 29 entries, or this loop throws.
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                reputationTransperntBox[6].gameObject.SetActive(true);

                // "tatalreput" is saved and also cached in the field of the same name. It steps
                // through 1,000,000, then 2,000,000, then 5,000,000 across the three stages.
                PlayerPrefs.SetString("tatalreput", "1000000");
                tatalreput = PlayerPrefs.GetString("tatalreput");
                // The stage moves forward only after a successful purchase. A click that fails the
                // money check leaves the stage unchanged, so the player can retry at the same
                // level.
                PlayerPrefs.SetInt("DeliveryBoyClick", 1);
                // These shared refresh calls come after the level, price, benefit and stage are
                // saved, so they read the updated PlayerPrefs values.
                commonReputation();
                commonlabelterrotriesvalues();
                commonlabelreputationMissionvalues();

                // "completed21" makes this mission step run only once. "completedmission8task1" is
                // set whether or not the popup is shown.
                if (PlayerPrefs.GetInt("completed21") == 0)
                {
                    PlayerPrefs.SetInt("completedmission8task1", 1);
                    // The popup appears only if mission 7 is already complete and
                    // "missionNexttimerbuffer" has run down to zero or below.
                    if (PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/mission8task1";
                        // The coroutine closes the popup after 3 seconds, so nothing else needs to
                        // hide it.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // The once-only flag is set last, after the task flag and the optional popup.
                    PlayerPrefs.SetInt("completed21", 1);
                }

            }
            else
            {
                // If the player cannot afford the upgrade, only the store popup opens. Nothing is
                // charged and no saved value changes.
                storePopUp.SetActive(true);
            }
        }

            
            else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
            {
            // Stage 1 repeats stage 0's charge-and-display steps for level 2, with a different
            // price rule and benefit, and without the mission step.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")))
            {
                commonCashMission();
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }


                // This step sets level 2 and fires its own analytics event at most once.
                PlayerPrefs.SetString("reputationLevel6", "2");
                reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");
                if (PlayerPrefs.GetInt("R7.earth.lvl_2") == 0)
                {

                    Analytics.CustomEvent("R7.earth.lvl_2");
                    PlayerPrefs.SetInt("R7.earth.lvl_2", 1);
                }
                // The next price is the current price times 2.5, done as integer math: multiply by
                // 25, then divide by 10, which truncates. For example, 2,000,000 becomes
                // 50,000,000 / 10 = 5,000,000, and 3 would become 75 / 10 = 7.
                BigInteger tt = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")), BigInteger.Parse("25"));
                BigInteger mm = BigInteger.Divide(tt, BigInteger.Parse("10"));
                PlayerPrefs.SetString("reputationPrice6", mm.ToString());
                reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));
                // The benefit becomes "5M". It was set just before, so the "Completed" checks
                // below are false and only the bonus suffix applies.
                PlayerPrefs.SetString("reputationBenifit6", "5M");
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                    {
                        reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[6].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                    {
                        reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[6].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                    {
                        reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[6].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                    {
                        reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[6].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 %";
                    }
                }
                else if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                {
                    reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                    reputationBenifitPerClick[6].gameObject.SetActive(false);
                }
                else
                {
                    reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                }
                // Slot 6's box is highlighted again, because slot 6 still has a purchase left at
                // stage 2.
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                reputationTransperntBox[6].gameObject.SetActive(true);
                // "tatalreput" moves to 2,000,000, and the stage moves to 2, which makes the next
                // affordable click the final purchase.
                PlayerPrefs.SetString("tatalreput", "2000000");
                tatalreput = PlayerPrefs.GetString("tatalreput");
                PlayerPrefs.SetInt("DeliveryBoyClick", 2);
                commonReputation();
                commonlabelterrotriesvalues();
                commonlabelreputationMissionvalues();

            }
            else
            {
                // If the player cannot afford level 2, the store opens and the stage stays at 1.
                storePopUp.SetActive(true);
            }
            }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
        {
            // Stage 2 buys level 3 and then hands progress over to slot 7. Slot 6's price is
            // replaced with "-", so the money check here is the last one ever made for this slot.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")))
            {
                commonCashMission();
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());

                mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                PlayerPrefs.SetString("reputationLevel6", "3");
                reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");
                
                if (PlayerPrefs.GetInt("R7.earth.lvl_3") == 0)
                {

                    Analytics.CustomEvent("R7.earth.lvl_3");
                    PlayerPrefs.SetInt("R7.earth.lvl_3", 1);
                }

                // The "-" marker is displayed as-is, without Calculations. No branch parses it
                // afterwards, because the stage becomes 3.
                PlayerPrefs.SetString("reputationPrice6", "-");
                reputationPrice[6].text = PlayerPrefs.GetString("reputationPrice6");
                // The benefit is set to "Completed", so in the block below every "bongBarValue0"
                // branch takes its "Completed" case. That case swaps the label to the localized
                // "Missions/completed" term and hides the per-click benefit object.
                PlayerPrefs.SetString("reputationBenifit6", "Completed");
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                    {
                        reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[6].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                    {
                        reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[6].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                    {
                        reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[6].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                    {
                        reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[6].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 %";
                    }
                }
                else if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                {
                    reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                    reputationBenifitPerClick[6].gameObject.SetActive(false);
                }
                else
                {
                    reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                }
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                // Unlike the earlier stages, the highlight now moves to slot 7's box, index 7.
                reputationTransperntBox[7].gameObject.SetActive(true);
                PlayerPrefs.SetString("tatalreput", "5000000");
                tatalreput = PlayerPrefs.GetString("tatalreput");
                PlayerPrefs.SetInt("DeliveryBoyClick", 3);
                // Slot 7 is unlocked here. This is the flag that a matching click handler for the
                // next slot would need to see set.
                PlayerPrefs.SetInt("reputationlock7", 1);
                commonlabelterrotriesvalues();
                commonlabelreputationMissionvalues();
                // Slot 7 starts at level "0" on its label. Its level-1 purchase has not happened
                // yet.
                PlayerPrefs.SetString("reputationLevel7", "0");
                reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                // Slot 7's stored price is parsed and written back unchanged, which rewrites it in
                // BigInteger's plain decimal form. This throws if "reputationPrice7" is missing or
                // non-numeric.
                BigInteger tt = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                PlayerPrefs.SetString("reputationPrice7", tt.ToString());
                reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));
                // Slot 7's first benefit is "10M". It gets the same "bongBarValue0" suffix rule as
                // slot 6, and its "Completed" checks are false here.
                PlayerPrefs.SetString("reputationBenifit7", "10M");
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 %";
                    }
                }
                else if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                {
                    reputationBenifit[7].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                    reputationBenifitPerClick[7].gameObject.SetActive(false);
                }
                else
                {
                    reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
                }
                // Slot 7's lock overlay is hidden and its benefit label is shown, making the slot
                // visible as unlocked.
                reputationLock[7].gameObject.SetActive(false);
                reputationBenifit[7].gameObject.SetActive(true);
                // At this stage commonReputation runs last, after slot 7 is unlocked and filled
                // in. The two label refresh calls above ran before slot 7's level, price and
                // benefit were written.
                commonReputation();
            }
            else
            {
                // If the player cannot afford level 3, the store opens, slot 7 stays locked, and
                // the stage stays at 2.
                storePopUp.SetActive(true);
            }
        }
        }
    }
}
