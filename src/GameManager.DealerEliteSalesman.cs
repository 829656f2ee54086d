/*
 * Sells reputation entry 12 in three paid steps, tracked by the PlayerPrefs int
 * EliteSalesmanClick, which goes from 0 to 3. Each step checks the saved cash against the saved
 * price and takes that price from both score strings. It then raises the level, rewrites the price
 * and benefit text, and calls shared GameManager helpers to refresh labels. All state is kept in
 * PlayerPrefs as strings or ints, and BigInteger does the arithmetic so very large amounts still
 * work. The last step also unlocks entry 13 and sets up its panel.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Button handler. It does nothing unless reputationlock12 is 1. It also does nothing once the
    /// counter is 3, because no branch matches that value. PlayerPrefs.GetInt returns 0 for a
    /// missing key, so a new save starts at the first step.
    /// </summary>
    public void EliteSalesmanClick()
    {
        if (PlayerPrefs.GetInt("reputationlock12") == 1)
        {
            if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
            {
                // Cash equal to the price is enough. Both saved strings must hold decimal
                // integers, or BigInteger.Parse throws before anything is written.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
                {
                    // commonCashMission runs before the deduction, so anything it reads from
                    // gamescore is still the balance before the purchase.
                    commonCashMission();

                    // The shared field mynumber holds the new balance, which is then saved as a
                    // string. For example, a gamescore of 5000 and a price of 1200 save "3800".
                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // The same price also comes off eventscore. The check above only looks at
                    // gamescore, so eventscore just has to parse here.
                    mynumberEvent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    // The digit count of the saved string picks the formatter. "999999" has 6
                    // characters and goes to CalculationBelow; "1000000" has 7 and goes to
                    // Calculations. A leading minus sign counts toward the length.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is saved as text and copied into label slot 12. Later steps
                    // overwrite it with "2" and "3".
                    PlayerPrefs.SetString("reputationLevel12", "1");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");

                    // A separate flag key guards the analytics event, so it is sent at most once
                    // for as long as that flag stays saved.
                    if (PlayerPrefs.GetInt("R13.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R13.earth.lvl_1");
                        PlayerPrefs.SetInt("R13.earth.lvl_1", 1);
                    }

                    // After the first purchase the next price is twice the old one, for example
                    // 1200 becomes 2400. The new price is saved first, and the label is then built
                    // from the saved string.
                    System.Numerics.BigInteger siyamValue1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")) * 2;
                    PlayerPrefs.SetString("reputationPrice12", siyamValue1.ToString());
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));
                    // The base benefit text is set just before the bonus chain, so "Completed"
                    // never matches in this step. Only the percentage suffix changes.
                    PlayerPrefs.SetString("reputationBenifit12", "2T");
                    // The bonus suffix depends on bongBarValue0: 4 adds " + 20 %", 3 adds " + 15
                    // %", 2 adds " + 10 %", 1 adds " + 5 %", and any other value adds nothing. For
                    // example, with 4 the label reads "2T + 20 %".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);
                        }
                        else
                        {
                            // 4 * 5 evaluates to 20, and C# turns the int into text during string
                            // concatenation.
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + " + PlayerPrefs.GetInt("bongBarValue0") * 5 + " %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);
                        }
                        else
                        {
                            // Here the suffix is computed as 3 * 5 = 15, the same text the later
                            // step writes as a literal.
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + " + PlayerPrefs.GetInt("bongBarValue0") * 5 + " %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);
                        }
                        else
                        {
                            // The literal 10 matches the 2 * 5 that the computed branches would
                            // produce.
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);
                        }
                        else
                        {
                            // With no recognised bonus value, the label shows only the base
                            // benefit.
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");
                        }
                    }

                    //transibltrantBox closed
                    for (int i = 0; i < 29; i++)
                    {
                        // All 29 overlay boxes, indexes 0 to 28, are hidden, so the array needs at
                        // least 29 entries. Box 12 is then turned back on, so it is the only one
                        // visible.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[12].gameObject.SetActive(true);

                    //TatalReputation Add
                    PlayerPrefs.SetString("tatalreput", "1000000000000");

                    // The saved total is replaced by a fixed value for each step, not added to,
                    // and the field tatalreput is reloaded from the saved copy so both agree.
                    tatalreput = PlayerPrefs.GetString("tatalreput");


                    // The counter moves forward only after every other write for this step, and
                    // before the helpers run, so they see the new level.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    // Not enough cash: the store popup opens, and nothing is deducted or saved.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
            {
                // Second step. The price being checked is the one doubled by the first step.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
                {
                    commonCashMission();

                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    mynumberEvent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }



                    PlayerPrefs.SetString("reputationLevel12", "2");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");

                    if (PlayerPrefs.GetInt("R13.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R13.earth.lvl_2");
                        PlayerPrefs.SetInt("R13.earth.lvl_2", 1);
                    }

                    // The price grows by 2.5 times using multiply-by-25 then divide-by-10, and
                    // BigInteger.Divide truncates. For example, 2401 * 25 = 60025, and 60025 / 10
                    // = 6002, dropping the 0.5.
                    System.Numerics.BigInteger siyamValue2 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")), System.Numerics.BigInteger.Parse("25"));
                    System.Numerics.BigInteger siyamValue3 = System.Numerics.BigInteger.Divide(siyamValue2, System.Numerics.BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice12", siyamValue3.ToString());
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));
                    // The base benefit for level 2 is "5T". As in the first step, "Completed"
                    // cannot match, so only the suffix varies.
                    PlayerPrefs.SetString("reputationBenifit12", "5T");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + " + PlayerPrefs.GetInt("bongBarValue0") * 5 + " %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);
                        }
                        else
                        {
                            // The literal 15 gives the same text as 3 * 5 in the first step, so
                            // the visible result is the same in both steps.
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");
                        }
                    }

                    //transibltrantBox closed
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[12].gameObject.SetActive(true);

                    //TatalReputation Add
                    PlayerPrefs.SetString("tatalreput", "2000000000000");

                    // The fixed total for level 2 replaces the earlier 1000000000000.
                    tatalreput = PlayerPrefs.GetString("tatalreput");


                    // Advancing to 2 sends the next click to the final branch.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    // The price stays unchanged when the player cannot afford it, so the popup can
                    // appear on any number of clicks.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
            {
                // Final step of entry 12. It also prepares entry 13, so the order of writes below
                // matters.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
                {
                    commonCashMission();

                    mynumber = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    mynumberEvent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    PlayerPrefs.SetString("reputationLevel12", "3");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");

                    if (PlayerPrefs.GetInt("R13.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R13.earth.lvl_3");
                        PlayerPrefs.SetInt("R13.earth.lvl_3", 1);
                    }

                    // The price becomes a non-numeric "-" and goes straight to the label without
                    // formatting. The counter is set to 3 below and no branch handles 3, so this
                    // method never parses that "-".
                    PlayerPrefs.SetString("reputationPrice12", "-");
                    reputationPrice[12].text = PlayerPrefs.GetString("reputationPrice12");
                    // Because the benefit is now "Completed", every branch of the chain below
                    // takes its completed path. Each one sets the localization term and hides the
                    // per-click label, so bongBarValue0 has no effect here.
                    PlayerPrefs.SetString("reputationBenifit12", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + " + PlayerPrefs.GetInt("bongBarValue0") * 5 + " %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + " + PlayerPrefs.GetInt("bongBarValue0") * 5 + " %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[12].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");
                        }
                    }


                    //transibltrantBox closed
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Box 13 is shown instead of box 12, which moves the highlight to the newly
                    // unlocked entry.
                    reputationTransperntBox[13].gameObject.SetActive(true);

                    // The counter reaching 3 and the unlock flag for entry 13 are both saved
                    // before the label helpers run, so those helpers see entry 13 as unlocked.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 3);
                    PlayerPrefs.SetInt("reputationlock13", 1);

                    //TatalReputation Add
                    PlayerPrefs.SetString("tatalreput", "5000000000000");

                    // The fixed total for the finished entry is 5000000000000, again replacing the
                    // earlier value.
                    tatalreput = PlayerPrefs.GetString("tatalreput");


                    // Unlike the earlier steps, commonReputation is not called here. It runs only
                    // at the end, after entry 13's labels and visibility are set up.
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                    // The new entry starts at level 0, written as text like the other levels.
                    PlayerPrefs.SetString("reputationLevel13", "0");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
                    // The saved price for entry 13 is parsed and written back. The amount stays
                    // the same, but the stored string is normalised (for example "0500" becomes
                    // "500"), and a non-numeric value makes Parse throw at this point, after entry
                    // 12 has already been saved as finished.
                    System.Numerics.BigInteger siyamValue6 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("reputationPrice13", siyamValue6.ToString());
                    reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));

                    // The base benefit for entry 13 is "10T". It cannot contain "Completed", so
                    // the chain below only picks a suffix, using the same mapping as before: 4
                    // gives 20, 3 gives 15, 2 gives 10, 1 gives 5, anything else gives none.
                    PlayerPrefs.SetString("reputationBenifit13", "10T");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            // For entry 13, the suffix with value 4 is also computed as 4 * 5,
                            // giving " + 20 %".
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + " + PlayerPrefs.GetInt("bongBarValue0") * 5 + " %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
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
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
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
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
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
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            // With no bonus value, entry 13 shows only "10T".
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");
                        }
                    }

                    // Hiding the lock overlay and showing the benefit label makes entry 13 visible
                    // as unlocked on screen. The saved side of the unlock is reputationlock13,
                    // written above.
                    reputationLock[13].gameObject.SetActive(false);
                    reputationBenifit[13].gameObject.SetActive(true);

                    // commonReputation runs last, once entry 13's level, price and benefit are all
                    // saved and displayed.
                    commonReputation();
                }
                else
                {
                    // Not enough cash for the final step: the popup opens, and entry 12 stays at
                    // level 2 with its price still due.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
