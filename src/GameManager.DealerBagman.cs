/*
 * Handles a purchase click on reputation slot 9, stepping it through three paid levels whose
 * progress is kept in PlayerPrefs under BagmanClick (0, 1, 2, then 3). Each affordable click takes
 * the slot's current price out of both gamescore and eventscore. It then redraws the cash label,
 * records the new level, sends a one-time analytics event, rewrites the price and benefit text,
 * and refreshes shared labels through commonReputation and the commonlabel helpers. When cash
 * falls short, the store popup opens instead and nothing is saved. The third purchase marks slot 9
 * as finished, unlocks slot 10, sets up its level, price and benefit display, and may show a
 * mission popup.
 */
using System;
using System.Linq;
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Nothing happens unless slot 9 is unlocked. Inside, the stored BagmanClick value picks one
    /// branch. Once it reaches 3 no branch matches, so later clicks do nothing. All amounts are
    /// decimal strings read with BigInteger.Parse, so a missing or non-numeric gamescore,
    /// eventscore or reputationPrice9 throws rather than being treated as zero.
    /// </summary>
    public void BagmanClick()
    {
        // GetInt returns 0 for a missing key, so the slot stays inert until something stores 1
        // under reputationlock9.
        if (PlayerPrefs.GetInt("reputationlock9") == 1)
        {
            // BagmanClick 0 means no level has been bought yet; this branch buys level 1.
            if (PlayerPrefs.GetInt("BagmanClick") == 0)
            {
                // The purchase goes ahead when cash equals the price exactly, leaving gamescore at
                // zero; for example 500 cash against a 500 price passes.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    // commonCashMission runs while gamescore still holds the balance from before
                    // this purchase.
                    commonCashMission();
                    // The new balance is kept in the mynumber field and written back to
                    // PlayerPrefs; the score label below reads the stored string, so this write
                    // has to come first.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // eventscore gets the same deduction but has no affordability check of its
                    // own; the result is held in mynumberEvent.
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    // Balances of up to six characters go through CalculationBelow and longer ones
                    // through Calculations; 999999 uses the first, 1000000 the second.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string and copied straight into the slot-9 level
                    // label.
                    PlayerPrefs.SetString("reputationLevel9", "1");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    // The flag stored under the same key as the event name limits this analytics
                    // event to a single send.
                    if (PlayerPrefs.GetInt("R10.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R10.earth.lvl_1");
                        PlayerPrefs.SetInt("R10.earth.lvl_1", 1);
                    }
                    // The level-2 price is double the current one, read back from PlayerPrefs
                    // rather than a cached value; for example 1000 becomes 2000.
                    BigInteger newprice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * 2;
                    PlayerPrefs.SetString("reputationPrice9", newprice.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
                    // Each level writes a fixed benefit string. Because this one has no
                    // "Completed" in it, the chain below always takes the plain-text path, and
                    // only bongBarValue0 decides the suffix.
                    PlayerPrefs.SetString("reputationBenifit9", "2B");
                   
                    // bongBarValue0 values 4, 3, 2 and 1 append 20, 15, 10 and 5 percent to the
                    // benefit text. Any other value, including the 0 a missing key yields, shows
                    // the text alone.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // A "Completed" benefit switches the label to the localized completed term
                        // and hides the per-click label instead of showing a percentage.
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[9].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[9].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[9].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[9].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                    {
                        reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[9].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                    }
                    // The first 29 highlight boxes are all hidden, so the array must hold at least
                    // 29 entries; then only the slot just bought is shown again.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    // tatalreput is set to a fixed value for this level rather than added to. The
                    // field is then reloaded from the stored string so both agree.
                    PlayerPrefs.SetString("tatalreput", "1000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Advancing BagmanClick to 1 sends the next click to the level-2 branch.
                    PlayerPrefs.SetInt("BagmanClick", 1);
                    // The shared refreshers run after the new state is saved, so any PlayerPrefs
                    // values they read already reflect this purchase.
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    // A short balance only opens the store popup; no PlayerPrefs value changes.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("BagmanClick") == 1)
            {
                // Level 2 repeats the level-1 flow with its own level string, analytics key, price
                // rule, benefit text and tatalreput value.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel9", "2");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    if (PlayerPrefs.GetInt("R10.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R10.earth.lvl_2");
                        PlayerPrefs.SetInt("R10.earth.lvl_2", 1);
                    }
                    // The level-3 price is 2.5 times the current one, computed in integer
                    // arithmetic by multiplying by 25 and then dividing by 10.
                    BigInteger PlayerValueMultiply = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), BigInteger.Parse("25"));
                    // BigInteger.Divide truncates, so 2000 becomes 5000 exactly but 3 becomes 7
                    // rather than 7.5.
                    BigInteger playerValueChanges = BigInteger.Divide(PlayerValueMultiply, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice9", playerValueChanges.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
                    // As at level 1, the benefit string just written has no "Completed", so the
                    // chain below only chooses the percentage suffix.
                    PlayerPrefs.SetString("reputationBenifit9", "5B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[9].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[9].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[9].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[9].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                    {
                        reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[9].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                    }
                    // Slot 9 stays highlighted after level 2, since it still has a level left to
                    // buy.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "2000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // State 2 sends the next click to the final branch.
                    PlayerPrefs.SetInt("BagmanClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("BagmanClick") == 2)
            {
                // The final purchase charges the level-3 price set by the level-2 branch, then
                // retires slot 9 and opens slot 10.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel9", "3");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    if (PlayerPrefs.GetInt("R10.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R10.earth.lvl_3");
                        PlayerPrefs.SetInt("R10.earth.lvl_3", 1);
                    }
                    // The price becomes "-" and is shown as is. It is not parsed again here,
                    // because BagmanClick becomes 3 and no branch handles that value.
                    PlayerPrefs.SetString("reputationPrice9", "-");
                    reputationPrice[9].text = PlayerPrefs.GetString("reputationPrice9");
                    // With the benefit set to "Completed", every path of the chain below applies
                    // the completed term and hides the per-click label, whatever bongBarValue0
                    // holds.
                    PlayerPrefs.SetString("reputationBenifit9", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[9].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[9].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[9].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[9].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                    {
                        reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[9].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to slot 10, the next slot to buy.
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    // tatalreput takes its last fixed value for this slot.
                    PlayerPrefs.SetString("tatalreput", "5000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("BagmanClick", 3);
                    // Setting reputationlock10 to 1 unlocks slot 10, just as reputationlock9 gates
                    // this method at the top.
                    PlayerPrefs.SetInt("reputationlock10", 1);

                    //common label calling
                    commonlabelterrotriesvalues();
                    // In this branch the label refreshers run before commonReputation, which is
                    // held back until slot 10 has been set up at the end.
                    commonlabelreputationMissionvalues();
                    //displaying mission
                    if (PlayerPrefs.GetInt("completed32") == 0)
                    {
                        // The completed32 flag makes this mission step run once.
                        // completedmission11task3 is set even when no popup appears.
                        PlayerPrefs.SetInt("completedmission11task3", 1);
                        // The popup shows only if mission 10 is marked done and
                        // missionNexttimerbuffer is zero or less; 0 is also what a missing key
                        // yields.
                        if (PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            //show mission
                            missionPopup.SetActive(true);
                            missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/mission11task3";
                            // missionPopupClose is started as a coroutine with 3f, so this method
                            // returns without waiting for it.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed32", 1);
                    }
                    // Slot 10 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel10", "0");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");

                    // The slot-10 price is parsed and written back unchanged, so reputationPrice10
                    // must already hold a numeric string; a missing key gives an empty string and
                    // Parse throws here.
                    BigInteger newprice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("reputationPrice10", newprice.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
                    // Slot 10 gets its starting benefit text, and the chain below adds the
                    // bongBarValue0 suffix to it the same way as for slot 9.
                    PlayerPrefs.SetString("reputationBenifit10", "10B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[10].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[10].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[10].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[10].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                    {
                        reputationBenifit[10].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[10].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                    }
                    // Hiding the lock and showing the benefit label makes slot 10 appear as a slot
                    // that can be bought.
                    reputationLock[10].gameObject.SetActive(false);
                    reputationBenifit[10].gameObject.SetActive(true);
                    // commonReputation comes last here so it runs after slot 10's level, price and
                    // benefit have been stored.
                    commonReputation();
                }
                else
                {
                    // Without enough cash for the final level, the store popup opens and slot 10
                    // stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
