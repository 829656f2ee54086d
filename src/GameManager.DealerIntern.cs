/*
 * Runs the three paid upgrade steps of reputation slot 3 and, on the last step, opens slot 4. The
 * current step is stored in the "InternClick" pref. Each step compares the stored "gamescore" with
 * the slot's stored price. If the player can pay, it deducts the price from both "gamescore" and
 * "eventscore", then writes the slot's new level, price, benefit text and "tatalreput" value back
 * to PlayerPrefs. It then refreshes the matching UI labels and calls the shared common* refresh
 * methods. All state lives in PlayerPrefs, with BigInteger amounts stored as decimal strings, so
 * every step reads, parses, changes and re-saves the values it touches.
 */
using I2.Loc;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Click handler for the slot 3 upgrade. It does nothing unless "reputationlock3" is 1. The
    /// step is chosen from "InternClick": 0 buys level 1, 1 buys level 2, and 2 buys level 3 and
    /// unlocks slot 4. Any other value, including 3 after the last purchase, falls through every
    /// branch, so further clicks have no effect. Only one step runs per click, because the step
    /// counter is advanced inside the branch that just ran and the branches are an else-if chain.
    /// </summary>
    public void InternClick()
    {

        // Slot 3 must have been unlocked elsewhere first. PlayerPrefs.GetInt returns 0 for a
        // missing key, so a fresh save never enters this block.
        if (PlayerPrefs.GetInt("reputationlock3") == 1)
        {
            // Step 0. A missing "InternClick" key also reads as 0, so the first ever click lands
            // here.
            if (PlayerPrefs.GetInt("InternClick") == 0)
            {
                // Uses greater-or-equal, so a balance exactly equal to the price is enough; after
                // the purchase it becomes 0. Only "gamescore" is compared with the price;
                // "eventscore" is reduced below by the same amount without its own comparison.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
                {
                    // Called before the deduction, so anything it reads from "gamescore" still
                    // sees the balance from before the purchase.
                    commonCashMission();
                    // The result is kept in the mynumber field as well as written back as a
                    // string. The earlier comparison guarantees it is zero or more.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // "eventscore" is reduced by the same price, so both running totals drop
                    // together on each purchase.
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    // Picks the formatter by digit count of the saved string. For example,
                    // "999999" has 6 characters and goes to CalculationBelow, while "1000000" has
                    // 7 and goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string and shown directly in label 3, so the label
                    // text and the pref always match after this step.
                    PlayerPrefs.SetString("reputationLevel3", "1");
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");
                    // The "R4.earth.lvl_1" flag makes this analytics event fire at most once per
                    // save, even if the step were somehow entered again.
                    if (PlayerPrefs.GetInt("R4.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R4.earth.lvl_1");
                        PlayerPrefs.SetInt("R4.earth.lvl_1", 1);
                    }

                    // Step 0 doubles the price for the next step. For example, a stored price of
                    // 500 becomes 1000, and that 1000 is what the step 1 branch will compare
                    // against.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")) * 2;
                    PlayerPrefs.SetString("reputationPrice3", nextPrice.ToString());
                    // The label is formatted with Calculations regardless of length, unlike the
                    // score label above, which switches formatter by digit count.
                    reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));
                    // Because the benefit was just set to "2K", the Contains("Completed") tests in
                    // the chain below are false in this step. Each branch therefore writes the
                    // plain text, with a bonus suffix chosen by "bongBarValue0".
                    PlayerPrefs.SetString("reputationBenifit3", "2K");

                    //Level 4
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // Each "bongBarValue0" branch shares the same pattern. A benefit
                        // containing "Completed" switches the label to the localized
                        // "Missions/completed" term and hides the per-click label; any other text
                        // is shown with the level's bonus suffix.
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            // With "bongBarValue0" at 4, "2K" is shown as "2K + 20 %". Values 3, 2
                            // and 1 give 15, 10 and 5 percent.
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 %";
                        }
                    }

                    //Level 3
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 %";
                        }
                    }

                    //Level 2
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 %";
                        }
                    }

                    //Level 1
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
                        }


                    }


                    // Hides indices 0 through 28, so reputationTransperntBox must hold at least 29
                    // entries or this loop throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // After the loop, only box 3 is visible. Steps 0 and 1 both keep the highlight
                    // on slot 3.
                    reputationTransperntBox[3].gameObject.SetActive(true);
                    // The saved value is copied into the tatalreput field so in-memory code and
                    // PlayerPrefs agree. Step 0 sets 1000, step 1 sets 2000 and step 2 sets 5000.
                    PlayerPrefs.SetString("tatalreput", "1000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The step counter is advanced only after the price, level and benefit have
                    // been saved. The next click therefore reads the doubled price and enters the
                    // step 1 branch.
                    PlayerPrefs.SetInt("InternClick", 1);
                    // These refreshes run after all prefs for this step are written, so they see
                    // the new level, price and benefit.
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                }
                else
                {
                    // The player cannot afford the price. Nothing is deducted or saved, and
                    // "InternClick" stays at 0, so the same step is retried on the next click.
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("InternClick") == 1)
            {
                // Step 1 follows the same deduct, save and refresh sequence as step 0. Only the
                // level, price formula, benefit text and reputation total differ.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
                {

                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel3", "2");
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");
                    // This uses its own flag key, so the level 2 analytics event also fires at
                    // most once, independently of the level 1 event.
                    if (PlayerPrefs.GetInt("R4.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R4.earth.lvl_2");
                        PlayerPrefs.SetInt("R4.earth.lvl_2", 1);
                    }

                    // Step 1 raises the price by a factor of 2.5, using integer arithmetic:
                    // multiply by 25, then divide by 10. For example, 1000 becomes 25000 and then
                    // 2500. An odd price such as 333 gives 8325 and then 832, because
                    // BigInteger.Divide truncates the remainder.
                    BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")), BigInteger.Parse("25"));
                    BigInteger mynumberr = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice3", mynumberr.ToString());
                    reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));
                    // "5K" contains no "Completed", so the chain below again takes the
                    // non-completed text with the bonus suffix.
                    PlayerPrefs.SetString("reputationBenifit3", "5K");

                    //Level 4
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 %";
                        }
                    }

                    //Level 3
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 %";
                        }
                    }

                    //Level 2
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 %";
                        }
                    }

                    //Level 1
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
                        }


                    }
                    // Same hide-all-then-show pass as in step 0, again limited to the first 29
                    // boxes.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[3].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "2000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // After this, the next click enters the final step 2 branch and pays the 2.5x
                    // price computed above.
                    PlayerPrefs.SetInt("InternClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                    // The "completed6" flag makes this mission bookkeeping happen once per save.
                    // It still runs only after the three refresh calls above, which therefore see
                    // "completedmission3task1" as it was before this purchase.
                    if (PlayerPrefs.GetInt("completed6") == 0)
                    {
                        // The task is recorded as done whether or not the popup below is shown.
                        PlayerPrefs.SetInt("completedmission3task1", 1);
                        // The popup appears only when "completedmission2" is 1 and the
                        // "missionNexttimerbuffer" pref is zero or negative. Otherwise the task is
                        // saved silently.
                        if (PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission3task1";
                            // Passes 3 seconds to the missionPopupClose coroutine. The coroutine
                            // is started on this MonoBehaviour, so it only runs while this
                            // component is active.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // Set after the popup decision, so a purchase made while the popup
                        // conditions fail still marks the task as handled and never retries it.
                        PlayerPrefs.SetInt("completed6", 1);
                    }
                }
                else
                {
                    // The player cannot afford the price. No prefs change, so the player stays at
                    // step 1.
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("InternClick") == 2)
            {
                // Step 2, the final purchase. It completes slot 3 and unlocks slot 4 in one click.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
                {

                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 3 is the last level this method writes for slot 3.
                    PlayerPrefs.SetString("reputationLevel3", "3");
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");
                    if (PlayerPrefs.GetInt("R4.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R4.earth.lvl_3");
                        PlayerPrefs.SetInt("R4.earth.lvl_3", 1);
                    }
                    // The price becomes "-", which BigInteger.Parse cannot read. This works
                    // because "InternClick" becomes 3 below, so none of this method's branches
                    // parses "reputationPrice3" again.
                    PlayerPrefs.SetString("reputationPrice3", "-");
                    reputationPrice[3].text = PlayerPrefs.GetString("reputationPrice3");
                    // From here on, every Contains("Completed") test for slot 3 is true. Whatever
                    // "bongBarValue0" holds, label 3 therefore switches to the localized completed
                    // term and its per-click label is hidden.
                    PlayerPrefs.SetString("reputationBenifit3", "Completed");


                    //Level 4
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 %";
                        }
                    }

                    //Level 3
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 %";
                        }
                    }

                    //Level 2
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 %";
                        }
                    }

                    //Level 1
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[3].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
                        }


                    }

                    // The highlight moves from box 3 to box 4, pointing at the slot unlocked
                    // below.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[4].gameObject.SetActive(true);
                    // This sets the reputation total to 5000, the value for a finished slot 3.
                    PlayerPrefs.SetString("tatalreput", "5000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Setting the step to 3 ends the sequence. No branch handles 3, so later
                    // clicks return without changes.
                    PlayerPrefs.SetInt("InternClick", 3);
                    // Unlocks slot 4 in PlayerPrefs. The two label refreshes right after this line
                    // are the first to run with "reputationlock4" set, but they run before slot
                    // 4's level, price and benefit are written.
                    PlayerPrefs.SetInt("reputationlock4", 1);
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();


                    // Slot 4 starts at level 0 and shows it in label 4.
                    PlayerPrefs.SetString("reputationLevel4", "0");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");


                    // The stored price of slot 4 is parsed and saved back unchanged in canonical
                    // decimal form. This requires "reputationPrice4" to already hold a number, or
                    // Parse throws. The re-saved value is then formatted for label 4.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    PlayerPrefs.SetString("reputationPrice4", nextPrice.ToString());
                    reputationPrice[4].text = Calculations(PlayerPrefs.GetString("reputationPrice4"));
                    // Slot 4's starting benefit is "10K". The chain below shows it with the same
                    // "bongBarValue0" suffixes, for example "10K + 20 %" at value 4.
                    PlayerPrefs.SetString("reputationBenifit4", "10K");

                    //Level 4
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The same completed-or-suffix pattern as slot 3, applied to index 4.
                        // Since "10K" was just written, the non-completed text is what gets shown.
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 %";
                        }
                    }

                    //Level 3
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 %";
                        }
                    }

                    //Level 2
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 %";
                        }
                    }

                    //Level 1
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
                        }


                    }

                    // Removes slot 4's lock overlay and shows its benefit label, so the slot
                    // becomes visible only after its level, price and benefit are filled in.
                    reputationLock[4].gameObject.SetActive(false);
                    reputationBenifit[4].gameObject.SetActive(true);
                    // Called last in this step, after slot 4 is fully set up, so it sees both the
                    // completed slot 3 and the new slot 4 state.
                    commonReputation();
                }
                else
                {
                    // The player cannot afford the final price. Slot 3 stays at level 2, slot 4
                    // stays locked, and "InternClick" remains 2.
                    storePopUp.SetActive(true);
                }
            }

        }
    }
}
