/*
 * Runs a three-step purchase for reputation slot 20 and, on the last step, opens slot 21, keeping
 * all progress in PlayerPrefs. The "HighRollerClick" counter chooses the step: 0, 1 and 2 each
 * lead to a branch that moves it up by one. Each branch checks the "gamescore" string against the
 * "reputationPrice20" string as BigIntegers and takes the price from "gamescore" and "eventscore".
 * It then rewrites the level, price and benefit labels of slot 20, sends a one-time analytics
 * event, resets the highlight boxes and stores a fixed "tatalreput" value. It ends by calling the
 * shared commonReputation, commonlabelterrotriesvalues and commonlabelreputationMissionvalues
 * refresh methods. If the balance is too low, only the store popup is shown and no preference is
 * changed.
 */
using I2.Loc;
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using PullUpRefresh;
using System.Numerics;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing; every input and result is a PlayerPrefs key or a UI
    /// element indexed by slot 20 or 21.
    /// </summary>
    public void HighRollerClick()
    {
        // Slot 20 must be unlocked before anything happens; for any value other than 1 the click
        // is ignored. GetInt returns 0 for a missing key, so a fresh save counts as locked.
        if (PlayerPrefs.GetInt("reputationlock20") == 1)
        {
            // Step 0 of 3. A missing "HighRollerClick" key reads as 0, so a new save starts here;
            // a value of 3 or above matches no branch and the click does nothing.
            if (PlayerPrefs.GetInt("HighRollerClick") == 0)
            {
                // Both values are decimal strings parsed as BigInteger, so they are not capped by
                // int or long limits. A missing key returns an empty string, which
                // BigInteger.Parse rejects with an exception, so both keys must be seeded
                // beforehand. Equal values are enough to buy, e.g. 500 against 500.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"))))
                {

                    // Runs before the balance changes, so it sees the score as it was before the
                    // purchase.
                    commonCashMission();

                    // The new balance is written back as a string; e.g. a gamescore of 5000 and a
                    // price of 2000 leave "3000".
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // Only "gamescore" is compared with the price; "eventscore" is reduced by the
                    // same amount whatever its current value.
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    // Chooses the formatter by digit count of the stored string: "999999" (six
                    // characters) goes to CalculationBelow, "1000000" (seven) goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level text is stored as a string and copied straight into the label for slot
                    // 20.
                    PlayerPrefs.SetString("reputationLevel20", "1");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");
                    // The flag key has the same name as the event, so this event is sent at most
                    // once for as long as the saved preferences last.
                    if (PlayerPrefs.GetInt("R21.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R21.earth.lvl_1");
                        PlayerPrefs.SetInt("R21.earth.lvl_1", 1);
                    }

                    BigInteger myreputationPrice20;
                    // The next price is twice the old one, e.g. 1000 becomes 2000, which the step
                    // 1 branch then compares against.
                    myreputationPrice20 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * 2;
                    PlayerPrefs.SetString("reputationPrice20", myreputationPrice20.ToString());
                    reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));

                    // The benefit string is set just before the bonus check below, so the
                    // "Completed" test cannot succeed in this step and one of the percentage
                    // texts, or the plain text, is always shown.
                    PlayerPrefs.SetString("reputationBenifit20", "200AB");
                    // "bongBarValue0" selects the suffix shown after the benefit: 4 adds "+ 20 %",
                    // 3 adds "+ 15 %", 2 adds "+ 10 %", 1 adds "+ 5 %"; 0 or any other value shows
                    // the benefit alone.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // When the benefit holds "Completed", the label switches to the localized
                        // term instead of raw text and the per-click label is hidden.
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " " + "+ 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }

                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " " + "+ 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " " + "+ 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }

                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " " + "+ 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }

                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");
                        }
                    }
                    // Hides boxes 0 to 28, so reputationTransperntBox needs at least 29 entries or
                    // this loop throws; only the box for slot 20 is turned back on next.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[20].gameObject.SetActive(true);

                    // The stored total is a fixed string for each step, not derived from earlier
                    // values; the field is then read back from the key so both hold the same text.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Advancing the counter makes the next click take the step 1 branch; it is
                    // written only after the purchase succeeded.
                    PlayerPrefs.SetInt("HighRollerClick", 1);

                    // Refreshes shared reputation, territory and mission labels after all slot 20
                    // keys have been written, so they read the new values.
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                }
                else
                {
                    // Insufficient balance: no key changes, so the same step is retried on the
                    // next click.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
            {
                // Step 1 compares against the doubled price that step 0 stored.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"))))
                {

                    // As in step 0, runs before the score is reduced.
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level becomes "2" for this step.
                    PlayerPrefs.SetString("reputationLevel20", "2");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");

                    // Separate flag and event for level 2, also sent at most once.
                    if (PlayerPrefs.GetInt("R21.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R21.earth.lvl_2");
                        PlayerPrefs.SetInt("R21.earth.lvl_2", 1);
                    }

                    BigInteger myreplvl3;
                    BigInteger myreplvl4;

                    // The price grows by a factor of 2.5 in integer math: multiply by 25, then
                    // divide by 10 with truncation, e.g. 2000 becomes 50000 / 10 = 5000, and 1001
                    // becomes 25025 / 10 = 2502.
                    myreplvl3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")), BigInteger.Parse("25"));
                    myreplvl4 = BigInteger.Divide(myreplvl3, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice20", myreplvl4.ToString());
                    reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));

                    // As in step 0, the benefit is set to a value without "Completed", so the
                    // percentage or plain text is always shown.
                    PlayerPrefs.SetString("reputationBenifit20", "500AB");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }

                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " " + "+ 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }

                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " " + "+ 15 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }

                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " " + "+ 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }

                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " " + "+ 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }

                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");
                        }
                    }
                    // Same reset as step 0: hide boxes 0 to 28, then show the one for slot 20.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[20].gameObject.SetActive(true);
                    // Step 1 stores its own fixed total string.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The next click goes to the final step 2 branch.
                    PlayerPrefs.SetInt("HighRollerClick", 2);

                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
            {
                // Final step; the price compared here is the 2.5-times value stored by step 1.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"))))
                {

                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level "3" is the last level this method sets for slot 20.
                    PlayerPrefs.SetString("reputationLevel20", "3");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");

                    // Level 3 event, sent at most once.
                    if (PlayerPrefs.GetInt("R21.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R21.earth.lvl_3");
                        PlayerPrefs.SetInt("R21.earth.lvl_3", 1);
                    }

                    // The price is replaced by the text "-", which BigInteger.Parse cannot read;
                    // the counter becomes 3 below, so no branch of this method parses this key
                    // again.
                    PlayerPrefs.SetString("reputationPrice20", "-");
                    reputationPrice[20].text = PlayerPrefs.GetString("reputationPrice20");

                    // With "Completed" stored, the check in every bonus branch succeeds, so slot
                    // 20 always shows the localized completed term and hides its per-click label
                    // whatever "bongBarValue0" holds.
                    PlayerPrefs.SetString("reputationBenifit20", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }

                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " " + "+ 20 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }

                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " " + "+ 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }

                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " " + "+ 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }

                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " " + "+ 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }

                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");
                        }
                    }
                    // After hiding boxes 0 to 28, the highlight moves to slot 21 instead of slot
                    // 20.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[21].gameObject.SetActive(true);
                    // The last fixed total for this chain of steps.
                    PlayerPrefs.SetString("tatalreput", "500000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Counter 3 matches none of the branches, so later clicks do nothing; slot 21
                    // is unlocked in the same step.
                    PlayerPrefs.SetInt("HighRollerClick", 3);
                    PlayerPrefs.SetInt("reputationlock21", 1);

                    // In this step these two refreshes run before slot 21's level, price and
                    // benefit are written, and commonReputation runs only at the end.
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                    // Slot 21 starts at level "0".
                    PlayerPrefs.SetString("reputationLevel21", "0");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");

                    BigInteger myreputationPrice21;
                    // The stored price of slot 21 is parsed and written back with the same value,
                    // so it must already hold a number; the label then shows it through
                    // Calculations.
                    myreputationPrice21 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("reputationPrice21", myreputationPrice21.ToString());
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));

                    // Slot 21's benefit never contains "Completed" here, so the bonus check below
                    // always shows the percentage text or the plain text.
                    PlayerPrefs.SetString("reputationBenifit21", "1AC");
                    // The same "bongBarValue0" suffix rules as slot 20 apply, now to the label at
                    // index 21.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " " + "+ 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }

                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " " + "+ 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }

                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " " + "+ 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " " + "+ 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");
                        }
                    }
                    // Hides slot 21's lock and shows its benefit label, which completes the unlock
                    // set by "reputationlock21".
                    reputationLock[21].gameObject.SetActive(false);
                    reputationBenifit[21].gameObject.SetActive(true);

                    // Called last in this step, after both slots have been updated.
                    commonReputation();

                }
                else
                {
                    // The same popup is shown for a failed final step; the counter stays at 2.
                    storePopUp.SetActive(true);
                }
            }

        }
    }
}
