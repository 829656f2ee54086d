/*
 * Buys the three successive levels of reputation slot 15 and, on the last one, opens slot 16. All
 * progress lives in PlayerPrefs, and the purchase step counter "EliteGrowerClick" picks which
 * branch runs. Balances are stored as decimal strings and parsed as BigInteger. Each paid step
 * takes the current price off both "gamescore" and "eventscore", then stores the new level, next
 * price and benefit text, and updates the labels and highlight box. It then sets "tatalreput" to a
 * fixed value, advances the counter and calls the shared refresh helpers. If the balance is too
 * low, the store popup opens and nothing is saved.
 */
using UnityEngine;
using System.Numerics;
using System.Text;
using I2.Loc;
using UnityEngine.Analytics;
using UnityEngine.Serialization;
using Random = UnityEngine.Random;

/// <summary>
/// This script controls various game elements.
/// </summary>
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Each click advances at most one step: counter 0 gives level 1, 1 gives level 2, 2 gives
    /// level 3 and completion. Any other counter value, including 3 after completion, matches no
    /// branch and the click does nothing. The price grows from P to 2P and then to 5P, so a
    /// starting price of 1000 becomes 2000 and then 5000.
    /// </summary>
    public void EliteGrowerClick()
    {
        // GetInt returns 0 for a missing key, so the slot stays closed until the flag has been
        // written as 1.
        if (PlayerPrefs.GetInt("reputationlock15") == 1)
        {
            // First purchase: counter 0 moves slot 15 from level 0 to level 1.
            if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
            {
                // The comparison uses BigInteger, so balances and prices of any length are
                // compared without overflow.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
                    BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {
                    // Runs only on a successful purchase, before the balance is reduced.
                    commonCashMission();

                    // The balance check above guarantees this difference is zero or more.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                               BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The event balance is reduced by the same price, but only "gamescore" was
                    // checked against that price.
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) -
                                    BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as text and copied straight into the label below.
                    PlayerPrefs.SetString("reputationLevel15", "1");

                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");
                    // The per-level flag makes the analytics event fire once per save, however
                    // many times this code runs.
                    if (PlayerPrefs.GetInt("R16.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R16.earth.lvl_1");
                        PlayerPrefs.SetInt("R16.earth.lvl_1", 1);
                    }

                    // The next level costs twice the price just paid, for example 1000 becomes
                    // 2000.
                    BigInteger multiply =
                        BigInteger.Parse(
                            PlayerPrefs.GetString("reputationPrice15")) *
                        2;
                    PlayerPrefs.SetString("reputationPrice15", multiply.ToString());
                    reputationPrice[15].text =
                        Calculations(PlayerPrefs.GetString("reputationPrice15"));

                    // The benefit text for level 1 is a fixed literal that replaces the previous
                    // value.
                    PlayerPrefs.SetString("reputationBenifit15", "2AA");

                    // "bongBarValue0" picks the bonus suffix: 4 adds " + 20 %", 3 adds " + 15 %",
                    // 2 adds " + 10 %", 1 adds " + 5 %", and any other value, including a missing
                    // key (0), shows the benefit alone. In each branch, a benefit containing
                    // "Completed" instead switches the label to the localized completed term and
                    // hides the per-click label.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text =
                                PlayerPrefs.GetString("reputationBenifit15") +
                                " + 20 %";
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
                            reputationBenifit[15].text =
                                PlayerPrefs.GetString("reputationBenifit15") +
                                " + 15 %";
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
                            reputationBenifit[15].text =
                                PlayerPrefs.GetString("reputationBenifit15") +
                                " + 10 %";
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
                            reputationBenifit[15].text =
                                PlayerPrefs.GetString("reputationBenifit15") +
                                " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");
                        }
                    }

                    // Indices 0 to 28 are all hidden, so the box array needs at least 29 entries,
                    // and only the box at index 15 is left visible.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[15].gameObject.SetActive(true);

                    // The value is overwritten with a fixed figure for this level rather than
                    // added to. The field is updated from PlayerPrefs so the in-memory copy
                    // matches what was saved.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter moves on only after the step's other values are written, so the
                    // next click runs the level-2 branch.
                    PlayerPrefs.SetInt("EliteGrowerClick", 1);

                    // The shared refresh helpers are called only after every value for this step
                    // has been stored.
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    // With too little cash, only the store popup opens. No balance, price or
                    // counter is changed, so the same step can be retried.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
            {
                // This is the same affordability test as step one, now against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
                    BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                               BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    
                    // As in step one, "eventscore" is reduced by the price without its own check.
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) -
                                    BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    // The formatter is chosen by string length, the same rule as in the first
                    // step.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel15", "2");

                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");
                    // This analytics event and its flag are separate from the level-1 ones, so
                    // each level reports once.
                    if (PlayerPrefs.GetInt("R16.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R16.earth.lvl_2");
                        PlayerPrefs.SetInt("R16.earth.lvl_2", 1);
                    }

                    // The price is multiplied by 2.5 using integer arithmetic: it is multiplied by
                    // 25, then divided by 10 with truncation. For example, 2000 gives 50000 / 10 =
                    // 5000, and 2001 gives 50025 / 10 = 5002.
                    var Value1 = BigInteger.Multiply(
                        BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")),
                        BigInteger.Parse("25"));
                    var Value2 = BigInteger.Divide(Value1, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice15", Value2.ToString());
                    reputationPrice[15].text =
                        Calculations(PlayerPrefs.GetString("reputationPrice15"));

                    // The level-2 benefit literal replaces "2AA".
                    PlayerPrefs.SetString("reputationBenifit15", "5AA");

                    // The same bonus-suffix selection as in step one, applied to the new benefit
                    // text.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text =
                                PlayerPrefs.GetString("reputationBenifit15") +
                                " + 20 %";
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
                            reputationBenifit[15].text =
                                PlayerPrefs.GetString("reputationBenifit15") +
                                " + 15 %";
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
                            reputationBenifit[15].text =
                                PlayerPrefs.GetString("reputationBenifit15") +
                                " + 10 %";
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
                            reputationBenifit[15].text =
                                PlayerPrefs.GetString("reputationBenifit15") +
                                " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");
                        }
                    }

                    // The highlight stays on slot 15 because it still has a level left to buy.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[15].gameObject.SetActive(true);
                    
                    // The fixed value for level 2 replaces the level-1 figure.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 2 routes the next click to the final branch.
                    PlayerPrefs.SetInt("EliteGrowerClick", 2);

                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    // With too little cash, the popup opens and the counter stays at 1.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
                    BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {
                    commonCashMission();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                               BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) -
                                    BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level 3 is the last level; no branch reads a counter of 3.
                    PlayerPrefs.SetString("reputationLevel15", "3");

                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");
                    // This is the one-time analytics event for the third level.
                    if (PlayerPrefs.GetInt("R16.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R16.earth.lvl_3");
                        PlayerPrefs.SetInt("R16.earth.lvl_3", 1);
                    }

                    // The price becomes the non-numeric "-" and is shown unformatted. No branch
                    // parses it again, because the counter moves to 3.
                    PlayerPrefs.SetString("reputationPrice15", "-");
                    reputationPrice[15].text =
                        PlayerPrefs.GetString("reputationPrice15");

                    // Because the benefit now contains "Completed", every bonus branch below takes
                    // the completed path. The label switches to the localized term and the
                    // per-click label hides, whatever "bongBarValue0" holds.
                    PlayerPrefs.SetString("reputationBenifit15", "Completed");
                    
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text =
                                PlayerPrefs.GetString("reputationBenifit15") +
                                " + 20 %";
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
                            reputationBenifit[15].text =
                                PlayerPrefs.GetString("reputationBenifit15") +
                                " + 15 %";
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
                            reputationBenifit[15].text =
                                PlayerPrefs.GetString("reputationBenifit15") +
                                " + 10 %";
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
                            reputationBenifit[15].text =
                                PlayerPrefs.GetString("reputationBenifit15") +
                                " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");
                        }
                    }

                    // The highlight moves from slot 15 to slot 16, the newly opened one.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[16].gameObject.SetActive(true);

                    // The fixed value for the final level replaces the level-2 figure.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 3 ends this method's progression, and the unlock flag for slot 16 is
                    // written at the same time.
                    PlayerPrefs.SetInt("EliteGrowerClick", 3);
                    PlayerPrefs.SetInt("reputationlock16", 1);

                    // Unlike the earlier steps, commonReputation is not called here; it runs at
                    // the end, after slot 16 is set up.
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                    // Slot 16 starts at level 0 and shows that in its label.
                    PlayerPrefs.SetString("reputationLevel16", "0");

                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");

                    // The stored price is parsed and written back with no multiplier. Its amount
                    // stays the same, but it is saved in BigInteger's decimal form before being
                    // formatted for display.
                    BigInteger multiply = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("reputationPrice16", multiply.ToString());
                    reputationPrice[16].text =
                        Calculations(PlayerPrefs.GetString("reputationPrice16"));

                    // This is the starting benefit literal for slot 16.
                    PlayerPrefs.SetString("reputationBenifit16", "10AA");

                    // Slot 16's benefit label gets the same bonus-suffix selection, driven by the
                    // same "bongBarValue0" value as slot 15.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text =
                                PlayerPrefs.GetString("reputationBenifit16") +
                                " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text =
                                PlayerPrefs.GetString("reputationBenifit16") +
                                " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text =
                                PlayerPrefs.GetString("reputationBenifit16") +
                                " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text =
                                PlayerPrefs.GetString("reputationBenifit16") +
                                " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
                        }
                    }

                    // Hiding the lock overlay and showing the benefit label makes slot 16 visible
                    // as available.
                    reputationLock[16].gameObject.SetActive(false);
                    reputationBenifit[16].gameObject.SetActive(true);

                    // This is called last, so it runs after both slot 15's completion and slot
                    // 16's opening have been written.
                    commonReputation();
                }
                else
                {
                    // With too little cash for the final level, the popup opens and slot 16 stays
                    // locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
