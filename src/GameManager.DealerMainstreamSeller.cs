/*
 * Handles purchases of the three levels of reputation item 22. When the item is unlocked and the
 * saved cash covers the current price, each click deducts the price, raises the level, rescales
 * the next price and rewrites the benefit text, then refreshes shared labels through the common*
 * helpers on GameManager. All progress is kept in PlayerPrefs. The MainstreamSellerClick counter
 * picks the stage (0, 1 or 2) and advances only after a successful purchase. The third purchase
 * marks item 22 as completed and unlocks item 23 by setting its lock flag and first labels.
 * Amounts are parsed as BigInteger, so the saved cash and price keys must hold plain integer
 * strings.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.UI;
using System;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using I2.Loc;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Click handler for item 22. It reads and writes PlayerPrefs directly, so each branch works on
    /// the values saved by earlier stages. The mynumber and mynumberEvent fields are shared with
    /// the rest of the partial class and are overwritten here.
    /// </summary>
    public void MainstreamSellerClick()
    {
        // Nothing happens until reputationlock22 is exactly 1. Any other value, including a
        // missing key (GetInt returns 0), makes the click a no-op.
        if (PlayerPrefs.GetInt("reputationlock22") == 1)
        {
            // The counter works as a three-step state machine: 0 buys level 1, 1 buys level 2 and
            // 2 buys level 3. At 3 or any other value no branch matches, so the click does
            // nothing. Because of this, the "-" price written at the last stage is never parsed
            // again by this method.
            if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
            {
                // Compares the full-precision cash with the price. Equal values pass, so a
                // purchase can leave the cash at exactly 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    // Runs before the deduction below, so commonCashMission sees the cash as it
                    // was before this purchase.
                    commonCashMission();
                    // The subtraction result goes into the shared field and is saved back as a
                    // decimal string, which later parses read again.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The event score is reduced by the same price. Its own balance is never
                    // compared with the price, so only gamescore decides whether the purchase goes
                    // ahead.
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    // Chooses the formatter by digit count. Strings of up to 6 characters (for
                    // example "999999") go to CalculationBelow, and longer ones go to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string and copied straight into label slot 22.
                    PlayerPrefs.SetString("reputationLevel22", "1");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");
                    // Sends the level-1 analytics event only once per install. The flag key is set
                    // to 1 right after the event, so later level-1 purchases after a data reset
                    // would send it again.
                    if (PlayerPrefs.GetInt("R23.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R23.earth.lvl_1");
                        PlayerPrefs.SetInt("R23.earth.lvl_1", 1);
                    }
                    // The price after level 1 is double the old one. For example, 1000 becomes
                    // 2000 and is saved as the next price.
                    BigInteger p = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * 2;
                    PlayerPrefs.SetString("reputationPrice22", p.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));
                    // Sets the base benefit text for level 1. The branches below may append a
                    // percentage to it for display only; the saved value stays "20AC".
                    PlayerPrefs.SetString("reputationBenifit22", "20AC");
                    // bongBarValue0 picks the displayed bonus suffix: 4 adds " + 20 %", 3 adds " +
                    // 15 %", 2 adds " + 10 %" and 1 adds " + 5 %". Any other value, including 0 or
                    // a missing key, shows the plain text.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The value was just set to "20AC", so this test is false at this stage
                        // and only the suffix line runs. The completed path is reached only when
                        // the saved text contains "Completed".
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
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");
                        }
                    }
                    // Hides the highlight boxes for slots 0 through 28, so the arrays must hold at
                    // least 29 entries. Exactly one box is then re-shown.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Keeps the highlight on item 22 because it still has levels left to buy.
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // Replaces the saved total with a fixed string for this stage instead of
                    // adding to it, and mirrors it into the tatalreput field. Code that reads
                    // either one sees the same value.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter advances only here, after every save above. If a parse throws
                    // earlier, the stage stays unchanged.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 1);
                    // The shared refresh helpers run after the new level, price and total are
                    // saved, so they read the updated PlayerPrefs values.
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    // When the cash is short, only the store popup is opened. No PlayerPrefs key
                    // or label is changed.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
            {
                // Level 2 uses the price saved by the level-1 step, which is already doubled.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 2 is saved as the string "2", and its analytics flag below is separate
                    // from the level-1 flag.
                    PlayerPrefs.SetString("reputationLevel22", "2");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");
                    if (PlayerPrefs.GetInt("R23.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R23.earth.lvl_2");
                        PlayerPrefs.SetInt("R23.earth.lvl_2", 1);
                    }
                    // Multiplies by 25 and then divides by 10 with BigInteger integer division,
                    // which drops any fraction. For example, 2000 becomes 5000, and 2001 becomes
                    // 50025 / 10 = 5002.
                    BigInteger p = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")), BigInteger.Parse("25"));
                    BigInteger divide = BigInteger.Divide(p, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice22", divide.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));
                    // The base benefit text for level 2 is "50AC". As at level 1, the Completed
                    // test below is false here, so the percentage suffix or plain text is shown.
                    PlayerPrefs.SetString("reputationBenifit22", "50AC");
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
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");
                        }
                    }
                    // Gives the same single highlight as level 1, again on item 22.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // Sets the saved total to the fixed value for stage 2, which overwrites the
                    // stage-1 value.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Moves to the final stage, so the next affordable click buys level 3.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    // Gives the same outcome as the level-1 shortfall: only the popup opens and
                    // the stage is unchanged.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
            {
                // The level-3 price is the one computed by the ×2.5 step.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 3 is the last one. After this branch, MainstreamSellerClick becomes 3
                    // and later clicks match no stage.
                    PlayerPrefs.SetString("reputationLevel22", "3");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");
                    if (PlayerPrefs.GetInt("R23.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R23.earth.lvl_3");
                        PlayerPrefs.SetInt("R23.earth.lvl_3", 1);
                    }
                    // The price is replaced with "-" and shown as-is, without the number
                    // formatter. No stage of this method parses it afterwards.
                    PlayerPrefs.SetString("reputationPrice22", "-");
                    reputationPrice[22].text = PlayerPrefs.GetString("reputationPrice22");
                    // Marks item 22 as finished. Every bongBarValue0 branch below therefore takes
                    // the Completed path: it switches the label to the localized
                    // "Missions/completed" term and hides the per-click benefit object.
                    PlayerPrefs.SetString("reputationBenifit22", "Completed");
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
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");
                        }
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to item 23, the newly unlocked item, instead of staying
                    // on 22.
                    reputationTransperntBox[23].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Sets the terminal stage 3, which no branch of this method handles.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 3);
                    // Unlocks item 23 through its lock flag. This is the same kind of key this
                    // method checks for item 22 at its entry.
                    PlayerPrefs.SetInt("reputationlock23", 1);
                    // These refreshes run before item 23's level, price and benefit keys are
                    // written below. commonReputation is called only at the end of this branch.
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                    // Item 23 starts at level "0", shown in label slot 23.
                    PlayerPrefs.SetString("reputationLevel23", "0");
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
                    // Parses the saved price of item 23 and writes it back unchanged in value. The
                    // key must already hold a parseable integer string, or the parse throws at
                    // this point, after items 22 and 23 have already been partly updated.
                    BigInteger p = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("reputationPrice23", p.ToString());
                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));
                    // The starting benefit text of item 23 is "100AC". The bonus suffix rules
                    // below are the same as for item 22 but apply to slot 23.
                    PlayerPrefs.SetString("reputationBenifit23", "100AC");
                    // The benefit text was just set to "100AC", so the Completed test fails in
                    // every branch here and only the suffix or plain text is applied.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[23].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[23].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[23].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[23].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[23].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23");
                        }
                    }
                    // Hides the lock overlay of item 23 and shows its benefit label, which makes
                    // the unlocked item visible in the UI.
                    reputationLock[23].gameObject.SetActive(false);
                    reputationBenifit[23].gameObject.SetActive(true);
                    // The final refresh runs after item 23's setup, so it sees both the completed
                    // state of item 22 and the new state of item 23.
                    commonReputation();
                }
                else
                {
                    // At the last stage a shortfall opens only the store popup, as in the earlier
                    // stages.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
