/*
 * DrugLordClick runs a three-stage purchase of reputation item 27, with all progress kept in
 * PlayerPrefs strings and ints. Each click first needs reputationlock27 set, then branches on the
 * stored DrugLordClick stage (0, 1 or 2). If gamescore covers reputationPrice27, the price is
 * taken from both gamescore and eventscore, and the level, price and benefit labels are refreshed.
 * The stage is then advanced and the shared common* refresh methods are called. The last stage
 * marks item 27 as completed and unlocks and initialises item 28; whenever cash is short, only
 * storePopUp is opened.
 */
using System.Numerics;
using UnityEngine;
using I2.Loc;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Click handler for item 27. It reads and writes only PlayerPrefs keys and the shared label
    /// arrays, and has no branch for stage 3 or above, so clicks after the final purchase change
    /// nothing.
    /// </summary>
    public void DrugLordClick()
    {
        // GetInt returns 0 for a missing key, so until reputationlock27 is written as 1 the whole
        // click is ignored.
        if (PlayerPrefs.GetInt("reputationlock27") == 1)
        {
            // Stage 0 is the first purchase; a missing DrugLordClick key also reads as 0 and lands
            // here.
            if(PlayerPrefs.GetInt("DrugLordClick") == 0)
            {
                // Both stored values must be decimal integer strings, because BigInteger.Parse
                // throws on anything else. The purchase goes ahead when the balance equals the
                // price exactly, leaving zero.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {
                    // Called before the deduction, so commonCashMission runs while gamescore still
                    // holds the pre-purchase balance.
                    commonCashMission();
                    // Cannot go below zero here because of the >= check above; the result is kept
                    // in the shared field mynumber and saved back as a string.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));  
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // Only gamescore is compared with the price; eventscore gets the same
                    // deduction whatever its current value, and BigInteger keeps any sign.
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    // The choice of formatter depends on the length of the stored string. For
                    // example, "999999" (6 characters) goes to CalculationBelow, while "1000000"
                    // (7 characters) goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                         gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    } 

                    // The level is stored as a string and the label is read back from PlayerPrefs,
                    // so the UI always shows what was saved.
                    PlayerPrefs.SetString("reputationLevel27", "1");     
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

                    // This per-event flag makes the analytics event fire once per saved profile;
                    // the flag is set only after the event is sent.
                    if(PlayerPrefs.GetInt("R28.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R28.earth.lvl_1"); 
                        PlayerPrefs.SetInt("R28.earth.lvl_1",1);
                    }  

                    // The next stage costs double. For example, a stored price of 100 becomes 200,
                    // and that is what stage 1 will check and deduct.
                    BigInteger i = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")) * 2;    
                    PlayerPrefs.SetString("reputationPrice27", i.ToString());     
                    // The price label always uses Calculations, unlike the score label, which
                    // switches formatter by length.
                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));  
                                           
                    // The benefit string is written first, and the bongBarValue0 chain below
                    // decorates it: 4 adds " + 20 %", 3 adds " + 15 %", 2 adds " + 10 %", 1 adds "
                    // + 5 %", and any other value shows it bare. Because "2AE" has no "Completed",
                    // the first branch of each pair is skipped at this stage.
                    PlayerPrefs.SetString("reputationBenifit27", "2AE");
                    if(PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 %";
                        }
                        
                    }
                    else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 %";
                        }
                    }
                    else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 %";
                        }
                    }
                    else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                         if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                         {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                         }
                         else
                         {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 %";
                         }
                    }
                    else
                    {
                        if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");
                        }
                    }
                    
                    // Clears the highlight on all 29 boxes (indices 0 to 28), so the array must
                    // hold at least 29 entries. Box 27 is then turned back on to mark the item
                    // just bought.
                    for(int i1 = 0; i1 < 29; i1++)
                    {
                        reputationTransperntBox[i1].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[27].gameObject.SetActive(true);

                    // tatalreput is overwritten with a fixed value in both PlayerPrefs and the
                    // field. Across stages it becomes 1, then 2, then 5 followed by the same run
                    // of zeros, and the result does not depend on the previous value.
                    PlayerPrefs.SetString("tatalreput","1000000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The stage is saved before the common refreshers run, so they already see
                    // stage 1.
                    PlayerPrefs.SetInt("DrugLordClick",1);    
                    commonReputation();     
                    commonlabelterrotriesvalues(); 
                    commonlabelreputationMissionvalues(); 

                    // completed108 makes this mission step happen once. completedmission37task1 is
                    // set on that first pass even when the popup is not shown.
                    if(PlayerPrefs.GetInt("completed108") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission37task1",1);
                        // The popup needs both mission 36 completed and a mission timer buffer of
                        // zero or less. A missing timer key reads as 0 and passes.
                        if ((PlayerPrefs.GetInt("completedmission36") == 1) && (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission37task1";   
                            // The popup is closed by the coroutine after 3 seconds rather than by
                            // the user.
                            StartCoroutine(missionPopupClose(3f)); 
                        }    
                        
                        // Set after the step so later stage-0 passes (after a reset of
                        // DrugLordClick) skip it.
                        PlayerPrefs.SetInt("completed108",1);          
                    }
                } 
                else
                {
                    // Not enough cash: only the store popup opens, and no score, price or stage is
                    // changed.
                    storePopUp.SetActive(true);
                }  
            }
            else if(PlayerPrefs.GetInt("DrugLordClick") == 1)
            {
                // Stage 1 repeats the stage-0 flow with the price set by the first purchase.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {
                    // As in stage 0, this runs before gamescore is reduced.
                    commonCashMission(); 
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));  
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // eventscore is reduced by the same price without a separate check.
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString()); 

                    // The same length rule picks the formatter for the reduced score.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                         gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level 2 is written and shown the same way as level 1.
                    PlayerPrefs.SetString("reputationLevel27", "2");     
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

                    // A separate once-only flag for the level-2 analytics event.
                    if(PlayerPrefs.GetInt("R28.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R28.earth.lvl_2");   
                        PlayerPrefs.SetInt("R28.earth.lvl_2",1);
                    }    

                    // These two steps multiply the price by 2.5 in integer arithmetic, and the
                    // division truncates. For example, 200 × 25 = 5000, / 10 = 500; and 333 × 25 =
                    // 8325, / 10 = 832.
                    BigInteger i = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")), BigInteger.Parse("25"));
                    BigInteger j = BigInteger.Divide(i, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice27", j.ToString());     
                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));   
                                               
                    // The new benefit string is decorated by the same bongBarValue0 chain; it
                    // still lacks "Completed", so the percentage text path is used.
                    PlayerPrefs.SetString("reputationBenifit27", "5AE");
                    if(PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 %";
                        }
                        
                    }
                    else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 %";
                        }
                    }
                    else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 %";
                        }
                    }
                    else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                         if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                         {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                         }
                         else
                         {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 %";
                         }
                    }
                    else
                    {
                        if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");
                        }
                    }

                    // The highlight is reset the same way and stays on box 27, because item 27
                    // still has a stage left.
                    for(int i1 = 0; i1 < 29; i1++)
                    {
                        reputationTransperntBox[i1].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[27].gameObject.SetActive(true);

                    // tatalreput is again overwritten with a fixed value, not computed from the
                    // previous one.
                    PlayerPrefs.SetString("tatalreput","2000000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Stage 2 is saved before the refreshers run; the one-time mission block of
                    // stage 0 is not repeated here.
                    PlayerPrefs.SetInt("DrugLordClick",2);    
                    commonReputation();     
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }     
            }
            else if(PlayerPrefs.GetInt("DrugLordClick") == 2)
            {
                // Stage 2 is the final purchase of item 27, checked against the price left by
                // stage 1.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {
                    // Runs before the deduction, as in the earlier stages.
                    commonCashMission();  
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));  
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    // The reduced score is formatted with the same six-character rule.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                         gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel27", "3");     
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

                    // The level-3 analytics event is likewise guarded to fire once.
                    if(PlayerPrefs.GetInt("R28.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R28.earth.lvl_3");
                        PlayerPrefs.SetInt("R28.earth.lvl_3",1);
                    }   

                    // The price becomes the non-numeric "-" and is shown raw, not through
                    // Calculations. This stage is the last that parses reputationPrice27, because
                    // stage 3 has no branch.
                    PlayerPrefs.SetString("reputationPrice27", "-");     
                    reputationPrice[27].text = PlayerPrefs.GetString("reputationPrice27");   
                                                   
                    // With "Completed" stored, every branch of the chain below takes its first
                    // path. The label gets the localized term Missions/completed, and the
                    // per-click label for item 27 is hidden, so the bonus percentage never shows.
                    PlayerPrefs.SetString("reputationBenifit27", "Completed");
                    if(PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 %";
                        }
                        
                    }
                    else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 %";
                        }
                    }
                    else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 %";
                        }
                    }
                    else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                         if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                         {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                         }
                         else
                         {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 %";
                         }
                    }
                    else
                    {
                        if(PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");
                        }
                    }

                    // All highlights are cleared again, but this time the highlight moves on to
                    // box 28, the newly unlocked item.
                    for(int i1 = 0; i1 < 29; i1++)
                    {
                        reputationTransperntBox[i1].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[28].gameObject.SetActive(true);

                    // Final fixed value for tatalreput.
                    PlayerPrefs.SetString("tatalreput","5000000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Stage 3 matches none of the branches above, so later clicks are ignored.
                    // Setting reputationlock28 to 1 opens the item-28 handler's own lock check.
                    PlayerPrefs.SetInt("DrugLordClick",3);   
                    PlayerPrefs.SetInt("reputationlock28",1);  

                    // Unlike stages 0 and 1, commonReputation is not called here; it runs once at
                    // the end, after item 28 is set up.
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                    // Item 28 starts at level 0, and its label is read back from PlayerPrefs.
                    PlayerPrefs.SetString("reputationLevel28", "0"); 
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28"); 

                    // The stored item-28 price is parsed and written back unchanged in value. This
                    // means reputationPrice28 must already hold a decimal integer string, or Parse
                    // throws.
                    BigInteger i = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));  
                    PlayerPrefs.SetString("reputationPrice28", i.ToString());     
                    // The starting price of item 28 is shown through the large-number formatter.
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));  
                    
                    // Item 28's benefit text gets the same bongBarValue0 decoration as item 27. It
                    // has no "Completed", so the percentage path is used.
                    PlayerPrefs.SetString("reputationBenifit28", "10AE");
                    if(PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 %";
                        }
                        
                    }
                    else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 %";
                        }
                    }
                    else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 %";
                        }
                    }
                    else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                         if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                         {
                            reputationBenifit[28].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                         }
                         else
                         {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 %";
                         }
                    }
                    else
                    {
                        if(PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].gameObject.GetComponent<Localize>().Term = "Missions/completed";  
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
                        }
                    }
                    
                    // The lock overlay on item 28 is hidden and its benefit label enabled, so the
                    // next item shows as available.
                    reputationLock[28].gameObject.SetActive(false); 

                    reputationBenifit[28].gameObject.SetActive(true); 
                    // commonReputation runs last, after both item 27's completion and item 28's
                    // setup are saved.
                    commonReputation();  
                }
                else
                {
                    // Not enough cash for the final stage: the store popup opens and item 27 stays
                    // at stage 2.
                    storePopUp.SetActive(true);
                }  
            }
        }        
    }     
}
