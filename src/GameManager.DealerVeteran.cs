/*
 * Sells the three levels of reputation slot 18 as a step-by-step purchase whose progress is stored
 * only in PlayerPrefs, with the "VeteranClick" key serving as the stage counter (0, 1, 2, then 3
 * when finished). Each stage compares the saved cash with the slot's saved price and deducts the
 * price from both cash totals. It then refreshes the score, level, price and benefit labels,
 * highlights a single slot box and calls the shared refresh methods. The last stage closes slot
 * 18, unlocks slot 19, may report a mission task, and fills in slot 19's labels. When cash is
 * short, the store pop-up opens and nothing is saved.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Runs one purchase step per call, so reaching the final level takes three successful calls.
    /// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save starts at stage 0. A missing
    /// key also reads as locked, so the method does nothing until reputationlock18 holds 1. Once
    /// VeteranClick is 3, or any value outside 0 to 2, no branch matches and the call has no
    /// effect.
    /// </summary>
    public void VeteranClick()
    {
        if (PlayerPrefs.GetInt("reputationlock18") == 1)
        {
            if (PlayerPrefs.GetInt("VeteranClick") == 0)
            {
                // Amounts are kept as decimal strings and parsed as BigInteger, so they are not
                // limited to 64-bit range. BigInteger.Parse throws a FormatException on an empty
                // or non-numeric string, so both keys must already hold numbers. Equality passes:
                // with gamescore 500 and price 500 the purchase goes through and leaves 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    // commonCashMission runs before the deduction below, so if it reads gamescore
                    // it sees the balance from before this purchase.
                    commonCashMission();

                    // The new balance is kept in the mynumber field and also written back to
                    // PlayerPrefs. The label code below formats the saved string, not the field.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // eventscore is reduced by the same price, but only gamescore was compared
                    // with the price above.
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());


                    // Short and long balances use different formatters. For example, "999999" has
                    // six characters and goes to CalculationBelow, while "1000000" has seven and
                    // goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as text, and the label copies the saved value directly.
                    PlayerPrefs.SetString("reputationLevel18", "1");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
                    // The R19.earth.lvl_1 flag limits this analytics event to one send per save.
                    // The flag is set only after the event is sent.
                    if(PlayerPrefs.GetInt("R19.earth.lvl_1") == 0)
                    {
                        
                            Analytics.CustomEvent("R19.earth.lvl_1");
                        
                        PlayerPrefs.SetInt("R19.earth.lvl_1",1);
                    }
                    // The next level costs twice this one: a price of 1000 becomes 2000. The new
                    // price is saved first, and the label is then formatted from the saved string.
                    BigInteger reputationPrice1 = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"))) * 2;
                    PlayerPrefs.SetString("reputationPrice18", reputationPrice1.ToString());
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));
                    // Because the benefit was just set to "2AB", every Contains("Completed") check
                    // below takes its else branch in this stage. For example, with bongBarValue0 =
                    // 3 the label reads "2AB + 15 %".
                    PlayerPrefs.SetString("reputationBenifit18", "2AB");
                    // bongBarValue0 chooses the bonus suffix: 4 adds " + 20 %", 3 adds " + 15 %",
                    // 2 adds " + 10 %" and 1 adds " + 5 %". Any other value, including 0 from a
                    // missing key, shows the bare benefit.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            // The completed path changes the I2 Localize term, so the localization
                            // system supplies the label text instead of the raw benefit string. It
                            // also hides the per-click benefit object.
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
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
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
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
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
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
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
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
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(false);
                        }else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                        }
                    }
                    // Boxes 0 to 28 are all hidden first, so only the box activated next stays
                    // visible. reputationTransperntBox needs at least 29 entries, or this loop
                    // throws an IndexOutOfRangeException.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[18].gameObject.SetActive(true);


                    // tatalreput is overwritten with a fixed value for this level rather than
                    // added to. The field is then reloaded from PlayerPrefs, so both hold the same
                    // string.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The stage counter advances only after every save above and before the shared
                    // refresh calls, so those calls see stage 1.
                    PlayerPrefs.SetInt("VeteranClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                }
                else
                {
                    // Cash is short, so nothing is deducted or saved. The counter stays at 0, and
                    // the next click retries the same level at the same price.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("VeteranClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    // Stage 1 repeats the stage 0 sequence; only the level text, price growth,
                    // benefit string, tatalreput constant and next counter value differ.
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // As in stage 0, eventscore drops by the price that was just checked against
                    // gamescore.
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 2 is written before the price update, so the label change does not
                    // depend on the price arithmetic below.
                    PlayerPrefs.SetString("reputationLevel18", "2");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
                    // This level has its own flag, so each of the three level events can be sent
                    // once, independently of the others.
                    if (PlayerPrefs.GetInt("R19.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_2");
                        PlayerPrefs.SetInt("R19.earth.lvl_2", 1);
                    }
                    // The price grows by a factor of 2.5: it is multiplied by 25, then
                    // integer-divided by 10, which truncates. For example, 2000 becomes 5000,
                    // while 1001 becomes 25025 / 10 = 2502.
                    BigInteger reputationPrice2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")), BigInteger.Parse("25"));
                    BigInteger x = BigInteger.Divide(reputationPrice2, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice18", x.ToString());
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));
                    // Because "5AB" is saved here, the non-completed branches run. For example,
                    // bongBarValue0 = 4 gives "5AB + 20 %".
                    PlayerPrefs.SetString("reputationBenifit18", "5AB");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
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
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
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
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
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
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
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
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                        }
                    }
                    // Same reset as stage 0: every box is hidden, then box 18 is shown again
                    // because slot 18 still has a level left.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[18].gameObject.SetActive(true);

                    // The stage 1 constant replaces the stage 0 value outright; nothing
                    // accumulates between stages.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter moves to 2 before the refresh calls, so they see the state after
                    // level 2.
                    PlayerPrefs.SetInt("VeteranClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                }
                else
                {
                    // Cash is short, so the counter stays at 1 and the price is unchanged for the
                    // next attempt.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("VeteranClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    // The final stage deducts cash and updates labels the same way, then also
                    // switches the player over to slot 19.
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 3 is the last level of slot 18. No later branch in this method writes
                    // reputationLevel18 again.
                    PlayerPrefs.SetString("reputationLevel18", "3");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
                    if (PlayerPrefs.GetInt("R19.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_3");
                        PlayerPrefs.SetInt("R19.earth.lvl_3", 1);
                    }
                    // The price becomes the placeholder "-", which BigInteger.Parse cannot read.
                    // This holds only because VeteranClick moves to 3 below, so no branch parses
                    // reputationPrice18 again. If the counter were set back to a lower stage
                    // without a numeric price, the comparison would throw a FormatException.
                    PlayerPrefs.SetString("reputationPrice18", "-");
                    reputationPrice[18].text = PlayerPrefs.GetString("reputationPrice18");
                    // Because the benefit was just set to "Completed", every bongBarValue0 branch
                    // below takes its completed path. Each one swaps in the localized completed
                    // term and hides the per-click object.
                    PlayerPrefs.SetString("reputationBenifit18", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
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
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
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
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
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
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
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
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                        }
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Unlike the earlier stages, the highlight moves to box 19, the slot unlocked
                    // in this step.
                    reputationTransperntBox[19].gameObject.SetActive(true);

                    // This is the third fixed tatalreput constant; like the others, it replaces
                    // the stored value.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Setting the counter to 3 ends the sequence for slot 18. Setting
                    // reputationlock19 to 1 unlocks slot 19, matching the reputationlock18 check
                    // at the top of this method.
                    PlayerPrefs.SetInt("VeteranClick", 3);
                    PlayerPrefs.SetInt("reputationlock19", 1);
                    
                    // In this stage commonReputation is not called here but at the end of the
                    // branch, after slot 19's level, price and benefit are saved and its lock is
                    // hidden.
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                    // completed80 ensures this mission block runs at most once per save.
                    // completedmission27task3 is set whenever the block runs. The pop-up appears
                    // only when completedmission26 is 1 and missionNexttimerbuffer is 0 or less,
                    // and the missionPopupClose(3) coroutine is started alongside it.
                    if (PlayerPrefs.GetInt("completed80") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission27task3", 1);
                        if (PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/mission27task3";
                            StartCoroutine(missionPopupClose(3));
                        }
                        PlayerPrefs.SetInt("completed80", 1);
                    }
                    // Slot 19 starts at level 0, and its label is refreshed from the saved value.
                    PlayerPrefs.SetString("reputationLevel19", "0");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");
                    // Parsing and rewriting reputationPrice19 keeps its value but stores it in
                    // BigInteger's canonical form; for example, "0500" is saved as "500". The key
                    // must already hold a number, or Parse throws.
                    BigInteger reputationPrice2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    

                    PlayerPrefs.SetString("reputationPrice19", reputationPrice2 .ToString());
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));
                    // Slot 19's first benefit is "10AB". With bongBarValue0 = 2, the else path
                    // below shows "10AB + 10 %".
                    PlayerPrefs.SetString("reputationBenifit19", "10AB");
                    // The same suffix rules as slot 18 apply here, using index 19 for the labels
                    // and the per-click object.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);

                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);
                        }else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
                        }
                    }
                    // Hiding slot 19's lock and showing its benefit label makes the new slot
                    // visible before commonReputation runs.
                    reputationLock[19].gameObject.SetActive(false);
                    reputationBenifit[19].gameObject.SetActive(true);
                    commonReputation();

                }
                else
                {
                    // Cash is short, so the counter stays at 2, slot 18 keeps its price and slot
                    // 19 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

}
