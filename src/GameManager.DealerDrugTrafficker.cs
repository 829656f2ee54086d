/*
 * Buys up to three successive upgrades of reputation item 23, keeping all progress in PlayerPrefs.
 * A click reads the stored stage counter and compares the stored cash with the item's current
 * price. If the item is affordable, it deducts the price from both the cash and event totals,
 * refreshes the cash label, records the new level, raises the price, writes the next benefit text
 * and redraws the item's row. Too little cash opens the store pop-up instead. The third purchase
 * marks item 23 completed and unlocks and labels item 24, and after each purchase shared refresh
 * methods on the class re-read the saved state.
 */
using System;
using System.Numerics;
using I2.Loc;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// The stored counter DrugTraffickerClick drives this click handler: the values 0, 1 and 2 each
    /// buy one level and advance the counter by one. Once it reaches 3, no branch matches and
    /// further clicks do nothing. Every read goes back to PlayerPrefs, so the handler holds no
    /// state of its own between clicks.
    /// </summary>
    public void DrugTraffickerClick()
    {
        // Nothing happens until item 23 has been unlocked. GetInt returns 0 for a missing key, so
        // a fresh save ignores the click. Stage 3 below sets the matching key for the next item,
        // reputationlock24, the same way.
        if (PlayerPrefs.GetInt("reputationlock23") == 1)
        {
            // First purchase, from level 0 to 1. A missing counter also reads as 0 and lands here.
            if (PlayerPrefs.GetInt("DrugTraffickerClick") == 0)
            {
                // Cash and prices are stored as decimal strings so they can exceed the range of
                // long. BigInteger.Parse throws if either key holds anything but an integer, so
                // both must be set before this runs. Cash equal to the price is enough to buy and
                // leaves exactly zero.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
                    BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
                {
                    // This is called before the deduction, while the stored cash total still
                    // includes this price.
                    commonCashMission();
                    // The difference goes into the shared field mynumber and is written straight
                    // back; the check above keeps it from going below zero.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                               BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // The event total is reduced by the same price but is not itself compared
                    // against it, so only the cash total decides whether the purchase goes
                    // through.
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) -
                                    BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    // The formatter is chosen by the character count of the stored string:
                    // "999999" (six characters) goes to CalculationBelow, while "1000000" (seven)
                    // goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as text and shown as-is in the row's level label.
                    PlayerPrefs.SetString("reputationLevel23", "1");
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
                    // Each analytics event is sent once per save. The key doubles as a flag and is
                    // set to 1 right after sending, so reloading or reaching the level again does
                    // not resend it.
                    if (PlayerPrefs.GetInt("R24.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R24.earth.lvl_1");
                        PlayerPrefs.SetInt("R24.earth.lvl_1", 1);
                    }

                    // The price for the next level is double the one just paid, e.g. 1000 becomes
                    // 2000. It is written back before the label reads it.
                    BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) * 2;
                    PlayerPrefs.SetString("reputationPrice23", a.ToString());
                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));
                    // The benefit text is replaced, not added to. The bonus suffix below is
                    // appended only to the label, leaving the stored string unchanged.
                    PlayerPrefs.SetString("reputationBenifit23", "200AC");
               
                   // bongBarValue0 picks a display suffix: 4, 3, 2 and 1 give " + 20 %", " + 15
                   // %", " + 10 %" and " + 5 %". Any other value, including a missing key read as
                   // 0, shows the stored text alone. Whatever the bar value, a stored benefit
                   // containing "Completed" instead switches the label to the localized
                   // Missions/completed term and hides the per-click label.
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
                    
                    // The loop hides the highlight box of every row, indices 0 through 28, so the
                    // array needs at least 29 entries. The row just bought is then the only one
                    // highlighted.
                    for (int i = 0; i < 29; i++)
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    reputationTransperntBox[23].gameObject.SetActive(true);
                    // Each stage stores a fixed value and copies it into the tatalreput field, so
                    // the field and the saved key agree when the refreshes below run.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter advances only after the purchase's other writes, and a click
                    // that fails the price check leaves it where it was.
                    PlayerPrefs.SetInt("DrugTraffickerClick", 1);
                    // The refreshes run after the new level, price and benefit are saved, so they
                    // read this purchase's values.
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    // Not enough cash means nothing is deducted or saved, and the store pop-up
                    // opens.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 1)
            {
                // Second purchase, from level 1 to 2, paying the price that was doubled in the
                // first stage.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
                    BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                               BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) -
                                    BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel23", "2");
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
                    if (PlayerPrefs.GetInt("R24.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R24.earth.lvl_2");
                        PlayerPrefs.SetInt("R24.earth.lvl_2", 1);
                    }

                    // The next price is 2.5 times this one, computed as multiply by 25 then
                    // integer-divide by 10 so it stays a whole number. For example, 2000 becomes
                    // 50000 / 10 = 5000, while 1001 becomes 25025 / 10 = 2502 with the remainder
                    // dropped.
                    BigInteger a = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")),
                        BigInteger.Parse("25"));
                    BigInteger b = BigInteger.Divide(a, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice23", b.ToString());
                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("reputationBenifit23", "500AC");
                    
                      // The same suffix selection as in the first stage now applies to the "500AC"
                      // text.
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
                    // Row 23 stays the only highlighted row, as after the first purchase.
                    for (int i = 0; i < 29; i++)
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    reputationTransperntBox[23].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "200000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // From here, the next click on this item takes the final stage.
                    PlayerPrefs.SetInt("DrugTraffickerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    storePopUp.SetActive(true);

                }
            }
            else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 2)
            {
                // Final purchase, from level 2 to 3, which finishes item 23 and opens item 24.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
                    BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                               BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) -
                                    BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel23", "3");
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
                    if (PlayerPrefs.GetInt("R24.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R24.earth.lvl_3");
                        PlayerPrefs.SetInt("R24.earth.lvl_3", 1);
                    }

                    // The price becomes "-" for display. No branch parses it again, because the
                    // counter moves to 3, which matches none of the branches above.
                    PlayerPrefs.SetString("reputationPrice23", "-");
                    reputationPrice[23].text = PlayerPrefs.GetString("reputationPrice23");
                    // Storing "Completed" makes every branch of the following block take its
                    // completed path, switching the label to the localized term and hiding the
                    // per-click label.
                    PlayerPrefs.SetString("reputationBenifit23", "Completed");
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
                    for (int i = 0; i < 29; i++)
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    // After the last purchase the highlight moves to row 24, the item being
                    // unlocked.
                    reputationTransperntBox[24].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "500000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    PlayerPrefs.SetInt("DrugTraffickerClick", 3);
                    // Item 24 is unlocked with the same kind of lock key that this method checks
                    // for item 23.
                    PlayerPrefs.SetInt("reputationlock24", 1);
                    // Unlike the earlier stages, the label refreshes run before item 24's row is
                    // filled in, and commonReputation is called only at the end.
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                    // Item 24 starts at level 0 with its own previously stored price.
                    PlayerPrefs.SetString("reputationLevel24", "0");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");
                    // The stored price is parsed and written back with the same numeric value.
                    // reputationPrice24 must already hold an integer string, or this line throws.
                    BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("reputationPrice24", a.ToString());
                    reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));
                    // This is item 24's starting benefit text. The suffix logic that follows
                    // matches item 23's, using index 24.
                    PlayerPrefs.SetString("reputationBenifit24", "1AD");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");
                        }
                    }

                    // Hiding the row's lock overlay and showing its benefit label makes item 24
                    // appear open for purchase.
                    reputationLock[24].gameObject.SetActive(false);
                    reputationBenifit[24].gameObject.SetActive(true);
                    // This is called last so the reputation refresh sees item 24 unlocked and
                    // labelled.
                    commonReputation();
                }
                else
                {
                    // As in the other stages, a failed check leaves the counter at 2, so the final
                    // purchase can be retried.
                    storePopUp.SetActive(true);

                }
            }
        }
    }
}
