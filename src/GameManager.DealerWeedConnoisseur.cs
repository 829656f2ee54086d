/*
 * WeedConnoisseurClick sells three paid levels of reputation slot 19 and then unlocks slot 20,
 * keeping all of its state in PlayerPrefs string and int keys instead of fields. On each click, if
 * the slot is unlocked and the stored cash in gamescore covers reputationPrice19, it subtracts
 * that price from gamescore and eventscore and refreshes the cash label. It then raises the stored
 * level, sends a one-time analytics event, rescales the price and writes a benefit text whose
 * suffix depends on bongBarValue0. It also highlights one transparent box, writes a fixed
 * tatalreput value, advances the WeedConnoisseurClick counter and calls the shared common* refresh
 * helpers. The third purchase marks slot 19 as completed and sets up slot 20's level, price,
 * benefit and lock overlay. When cash is short, only storePopUp is shown.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.UI;
using UnityEngine.Analytics;
using I2.Loc;
using GameAnalyticsSDK;
using System;
using SimpleSQL;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Works as a state machine keyed by the WeedConnoisseurClick counter: 0 buys level 1, 1 buys
    /// level 2, and 2 buys level 3 and unlocks slot 20. At 3, or any other value, a click does
    /// nothing, and nothing happens at all while reputationlock19 is not 1.
    /// </summary>
    public void WeedConnoisseurClick()
    {

        // PlayerPrefs.GetInt returns 0 for a key that was never written, so a slot whose lock flag
        // was never set counts as locked here.
        if (PlayerPrefs.GetInt("reputationlock19") == 1)
        {
            // A missing counter also reads as 0, so the first click ever lands in this level-1
            // branch.
            if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
            {
                // Cash and price are kept as decimal strings and parsed as BigInteger on every
                // read; BigInteger.Parse throws if either stored string is not a number, and that
                // happens before anything is written.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
                {
                    // commonCashMission runs before any stored value in this branch is changed.
                    commonCashMission();
                    // Example: gamescore "1500" and reputationPrice19 "1000" leave "500" stored
                    // back as the new gamescore.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // eventscore is reduced by the same price, but only gamescore was compared
                    // with the price above.
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as a string and copied into label index 19, so the label
                    // always shows the persisted value.
                    PlayerPrefs.SetString("reputationLevel19", "1");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");
                    // The flag key equals the event name and is set to 1 right after sending, so
                    // each level's event is sent at most once per set of saved prefs, even if the
                    // level is bought again after a reset of the counter.
                    if (PlayerPrefs.GetInt("R20.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R20.earth.lvl_1");
                        PlayerPrefs.SetInt("R20.earth.lvl_1", 1);
                    }
                    // After level 1 the price doubles, e.g. 1000 becomes 2000.
                    BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")) * 2;
                    PlayerPrefs.SetString("reputationPrice19", benifit.ToString());
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));

                    // The benefit text is stored first and the chain below reads it back from
                    // PlayerPrefs rather than using the literal.
                    PlayerPrefs.SetString("reputationBenifit19", "20AB");
                    // bongBarValue0 picks the suffix: 4 adds " + 20 %", 3 " + 15 %", 2 " + 10 %",
                    // 1 " + 5 %", and any other value shows the bare text. In every branch a text
                    // containing "Completed" switches to the localized completed term and hides
                    // the per-click label instead. Here "20AB" with bongBarValue0 at 3 shows "20AB
                    // + 15 %".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].gameObject.GetComponent<Localize>().Term = "Missions/completed";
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
                            reputationBenifit[19].gameObject.GetComponent<Localize>().Term = "Missions/completed";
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
                            reputationBenifit[19].gameObject.GetComponent<Localize>().Term = "Missions/completed";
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
                            reputationBenifit[19].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                    {
                        reputationBenifit[19].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[19].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
                    }

                    // Indices 0 to 28 are all hidden first so that exactly one box, index 19,
                    // stays visible; the array needs at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[19].gameObject.SetActive(true);

					// Added For reputation
					PlayerPrefs.SetString ("tatalreput", "10000000000000000000");
					// tatalreput is overwritten with a fixed value per level, 10^19 here, then
					// 2×10^19 at level 2 and 5×10^19 at level 3, and the field is reloaded from
					// the stored string so both agree.
					tatalreput = PlayerPrefs.GetString ("tatalreput");

                    // Advancing the counter to 1 makes the next click take the level-2 branch.
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 1);
                    // The shared refresh helpers run after the counter and slot values are
                    // written, so they see the new level.
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                    // completed56 is a one-time guard: the first level-1 purchase records
                    // completedmission19task3, and completed56 is set whether or not the popup was
                    // shown, so this path never shows it later.
                    if (PlayerPrefs.GetInt("completed56") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission19task3", 1);
                        // The popup appears only when mission 18 is recorded as completed and the
                        // missionNexttimerbuffer value is 0 or less.
                        if (PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission19task3";
                            // missionPopupClose is started as a coroutine with 3 to close the
                            // popup shown above.
                            StartCoroutine(missionPopupClose(3));
                        }
                        PlayerPrefs.SetInt("completed56", 1);
                    }

                }
                else
                {
                    // With too little cash no stored value changes; only the store popup opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
            {
                // Level-2 purchase, following the same order of steps as level 1 with different
                // amounts.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel19", "2");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");

                    if (PlayerPrefs.GetInt("R20.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R20.earth.lvl_2");
                        PlayerPrefs.SetInt("R20.earth.lvl_2", 1);
                    }

                    // The price is multiplied by 25 and divided by 10, i.e. scaled by 2.5 with
                    // BigInteger.Divide truncating: 2000 becomes 5000, while 2001 gives 50025 / 10
                    // = 5002.
                    BigInteger benifit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")), BigInteger.Parse("25"));
                    BigInteger final = BigInteger.Divide(benifit, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice19", final.ToString());
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));

                    // Level 2 shows the larger "50AB" benefit, passed through the same
                    // bonus-suffix chain.
                    PlayerPrefs.SetString("reputationBenifit19", "50AB");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].gameObject.GetComponent<Localize>().Term = "Missions/completed";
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
                            reputationBenifit[19].gameObject.GetComponent<Localize>().Term = "Missions/completed";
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
                            reputationBenifit[19].gameObject.GetComponent<Localize>().Term = "Missions/completed";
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
                            reputationBenifit[19].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                    {
                        reputationBenifit[19].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[19].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
                    }

                    // The highlight stays on box 19 after level 2, as after level 1.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[19].gameObject.SetActive(true);

					// Added For reputation
                    PlayerPrefs.SetString ("tatalreput", "20000000000000000000");
                    // Level 2 writes 2×10^19 to tatalreput and reloads the field from it.
                    tatalreput = PlayerPrefs.GetString ("tatalreput");

                    // Counter 2 routes the next click to the final purchase.
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();


                }
                else
                {
                    // Insufficient cash at level 2 again only opens the store popup.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
            {

                // Final purchase: completes slot 19 and unlocks slot 20 in the same click.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
                {

                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)

                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else

                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level 3 is the last level this method writes for slot 19.
                    PlayerPrefs.SetString("reputationLevel19", "3");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");

                    if (PlayerPrefs.GetInt("R20.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R20.earth.lvl_3");
                        PlayerPrefs.SetInt("R20.earth.lvl_3", 1);
                    }
                    // The price becomes the text "-", which is shown without formatting; because
                    // the counter becomes 3 below, no branch of this method parses it again.
                    PlayerPrefs.SetString("reputationPrice19", "-");
                    reputationPrice[19].text = PlayerPrefs.GetString("reputationPrice19");

                    // Storing "Completed" makes every branch of the following chain take the
                    // completed path, whatever bongBarValue0 holds.
                    PlayerPrefs.SetString("reputationBenifit19", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].gameObject.GetComponent<Localize>().Term = "Missions/completed";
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
                            reputationBenifit[19].gameObject.GetComponent<Localize>().Term = "Missions/completed";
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
                            reputationBenifit[19].gameObject.GetComponent<Localize>().Term = "Missions/completed";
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
                            reputationBenifit[19].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                    {
                        reputationBenifit[19].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[19].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves from box 19 to box 20, the newly unlocked slot.
                    reputationTransperntBox[20].gameObject.SetActive(true);

					// Added For reputation
					PlayerPrefs.SetString ("tatalreput", "50000000000000000000");
					// Level 3 writes 5×10^19 to tatalreput and reloads the field from it.
					tatalreput = PlayerPrefs.GetString ("tatalreput");

                    // Counter 3 matches none of the branches, so later clicks on this handler have
                    // no effect.
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 3);
                    // reputationlock20 is set to 1 here, the same kind of flag that gates slot 19
                    // at the top of this method.
                    PlayerPrefs.SetInt("reputationlock20", 1);

                    // In this branch the label helpers run before slot 20's values are written,
                    // and commonReputation runs last, after them.
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                    // Slot 20 starts at level "0", stored and mirrored to label index 20.
                    PlayerPrefs.SetString("reputationLevel20", "0");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");

                    // reputationPrice20 is parsed and written back unchanged in value, so it must
                    // already hold a number; the round trip only normalizes its text, e.g. "007"
                    // is stored as "7".
                    BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    PlayerPrefs.SetString("reputationPrice20", benifit.ToString());
                    reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));

                    // Slot 20 starts with the "100AB" benefit; it does not contain "Completed", so
                    // it receives the bonus suffix chosen by bongBarValue0.
                    PlayerPrefs.SetString("reputationBenifit20", "100AB");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 %";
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
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 %";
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
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 %";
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
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[20].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");
                    }



                    // The lock overlay for slot 20 is hidden and its benefit label shown, so the
                    // slot appears unlocked at once.
                    reputationLock[20].gameObject.SetActive(false);
                    reputationBenifit[20].gameObject.SetActive(true);
                    // commonReputation runs after slot 20's level, price and benefit are stored,
                    // so the refresh includes the new slot.
                    commonReputation();



                }
                else
                {
                    // Insufficient cash at the final level also only opens the store popup,
                    // leaving slot 20 locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

}
