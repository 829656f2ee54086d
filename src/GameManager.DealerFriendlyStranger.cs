/*
 * Sells reputation item 13 in three paid stages, and the last stage unlocks item 14. All state
 * lives in PlayerPrefs as strings or ints, and money is kept as decimal BigInteger text.
 * FriendlyStrangerClick acts only while reputationlock13 is 1, and it uses the stored
 * FriendlyStrangerClick counter (0, 1, 2) to pick the stage. Each stage checks that gamescore
 * covers reputationPrice13 and deducts the price from gamescore and eventscore. It then redraws
 * the score, level, price and benefit labels, sends a one-time analytics event, raises or retires
 * the price, advances the counter and calls the shared refresh methods of the partial GameManager
 * class. When the player cannot afford a stage, the store pop-up opens and nothing else changes.
 */
using UnityEngine;
using System;
using UnityEngine.Analytics;
using System.Linq;
using I2.Loc;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Click handler for item 13. The counter is read fresh from PlayerPrefs on every call, so
    /// repeated clicks walk the stages 0→1→2→3 as long as each one is affordable. At 3, or when
    /// reputationlock13 is not 1, the method does nothing.
    /// </summary>
    public void FriendlyStrangerClick()
    {
        // Gate on item 13's unlock flag. Stage three below sets the matching flag for item 14 in
        // the same way.
        if (PlayerPrefs.GetInt("reputationlock13") == 1)
        {
            // Stage one. A missing counter key reads as 0, because PlayerPrefs.GetInt returns 0
            // for absent keys, so a fresh save starts here.
            if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
            {
                // BigInteger keeps the comparison exact for prices beyond the range of long. Parse
                // throws if either stored string is not an integer, so both keys must hold plain
                // digits by this point.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
                {
                    // Runs once per successful purchase, before the price is deducted.
                    commonCashMission();
                    // The price is re-read from PlayerPrefs rather than cached. It is unchanged
                    // since the check above, so gamescore stays at or above zero; for example,
                    // 5000 - 2000 = 3000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The event score is reduced by the same price, so each purchase counts
                    // against both totals.
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    // Picks the formatter by string length. A score of up to six characters, such
                    // as "3000", goes through CalculationBelow; a longer one, such as "12500000",
                    // goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as text and copied straight to label index 13, which is
                    // this item's slot in every per-item UI array used here.
                    PlayerPrefs.SetString("reputationLevel13", "1");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
                    // The flag key doubles as the event name and is set right after sending, so
                    // the level-1 event is sent at most once per saved game.
                    if (PlayerPrefs.GetInt("R14.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R14.earth.lvl_1");
                        PlayerPrefs.SetInt("R14.earth.lvl_1", 1);
                    }
                    // Stage one doubles the next price; for example, 1000 becomes 2000.
                    BigInteger myNum_13_1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")) * 2;
                    PlayerPrefs.SetString("reputationPrice13", myNum_13_1.ToString());

                    reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
                    // The benefit is a fixed display string, not a number. The percentage suffix
                    // below is added only to the label, never to the stored value.
                    PlayerPrefs.SetString("reputationBenifit13", "20T");
                    // The label suffix depends on bongBarValue0: 4 adds " + 20 %", 3 adds " + 15
                    // %", 2 adds " + 10 %", 1 adds " + 5 %", and any other value adds nothing. The
                    // benefit was just set to "20T", so the Contains("Completed") test is false
                    // here and the suffixed text is shown.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");
                        }
                    }

                    // Hides all 29 highlight boxes (indices 0–28) so that only one stays visible
                    // afterwards. The array needs at least 29 entries or this loop throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Re-shows this item's box, so item 13 stays highlighted while it still has
                    // stages left.
                    reputationTransperntBox[13].gameObject.SetActive(true);

                    // Stores a fixed per-stage string and mirrors it into the tatalreput field.
                    // The value is overwritten, not added to, so the three stages set
                    // 10000000000000, 20000000000000 and 50000000000000 in turn.
                    PlayerPrefs.SetString("tatalreput", "10000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Advancing the counter is what sends the next click to stage two. It is
                    // written only after a successful purchase.
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 1);
                    // missions
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    // Not enough cash, so the store pop-up opens. No key is changed, so the next
                    // click retries the same stage.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
            {
                // Stage two repeats stage one's steps with a different price rule, level, benefit
                // and total.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
                {
                    // missions
                    commonCashMission();
                    // The same deduction as stage one, now using the doubled price.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level 2 is written as text and shown in slot 13.
                    PlayerPrefs.SetString("reputationLevel13", "2");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
                    // The one-time level-2 event, with the same send-then-flag pattern as stage
                    // one.
                    if (PlayerPrefs.GetInt("R14.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R14.earth.lvl_2");
                        PlayerPrefs.SetInt("R14.earth.lvl_2", 1);
                    }
                    // Multiplying by 25 and then dividing by 10 raises the price 2.5 times in
                    // integer arithmetic. For example, 2000 → 50000 → 5000, while 2001 → 50025 →
                    // 5002 because BigInteger.Divide truncates.
                    BigInteger myNum_13_2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")), BigInteger.Parse("25"));
                    BigInteger mynum_13_3 = BigInteger.Divide(myNum_13_2, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice13", mynum_13_3.ToString());

                    reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
                    // "50T" is the benefit shown for this level. The bongBarValue0 suffix logic
                    // below is the same as in stage one.
                    PlayerPrefs.SetString("reputationBenifit13", "50T");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");
                        }
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[13].gameObject.SetActive(true);

                    // The second fixed total, again overwriting the stored value.
                    PlayerPrefs.SetString("tatalreput", "20000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Sets the counter to 2, so the next click goes to the final stage.
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 2);
                    // Same refresh order as stage one: commonReputation first, then the territory
                    // and mission labels.
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    // Unaffordable, so the store pop-up opens and the counter stays at 1.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
            {
                // Stage three is the last paid stage for item 13, and it also opens item 14.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level 3 is the final level written for item 13.
                    PlayerPrefs.SetString("reputationLevel13", "3");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
                    if (PlayerPrefs.GetInt("R14.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R14.earth.lvl_3");
                        PlayerPrefs.SetInt("R14.earth.lvl_3", 1);
                    }
                    // The price becomes the placeholder "-" and is shown as-is, without
                    // Calculations. No branch of this method parses it again, because the counter
                    // moves to 3 and no branch handles 3.
                    PlayerPrefs.SetString("reputationPrice13", "-");
                    reputationPrice[13].text = PlayerPrefs.GetString("reputationPrice13");
                    // Storing "Completed" makes every Contains check below true. Whatever
                    // bongBarValue0 holds, the label switches to the localized
                    // "Missions/completed" term and the per-click benefit text is hidden.
                    PlayerPrefs.SetString("reputationBenifit13", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");
                        }
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Unlike the earlier stages, the highlight moves to the newly opened item 14
                    // instead of staying on 13.
                    reputationTransperntBox[14].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 3 matches no branch, so later clicks on item 13 do nothing.
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 3);
                    // Sets item 14's unlock flag, the counterpart of the reputationlock13 check at
                    // the top of this method.
                    PlayerPrefs.SetInt("reputationlock14", 1);
                    // In this stage the label refreshes run before item 14 is set up.
                    // commonReputation runs last, after item 14's keys and labels are written.
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                    // Item 14 starts at level 0, shown in slot 14.
                    PlayerPrefs.SetString("reputationLevel14", "0");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");
                    // Item 14's price is not computed here. The stored value is parsed and written
                    // back, which turns it into canonical BigInteger text, drops any leading zeros
                    // or plus sign, and throws if the key does not hold an integer.
                    BigInteger myNum_14_1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("reputationPrice14", myNum_14_1.ToString());
                    reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));
                    // Item 14 starts with the benefit "100T". The suffix logic below uses the same
                    // bongBarValue0 mapping, applied to slot 14.
                    PlayerPrefs.SetString("reputationBenifit14", "100T");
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
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
                        }
                    }
                    // Hiding the lock overlay and showing the benefit label makes item 14 visible
                    // as available in the UI.
                    reputationLock[14].gameObject.SetActive(false);
                    reputationBenifit[14].gameObject.SetActive(true);
                    // Runs after every item 14 key is set, so the refresh sees the newly unlocked
                    // item.
                    commonReputation();
                }
                else
                {
                    // Unaffordable, so the store pop-up opens and both items keep their current
                    // state.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
