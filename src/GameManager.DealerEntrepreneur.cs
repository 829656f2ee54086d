/*
 * Sells three successive levels of reputation slot 17, keeping all progress in PlayerPrefs and
 * using BigInteger for money values stored as decimal strings. Each click requires slot 17 to be
 * unlocked, reads the stage counter "EnterprenurClick" (0, 1 or 2) and, if gamescore covers
 * reputationPrice17, pays the price from gamescore and eventscore and refreshes the score label.
 * It then stores the new level, fires a one-time analytics event, advances the price and rewrites
 * the benefit label with a bonus suffix picked from bongBarValue0. Finally it moves the highlight
 * box, sets tatalreput, bumps the counter and calls the shared refresh methods; the third stage
 * also marks slot 17 completed and unlocks slot 18. When the score falls short, every stage opens
 * the store popup instead.
 */
using System;
using System.Numerics;
using UnityEngine;
using I2.Loc;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Click handler for slot 17. The stage counter makes it a small state machine: 0 goes to level
    /// 1, 1 goes to level 2, and 2 goes to level 3 and unlocks slot 18. Once the counter is 3, no
    /// branch matches and a click does nothing.
    /// </summary>
    public void EnterprenurClick()
    {
        // Slot 17 must have been unlocked first; the third stage of slot 16 sets this key to 1 in
        // the same way this method sets reputationlock18 below. PlayerPrefs.GetInt returns 0 for a
        // missing key, so a fresh save ignores the click.
        if (PlayerPrefs.GetInt("reputationlock17") == 1)
        {
            // Stage 0: the first purchase. A missing counter reads as 0, so a new save starts
            // here.
            if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
            {

                // Only gamescore is compared with the price. Both keys must hold decimal integer
                // strings, or BigInteger.Parse throws before any state changes.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) >= (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"))))
                {

                    // commonCashMission runs before the deduction, while gamescore still holds the
                    // pre-purchase amount.
                    commonCashMission();
                    // The result goes into the shared field mynumber, is written back to
                    // PlayerPrefs as a string, and the label below reads it from there.
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // eventscore is reduced by the same price as gamescore, but it is not checked
                    // against the price first.
                    mynumberEvent = (BigInteger.Parse(PlayerPrefs.GetString("eventscore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    // The label formatter is chosen by the digit count of the stored string: up to
                    // six characters (for example "999999") goes through CalculationBelow, and
                    // anything longer goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations((PlayerPrefs.GetString("gamescore")));

                    }
                    // Level text is stored as a string and copied straight into label 17.
                    PlayerPrefs.SetString("reputationLevel17", "1");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
                    // Each level's analytics event is sent at most once per save, because the
                    // matching PlayerPrefs flag is set to 1 right after sending it.
                    if (PlayerPrefs.GetInt("R18.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_1");

                        PlayerPrefs.SetInt("R18.earth.lvl_1", 1);
                    }


                    BigInteger multiplicationvalue;
                    // Level 1 doubles the price. For example, 1000 becomes 2000, and that is what
                    // the second purchase must cover.
                    multiplicationvalue = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * 2);
                    PlayerPrefs.SetString("reputationPrice17", multiplicationvalue.ToString());

                    // The price label always goes through Calculations, whatever the number's
                    // length, unlike the score label above.
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
                    // The benefit text is overwritten with a fixed string for this level before
                    // the label is built.
                    PlayerPrefs.SetString("reputationBenifit17", "200AA");
                    // bongBarValue0 picks the suffix: 4 adds " + 20 %", 3 adds " + 15 %", 2 adds "
                    // + 10 %", 1 adds " + 5 %", and any other value shows the bare benefit. The
                    // stored value was just set to text without "Completed", so in this stage the
                    // else branch is the one that runs in each case.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 %";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");

                        }
                    }

                    // Every highlight box is hidden before one is shown. This needs
                    // reputationTransperntBox to hold at least 29 entries, or indexing throws
                    // partway through the purchase, after the money has already been taken.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The highlight stays on slot 17 because it still has levels left to buy.
                    reputationTransperntBox[17].gameObject.SetActive(true);
                    // tatalreput is written to PlayerPrefs and then mirrored into the field of the
                    // same name, so the stored copy and the in-memory copy stay the same.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter advances only after all the stage's changes are saved, so the
                    // next click takes the stage-1 branch.
                    PlayerPrefs.SetInt("EnterprenurClick", 1);
                    // The shared refresh calls run last, so they see the new level, price, benefit
                    // and tatalreput.
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                }

                else
                {
                    // The player cannot afford the level, so nothing is deducted or saved and the
                    // store popup is shown.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
            {
                // Stage 1: the same affordability check against the already doubled price.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) >= (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"))))
                {

                    commonCashMission();
                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    mynumberEvent = (BigInteger.Parse(PlayerPrefs.GetString("eventscore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations((PlayerPrefs.GetString("gamescore")));

                    }
                    // This stage writes level "2"; the rest of the payment and score-label steps
                    // repeat stage 0.
                    PlayerPrefs.SetString("reputationLevel17", "2");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
                    // This is a separate one-time flag and event for level 2, so the level-1 flag
                    // does not suppress it.
                    if (PlayerPrefs.GetInt("R18.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_2");

                        PlayerPrefs.SetInt("R18.earth.lvl_2", 1);
                    }

                    BigInteger MultiplicationValue;
                    BigInteger DivisionValue;
                    // Level 2 multiplies the price by 2.5 using whole numbers: times 25, then
                    // divided by 10. For example, 2000 gives 50000 / 10 = 5000, and 2002 gives
                    // 50050 / 10 = 5005.
                    MultiplicationValue = (BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"))), (BigInteger.Parse("25"))));
                    // BigInteger.Divide truncates toward zero, so any remainder is dropped; for
                    // example, 3 × 25 = 75 becomes 7.
                    DivisionValue = BigInteger.Divide(MultiplicationValue, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice17", DivisionValue.ToString());



                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
                    // The benefit string is replaced with this level's value and again contains no
                    // "Completed", so the bonus suffix logic below takes its else branches.
                    PlayerPrefs.SetString("reputationBenifit17", "500AA");
                    // This is the same bongBarValue0 suffix table as in stage 0 (4, 3, 2, 1, or
                    // none).
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {

                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 %";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                        }

                    }

                    // The same reset of all 29 highlight boxes happens before slot 17 is
                    // highlighted again.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[17].gameObject.SetActive(true);
                    // The tatalreput string grows with each stage of this slot, and the field
                    // mirrors it right away.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // This moves the counter to the final purchase stage.
                    PlayerPrefs.SetInt("EnterprenurClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    // As in stage 0, a short score shows the store popup and changes no state.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
            {
                // Stage 2: the final purchase of slot 17, priced at the value set by stage 1.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) >= (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"))))
                {

                    commonCashMission();

                    mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    mynumberEvent = (BigInteger.Parse(PlayerPrefs.GetString("eventscore"))) - (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));

                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations((PlayerPrefs.GetString("gamescore")));

                    }
                    // Level "3" is the last level for this slot; after this stage no branch of the
                    // method can match again.
                    PlayerPrefs.SetString("reputationLevel17", "3");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
                    if (PlayerPrefs.GetInt("R18.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_3");

                        PlayerPrefs.SetInt("R18.earth.lvl_3", 1);
                    }

                    // The price becomes the placeholder "-", shown as-is rather than formatted.
                    // Nothing in this method parses it again, because the counter is moved to 3
                    // below.
                    PlayerPrefs.SetString("reputationPrice17", "-");

                    reputationPrice[17].text = PlayerPrefs.GetString("reputationPrice17");
                    // Storing "Completed" makes the Contains check below true in every
                    // bongBarValue0 branch. That switches the label to the localized
                    // "Missions/completed" term and hides the per-click benefit label.
                    PlayerPrefs.SetString("reputationBenifit17", "Completed");
                    // All five branches take the same completed path here, since the benefit
                    // string was just set to "Completed".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 %";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                        }

                    }

                    // All 29 highlight boxes are hidden before the highlight moves on.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The highlight moves to slot 18, the slot this stage unlocks.
                    reputationTransperntBox[18].gameObject.SetActive(true);
                    // tatalreput gets its value for the completed slot and is mirrored into the
                    // field.
                    PlayerPrefs.SetString("tatalreput", "500000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter value 3 matches none of the branches, so later clicks on this slot
                    // do nothing.
                    PlayerPrefs.SetInt("EnterprenurClick", 3);
                    // This sets the unlock flag for slot 18, which is the same kind of flag this
                    // method checks for slot 17 at its start.
                    PlayerPrefs.SetInt("reputationlock18", 1);
                    // In this stage the label refresh calls come before slot 18 is set up, and
                    // commonReputation runs only at the very end, after slot 18's state exists.
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                    // Slot 18 starts at level "0" and its label shows that right away.
                    PlayerPrefs.SetString("reputationLevel18", "0");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
                    BigInteger multiplicationvalue;
                    // The stored slot-18 price is parsed and written back unchanged. It must
                    // already hold a decimal integer string, or Parse throws here, after slot 17's
                    // completion has been saved.
                    multiplicationvalue = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")));
                    PlayerPrefs.SetString("reputationPrice18", multiplicationvalue.ToString());

                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));
                    // Slot 18's starting benefit is set here and contains no "Completed", so the
                    // suffix logic below takes its else branches.
                    PlayerPrefs.SetString("reputationBenifit18", "1AB");
                    // This is the same bongBarValue0 suffix table, applied to slot 18's labels.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 %";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                        }

                    }


                    // Hiding slot 18's lock overlay and showing its benefit label makes the newly
                    // unlocked slot visible and usable.
                    reputationLock[18].gameObject.SetActive(false);
                    reputationBenifit[18].gameObject.SetActive(true);
                    // commonReputation runs after both slot 17 and slot 18 have their final state
                    // for this stage.
                    commonReputation();
                }
                else
                {
                    // When the final level of slot 17 cannot be afforded, the store popup opens
                    // and slot 18 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
