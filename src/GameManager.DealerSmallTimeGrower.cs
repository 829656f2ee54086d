/*
 * Handles purchase clicks on reputation row 14 as a three-step upgrade whose whole progress is
 * kept in PlayerPrefs. SmallTimeGrowerClick holds the current step (0, 1 or 2). Each affordable
 * click takes reputationPrice14 from gamescore and eventscore, raises the row's level, grows or
 * retires the price, writes new benefit and total texts, and advances the step. The third step
 * also marks row 14 as completed and opens row 15 by setting its gate flag, level, price label and
 * benefit. Scene labels and boxes are refreshed from the stored values, and each successful step
 * ends with calls to the shared common* methods.
 */
using com.ootii.Messages;
using I2.Loc;
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Nothing happens unless reputationlock14 is 1. PlayerPrefs.GetInt returns 0 for a missing
    /// key, so the row does nothing until that flag has been set to 1. When SmallTimeGrowerClick
    /// holds 3, or any value outside 0 to 2, no branch matches and the click is ignored.
    /// </summary>
    public void SmallTimeGrowerClick()
    {
        if (PlayerPrefs.GetInt("reputationlock14") == 1)
        {
            // A missing SmallTimeGrowerClick key reads as 0, so a new save starts at the first
            // step.
            if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
            {
                // Both amounts are stored as decimal strings and compared as BigInteger, so values
                // larger than a long still compare correctly. An empty or non-numeric string makes
                // BigInteger.Parse throw. An exactly equal balance counts as affordable.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
                {
                    // commonCashMission runs before any balance changes, while gamescore still
                    // holds the amount from before the purchase.
                    commonCashMission();
                    // Example: a gamescore of 1500 and a price of 1000 store 500 back.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // The same price is also taken from eventscore, which is not compared against
                    // the price itself.
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    // The test counts characters of the stored string. 999999 (6 characters) is
                    // formatted by CalculationBelow, and 1000000 (7 characters) by Calculations.
                    if(PlayerPrefs.GetString("gamescore").Length <= 06)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as text, and the label shows the stored value.
                    PlayerPrefs.SetString("reputationLevel14", "1");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");


                    // The R15.earth.lvl_1 flag limits this analytics event to one send while the
                    // flag stays 1.
                    if (PlayerPrefs.GetInt("R15.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R15.earth.lvl_1");
                        PlayerPrefs.SetInt("R15.earth.lvl_1", 1);

                    }

                    // Step one doubles the price for the next step, so 1000 becomes 2000. The
                    // label shows the new price formatted by Calculations, while the pref keeps
                    // the raw digits.
                    BigInteger I = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) * 2;
                    PlayerPrefs.SetString("reputationPrice14", I.ToString());
                    reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));


                    // The new benefit text is written first and then read back by the branch
                    // below.
                    PlayerPrefs.SetString("reputationBenifit14", "200T");

                    // bongBarValue0 picks a suffix: 4 adds " + 20 %", 3 adds " + 15 %", 2 adds " +
                    // 10 %" and 1 adds " + 5 %"; any other value adds nothing. The stored text
                    // here is 200T, so the Completed sub-branches never run in this step. A value
                    // of 3 gives the label "200T + 15 %".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            // Setting the Localize Term makes the label show the localized text
                            // for that key instead of the stored string.
                            reputationBenifit[14].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                    {
                        reputationBenifit[14].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[14].gameObject.SetActive(false);
                    }
                    else
                    {
                        // With no bongBarValue0 bonus, the stored benefit text is shown unchanged.
                        reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
                    }

                    // All 29 boxes (indices 0 to 28) are hidden, so reputationTransperntBox must
                    // hold at least 29 entries. Only row 14's box is then shown again.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[14].gameObject.SetActive(true);
                    // The total is a fixed string for each step, not a running sum. The tatalreput
                    // field mirrors the stored value.
                    PlayerPrefs.SetString("tatalreput", "100000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The step advances before the common* calls, so the next click goes to the
                    // next branch even if one of those calls throws.
                    PlayerPrefs.SetInt("SmallTimeGrowerClick",1);

                    // In steps one and two, commonReputation runs before the two label refreshes.
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                }
                else
                {
                    // If gamescore is too low, nothing is charged or advanced, and the store popup
                    // is shown instead.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
            {
                // The second step repeats the charge and label flow of the first, with level 2 and
                // a different price rule.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());


                    if (PlayerPrefs.GetString("gamescore").Length <= 06)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel14", "2");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");

                    // The R15.earth.lvl_2 flag limits this second-level event to one send in the
                    // same way.
                    if (PlayerPrefs.GetInt("R15.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R15.earth.lvl_2");
                        PlayerPrefs.SetInt("R15.earth.lvl_2", 1);

                    }

                    // The price grows 2.5 times using whole numbers: it is multiplied by 25 and
                    // then divided by 10, which truncates. Example: 2000 gives 50000 and then
                    // 5000, while a price of 3 would give 75 and then 7.
                    BigInteger K = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")), BigInteger.Parse("25"));
                    BigInteger I = BigInteger.Divide(K, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice14", I.ToString());
                    reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));


                    // The benefit text 500T gets the same bongBarValue0 suffix, and again the
                    // Completed checks cannot match.
                    PlayerPrefs.SetString("reputationBenifit14", "500T");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                    {
                        reputationBenifit[14].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[14].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
                    }

                    // The same reset hides every box before row 14's box is shown again.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[14].gameObject.SetActive(true);
                    // This is the fixed total for the second step. Like the first, it replaces the
                    // stored value rather than adding to it.
                    PlayerPrefs.SetString("tatalreput", "200000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The step moves to 2, so the next affordable click finishes row 14.
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 2);

                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    // The store popup is shown when the second-step price cannot be paid, and
                    // nothing is charged.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
            {
                // The third step finishes row 14 and opens row 15.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());


                    if (PlayerPrefs.GetString("gamescore").Length <= 06)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel14", "3");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");


                    // The R15.earth.lvl_3 flag limits the third-level event to one send.
                    if (PlayerPrefs.GetInt("R15.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R15.earth.lvl_3");
                        PlayerPrefs.SetInt("R15.earth.lvl_3", 1);

                    }

                    // The price becomes the placeholder "-", which BigInteger.Parse cannot read.
                    // With the step at 3, no branch in this method parses reputationPrice14 again.
                    PlayerPrefs.SetString("reputationPrice14", "-");
                    reputationPrice[14].text = PlayerPrefs.GetString("reputationPrice14");



                    // The stored text is now Completed, so every bongBarValue0 case takes its
                    // Completed sub-branch. The label switches to the localized Missions/completed
                    // term and the per-click label is hidden, whatever the bonus level.
                    PlayerPrefs.SetString("reputationBenifit14", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                    {
                        reputationBenifit[14].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[14].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
                    }
                    // The same reset runs, but this time row 15's box is shown instead of row
                    // 14's.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[15].gameObject.SetActive(true);
                    // This is the fixed total after the final step of row 14.
                    PlayerPrefs.SetString("tatalreput", "500000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Step 3 matches none of the branches above, so later clicks on this row do
                    // nothing.
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 3);

                    // This sets row 15's gate flag, the counterpart of reputationlock14 checked at
                    // the top of this method.
                    PlayerPrefs.SetInt("reputationlock15", 1);

                    // Unlike the first two steps, these two label refreshes run before row 15's
                    // level, price and benefit are written. commonReputation runs only at the very
                    // end.
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                    // completed46 makes this block run only once. completedmission16task2 is set
                    // each time the block runs. The popup additionally needs completedmission15 to
                    // be 1 and missionNexttimerbuffer to be 0 or less. completed46 is set either
                    // way, so a popup skipped here is not shown later by this method.
                    if (PlayerPrefs.GetInt("completed46") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission16task2", 1);
                        if (PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission16task2";
                            StartCoroutine(missionPopupClose(3));
                        }
                        PlayerPrefs.SetInt("completed46", 1);
                    }

                    // Row 15 opens at level 0.
                    PlayerPrefs.SetString("reputationLevel15", "0");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");


                    // Parsing reputationPrice15 and writing it back keeps its value but normalizes
                    // the text, so "0500" becomes "500". A missing or non-numeric stored price
                    // throws at this parse.
                    BigInteger K = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));

                    PlayerPrefs.SetString("reputationPrice15", K.ToString());
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));


                    // Row 15's starting benefit text gets the same suffix rule as row 14. It does
                    // not contain Completed, so the suffix sub-branches apply.
                    PlayerPrefs.SetString("reputationBenifit15", "1AA");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 %";
                        }
                    }

                    else if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                    {
                        reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[15].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");
                    }
                    // Row 15's lock overlay is hidden and its benefit label is shown.
                    // commonReputation then runs with every row 15 pref already written.
                    reputationLock[15].gameObject.SetActive(false);
                    reputationBenifit[15].gameObject.SetActive(true);
                    commonReputation();
                }
                else
                {
                    // The store popup is shown when the final price cannot be paid. Row 14 stays
                    // at step 2 and row 15 stays closed.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
