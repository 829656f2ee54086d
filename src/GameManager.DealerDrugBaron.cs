/*
 * Buys the three levels of reputation item 28, tracked under the DrugBaronClick key, and refreshes
 * the labels that depend on it. Each click reads the saved cash from PlayerPrefs as a BigInteger
 * string. If the player can afford the current price, it deducts the price, writes the new level,
 * price and benefit text, and advances the level counter; otherwise it opens the store popup. All
 * state lives in PlayerPrefs and is mirrored into UI text fields and the tatalreput field. After
 * each purchase, tatalreput is set to a fixed figure for that level.
 * commonlabelreputationMissionvalues then adds a mission-based percentage and calls
 * commonlabelterrotriesvalues to redraw the territory label, so both must run after tatalreput is
 * assigned.
 */
using I2.Loc;
using MiniJSON;
using P31.RestKit;
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    #region DrugBaronClick Updates


    /// <summary>
    /// Advances a three-step state machine keyed by the DrugBaronClick PlayerPrefs int: 0 buys
    /// level 1, 1 buys level 2, and 2 buys the final level and stores 3. A stored 3, or any other
    /// value, matches no branch, so further clicks do nothing. That also keeps the "-" price
    /// written at the last level from ever reaching BigInteger.Parse.
    /// </summary>
    public void DrugBaronClick()
    {
        // Nothing happens until reputationlock28 is exactly 1; GetInt returns 0 for a missing key,
        // so a fresh save starts locked.
        if (PlayerPrefs.GetInt("reputationlock28") == 1)//check the unlock
        {
            if (PlayerPrefs.GetInt("DrugBaronClick") == 0)
            {
                // BigInteger.Parse throws on an empty string, which is what GetString returns for
                // an unset key, so gamescore and reputationPrice28 must already be saved before
                // the first click.
                var value = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                var value1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                // Equal cash is enough: with gamescore 500 and price 500 the purchase goes through
                // and leaves 0.
                if (value >= value1)
                {
                    commonCashMission();
                    // mynumber and mynumberEvent are fields, so they still hold this purchase's
                    // results after the method returns.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // eventscore is reduced by the same price, but only gamescore was compared
                    // with the price above.
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    // The formatter is picked by the length of the stored string: "999999" has 6
                    // characters and goes to CalculationBelow, while "1000000" has 7 and goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is written to PlayerPrefs first and then read back into the label,
                    // so the label shows exactly the saved value.
                    PlayerPrefs.SetString("reputationLevel28", "1");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");

                    // The analytics event for each level is sent at most once per save, because
                    // the R29 flag is set right after sending and checked first.
                    if (PlayerPrefs.GetInt("R29.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R29.earth.lvl_1");
                        PlayerPrefs.SetInt("R29.earth.lvl_1", 1);
                    }

                    // Level 1 doubles the price for the next step, e.g. 1000 becomes 2000.
                    BigInteger mytemp = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")) * 2;
                    PlayerPrefs.SetString("reputationPrice28", mytemp.ToString());
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));

                    // This benefit text does not contain "Completed", so the branches below take
                    // the plain-text path with a bong suffix.
                    PlayerPrefs.SetString("reputationBenifit28", "20AE");

                    // A bongBarValue0 of 1, 2, 3 or 4 appends a bonus of 5, 10, 15 or 20 percent
                    // to the benefit text. Any other value, including the default 0, shows the
                    // text bare. In every branch, a benefit containing "Completed" switches the
                    // label to the localized completed term and hides the per-click object
                    // instead.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)//bongdeal
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 %";
                        }
                    }
                    else
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                    {
                        reputationBenifit[28].GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[28].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
                    }


                    // Clears the highlight boxes at indices 0 through 28, so
                    // reputationTransperntBox must hold at least 29 entries; then only box 28 is
                    // re-enabled to mark this item.
                    for (int transbox28 = 0; transbox28 < 29; transbox28++)
                    {
                        reputationTransperntBox[transbox28].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[28].gameObject.SetActive(true);

                    // tatalreput is replaced rather than increased, using a fixed figure per
                    // level; commonlabelreputationMissionvalues then adds the mission bonus on
                    // top.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Moves the state machine so the next click takes the level-2 branch.
                    PlayerPrefs.SetInt("DrugBaronClick", 1);

                    //custom reputation function
                    commonReputation();
                    // Both label refreshes read the tatalreput field, so they must come after it
                    // is reassigned above.
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                    // completed112 makes this mission step run only on the first level-1 purchase.
                    // completedmission38task2 is set once, and the popup appears only if mission
                    // 37 is done and missionNexttimerbuffer is 0 or less.
                    if (PlayerPrefs.GetInt("completed112") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission38task2", 1);
                        if (PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.GetComponent<Localize>().Term = "Missions/mission38task2";
                            // The coroutine is started with 3 to close the popup that was just
                            // shown.
                            StartCoroutine(missionPopupClose(3));

                        }
                        PlayerPrefs.SetInt("completed112", 1);
                    }


                }
                else
                {
                    // Not enough cash: nothing is deducted or saved, and the store popup opens
                    // instead.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
            {
                // Same affordability check as level 1, against the price that the level-1 purchase
                // stored.
                var value = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                var value1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                if (value >= value1)
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        // Same length-based choice of formatter as in the level-1 branch.
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel28", "2");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                    // Separate flag per level, so the level-2 event is sent at most once even if
                    // level 1's was already sent.
                    if (PlayerPrefs.GetInt("R29.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R29.earth.lvl_2");
                        PlayerPrefs.SetInt("R29.earth.lvl_2", 1);
                    }

                    //2.5 times higher of prevous bought amount
                    BigInteger bigMulti = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")), 25);
                    // Level 2 raises the price 2.5 times with integer math: multiply by 25, then
                    // divide by 10, which truncates. For example, 2000 becomes 5000 and 3 becomes
                    // 7.
                    BigInteger bigDivide = BigInteger.Divide(bigMulti, 10);
                    PlayerPrefs.SetString("reputationPrice28", bigDivide.ToString());
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));

                    // Level-2 benefit text; the same bong suffix rules as level 1 apply below.
                    PlayerPrefs.SetString("reputationBenifit28", "50AE");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)//bongdeal
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 %";
                        }
                    }
                    else
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                    {
                        reputationBenifit[28].GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[28].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
                    }



                    // Same reset as level 1: every box is hidden, then box 28 is shown again.
                    for (int transbox28 = 0; transbox28 < 29; transbox28++)
                    {
                        reputationTransperntBox[transbox28].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[28].gameObject.SetActive(true);
                    // The level-2 figure replaces the level-1 one before the mission bonus is
                    // applied.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The next click takes the final-level branch.
                    PlayerPrefs.SetInt("DrugBaronClick", 2);

                    //custom reputation function
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    // Unaffordable level 2 leaves the state at 1, so the player can retry later at
                    // the same price.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugBaronClick") == 2)
            {
                // The price checked here is the 2.5-times figure stored by the level-2 purchase.
                var value = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                var value1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                if (value >= value1)
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel28", "3");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                    if (PlayerPrefs.GetInt("R29.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R29.earth.lvl_3");
                        PlayerPrefs.SetInt("R29.earth.lvl_3", 1);
                    }
                    // The final purchase stores "-" as the price; state 3 has no branch, so this
                    // string is never parsed.
                    PlayerPrefs.SetString("reputationPrice28", "-");
                    reputationPrice[28].text = PlayerPrefs.GetString("reputationPrice28");
                    // The benefit becomes "Completed", so whichever bong branch runs below takes
                    // the localized completed path and hides the per-click object.
                    PlayerPrefs.SetString("reputationBenifit28", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)//bongdeal
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 %";
                        }
                    }
                    else
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                    {
                        reputationBenifit[28].GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[28].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
                    }



                    // Unlike earlier levels, no box is re-enabled afterwards, so all 29 highlight
                    // boxes end up hidden.
                    for (int transbox28 = 0; transbox28 < 29; transbox28++)
                    {
                        reputationTransperntBox[transbox28].gameObject.SetActive(false);
                    }

                    // Final fixed figure for tatalreput before the mission bonus is added.
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // State 3 ends the machine; later clicks match no branch in DrugBaronClick.
                    PlayerPrefs.SetInt("DrugBaronClick", 3);

                    //custom reputation function
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    // Unaffordable final level leaves the state at 2 and opens the store.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    #endregion

    #region Commonfunctions

    /// <summary>
    /// Redraws the territory label from tatalreput and the perclick percentage. The three branches
    /// cover every int: 0 shows the amount alone, 12 appends " + 12%", and -5 appends " - 5%".
    /// </summary>
    public void commonlabelterrotriesvalues()
    {
        if (PlayerPrefs.GetInt("perclick") == 0)
        {
            terrotoryLabel.text = "$ " + Calculations(tatalreput);
        }
        else if (PlayerPrefs.GetInt("perclick") > 0)
        {
            terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + " + PlayerPrefs.GetInt("perclick") + "%";
        }
        else if (PlayerPrefs.GetInt("perclick") < 0)
        {
            // Mathf.Abs strips the sign so the label does not show a doubled minus, e.g. -5 is
            // written as " - 5%".
            terrotoryLabel.text = "$ " + Calculations(tatalreput) + " - " + Mathf.Abs(PlayerPrefs.GetInt("perclick")) + "%";
        }
    }

    /// <summary>
    /// Adds a bonus to tatalreput that grows with how many of missions 7, 15, 23 and 31 are done.
    /// The tiers are checked from most to fewest, so the largest applicable one wins. Each tier
    /// also requires the earlier missions: mission 15 without mission 7 matches no tier.
    /// </summary>
    public void commonlabelreputationMissionvalues()
    {
        if (PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission7") == 1)
        {
            // The percentage uses integer math, multiplying before dividing by 100. With
            // tatalreput 150 and all four missions done, 150*80/100 = 120.
            Missiontempmynumber26 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("80"));
            Missiontempmynumber27 = BigInteger.Divide(Missiontempmynumber26, BigInteger.Parse("100"));
        }
        else if (PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission7") == 1)
        {
            Missiontempmynumber26 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("60"));
            Missiontempmynumber27 = BigInteger.Divide(Missiontempmynumber26, BigInteger.Parse("100"));
        }
        else if (PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission7") == 1)
        {
            // The two-mission tier gives 40 percent, e.g. 150*40/100 = 60.
            Missiontempmynumber26 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("40"));
            Missiontempmynumber27 = BigInteger.Divide(Missiontempmynumber26, BigInteger.Parse("100"));
        }
        else if (PlayerPrefs.GetInt("completedmission7") == 1)
        {
            // Mission 7 alone gives 20 percent; 7*20/100 truncates to 1.
            Missiontempmynumber26 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("20"));
            Missiontempmynumber27 = BigInteger.Divide(Missiontempmynumber26, BigInteger.Parse("100"));
        }
        // The bonus is added once and saved, e.g. 150 + 120 = 270 becomes the new tatalreput.
        // PlayerPrefs is written first and the field read back from it, so both hold the same
        // string.
        BigInteger sum = BigInteger.Parse(tatalreput) + Missiontempmynumber27;
        PlayerPrefs.SetString("tatalreput", sum.ToString());
        tatalreput = PlayerPrefs.GetString("tatalreput");

        // Redraws the territory label so it shows the total including the bonus.
        commonlabelterrotriesvalues();
    }

    #endregion


}
