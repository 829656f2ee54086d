/*
 * Buys reputation slot 21 one tier at a time across three tiers, keeping all progress in
 * PlayerPrefs. Each purchase compares the stored cash string with the slot's stored price and
 * deducts the price from both gamescore and eventscore as BigInteger values. It then refreshes the
 * cash label, raises the level and price, and rewrites the benefit label with a suffix chosen by
 * bongBarValue0. The ProfessionalClick key (0, 1, 2) selects the tier and is advanced after each
 * purchase, so repeated clicks walk the tiers in order. The final tier also unlocks slot 22 and
 * sets up its level, price and benefit labels.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Analytics;
using I2.Loc;
using System.Numerics;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Runs only when slot 21 is unlocked, and does nothing once ProfessionalClick has reached 3 or
	/// any value outside 0 to 2. When cash is short it shows the store popup instead of buying. All
	/// amounts are stored as decimal strings, so any stored price or score that BigInteger.Parse
	/// cannot read throws FormatException.
	/// </summary>
	public void ProfessionalClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a slot that was never unlocked fails
        // this check and the click is ignored.
        if (PlayerPrefs.GetInt("reputationlock21") == 1)
        {
            // Tier 0 purchase. ProfessionalClick also reads 0 when the key has never been written,
            // so a fresh save starts here.
            if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
            {
                // The comparison uses BigInteger, so scores far beyond long range still compare
                // exactly. An equal amount is enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {
                    // commonCashMission runs before the deduction, so it sees the cash balance as
                    // it was before this purchase.
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // eventscore is reduced by the same price with no separate comparison, so its
                    // result depends only on its own stored value.
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    // Picks the formatter by the length of the stored string: six characters or
                    // fewer go through CalculationBelow, longer ones through Calculations. For
                    // example, "950000" uses CalculationBelow and "1250000" uses Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string and shown verbatim in the slot's level
                    // label.
                    PlayerPrefs.SetString("reputationLevel21", "1");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");

                    // The R22.earth.lvl_1 flag limits this analytics event to one send while the
                    // flag stays set.
                    if (PlayerPrefs.GetInt("R22.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R22.earth.lvl_1");
                        PlayerPrefs.SetInt("R22.earth.lvl_1", 1);

                    }
                    // The next tier's price is double the one just paid, e.g. 400 becomes 800.
                    BigInteger rep1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * 2;
                    PlayerPrefs.SetString("reputationPrice21", rep1.ToString());
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));
                    // The benefit text is saved before the label branches below, so they read this
                    // new value. "2AC" contains no "Completed", so the non-completed path applies
                    // here.
                    PlayerPrefs.SetString("reputationBenifit21", "2AC");
                    // bongBarValue0 picks the suffix: 4 adds " + 20 %", 3 adds " + 15 %", 2 adds "
                    // + 10 %", 1 adds " + 5 %", and any other value shows the benefit text alone.
                    // Each branch first checks for "Completed"; if found, it switches the label to
                    // the localized completed term and hides the per-click label.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            // Setting the I2 Localize Term makes that component fill the label
                            // from the localization table instead of from the stored string.
                            reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 %";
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
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 %";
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
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 %";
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
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 %";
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
                    
                    // Hides indices 0 to 28 of reputationTransperntBox, so the array must hold at
                    // least 29 entries, then re-shows only slot 21's box.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[21].gameObject.SetActive(true);
                    // The tier's fixed total is saved first and then read back into the tatalreput
                    // field, so the field and PlayerPrefs hold the same value.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The tier key advances before the refresh calls, so those calls and any later
                    // click see tier 1.
                    PlayerPrefs.SetInt("ProfessionalClick", 1);
                    // commonReputation and the two label refreshes run after all slot 21 keys are
                    // saved, so they read the updated values.
                    commonReputation();


                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                    // completed91 guards this mission step so it runs once.
                    // completedmission31task2 is marked done whether or not the popup appears.
                    if (PlayerPrefs.GetInt("completed91") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission31task2", 1);

                        if (PlayerPrefs.GetInt("completedmission30") == 1)
                        {
                            // The popup appears only when mission 30 is complete and
                            // missionNexttimerbuffer is zero or less. Otherwise the task is still
                            // recorded, with no popup.
                            if (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionPopup.SetActive(true);
                                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission31task2";
                                // The popup is shown and its label term set before the coroutine
                                // is started with argument 3.
                                StartCoroutine(missionPopupClose(3));
                            }
                        }

                        // Marks the step as done, so later passes through this block skip it.
                        PlayerPrefs.SetInt("completed91", 1);
                    }


                }
                else
                {
                    // When cash is below the price, nothing is deducted or saved and only the
                    // store popup opens.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
            {
                // The tier 1 purchase repeats the tier 0 steps with the second tier's values and
                // has no mission step.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel21", "2");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");

                    if (PlayerPrefs.GetInt("R22.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R22.earth.lvl_2");
                        PlayerPrefs.SetInt("R22.earth.lvl_2", 1);

                    }
                    // The price grows 2.5 times using integer math: multiply by 25, then divide by
                    // 10, which truncates. For example, 800 becomes 2000, and 3 becomes 75 / 10 =
                    // 7.
                    BigInteger percetage = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), BigInteger.Parse("25"));
                    BigInteger total = BigInteger.Divide(percetage, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice21", total.ToString());
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));
                    // "5AC" also lacks "Completed", so the percentage suffix branches apply.
                    PlayerPrefs.SetString("reputationBenifit21", "5AC");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 %";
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
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 %";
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
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 %";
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
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 %";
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
                            // With bongBarValue0 outside 1 to 4, the label shows "5AC" with no
                            // suffix.
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");
                        }
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[21].gameObject.SetActive(true);
                    // tatalreput moves to the second tier's fixed value and is copied into the
                    // field as before.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The tier key advances to 2, so the next click reaches the final tier.
                    PlayerPrefs.SetInt("ProfessionalClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
            {
                // Final tier purchase: besides paying for and levelling slot 21, it retires that
                // slot and opens slot 22.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel21", "3");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");

                    if (PlayerPrefs.GetInt("R22.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R22.earth.lvl_3");
                        PlayerPrefs.SetInt("R22.earth.lvl_3", 1);

                    }
                    // The price becomes "-" and is shown as-is rather than through Calculations.
                    // Since ProfessionalClick becomes 3 below, this method never parses that value
                    // again.
                    PlayerPrefs.SetString("reputationPrice21", "-");
                    reputationPrice[21].text = PlayerPrefs.GetString("reputationPrice21");
                    // With the benefit set to "Completed", every branch below takes the completed
                    // path. The label then shows the localized completed term and the per-click
                    // label is hidden, whatever bongBarValue0 holds.
                    PlayerPrefs.SetString("reputationBenifit21", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 %";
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
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 %";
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
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 %";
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
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 %";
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
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // After all boxes are hidden, slot 22's box is shown instead of slot 21's,
                    // moving the highlight to the newly unlocked slot.
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // The third tier's fixed total is saved and copied into tatalreput.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("ProfessionalClick", 3);
                    // Setting reputationlock22 to 1 records slot 22 as unlocked in saved state.
                    PlayerPrefs.SetInt("reputationlock22", 1);
                    // In this tier the two label refreshes run before slot 22's level, price and
                    // benefit are written, while commonReputation runs only at the end, after
                    // them.
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                    // Slot 22 starts at level "0".
                    PlayerPrefs.SetString("reputationLevel22", "0");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");
                    // Slot 22's stored price is parsed and formatted with Calculations for its
                    // price label. The parse throws FormatException if that key does not hold a
                    // decimal number.
                    BigInteger percetageValue= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("reputationPrice22", percetageValue.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));
                    // Initial benefit for slot 22. It contains no "Completed", so its suffix
                    // follows bongBarValue0 exactly as it does for slot 21.
                    PlayerPrefs.SetString("reputationBenifit22", "10AC");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            // With bongBarValue0 outside 1 to 4, slot 22 shows "10AC" with no
                            // suffix.
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");
                        }
                    }
                    // Hides slot 22's lock overlay and shows its benefit label, so the newly
                    // unlocked slot appears on screen.
                    reputationLock[22].gameObject.SetActive(false);
                    reputationBenifit[22].gameObject.SetActive(true);
                    // commonReputation runs last here, after slot 22's keys are saved, so it reads
                    // the unlocked slot's state.
                    commonReputation();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
