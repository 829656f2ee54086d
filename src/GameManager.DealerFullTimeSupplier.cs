/*
 * Handles the buy button for reputation slot 25. It is a three-level upgrade whose progress is
 * kept entirely in PlayerPrefs. The counter FullTimeSupplierClick (0, 1 or 2) picks the level
 * being bought. Each level checks that gamescore covers reputationPrice25, takes the price from
 * gamescore and eventscore, refreshes the score, level, price and benefit labels, and then
 * advances the counter. The third purchase marks slot 25 as completed and unlocks slot 26 by
 * setting reputationlock26 and filling in its level, price and benefit. Each successful purchase
 * ends with the shared commonReputation and label-refresh calls so other panels pick up the new
 * stored values.
 */
using System;
using I2.Loc;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Runs one purchase step per click, and only the branch matching the stored counter runs. When
	/// the player cannot afford the step, the only effect is the store pop-up.
	/// </summary>
	public void FullTimeSupplierClick()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so clicks do nothing until something
		// stores 1 under reputationlock25.
		if (PlayerPrefs.GetInt("reputationlock25") == 1) {
			// A missing counter reads as 0, so a fresh save starts at level 1. Once the final
			// level stores 3, no branch matches and later clicks are ignored.
			if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0) {
				// Both values are decimal strings parsed into BigInteger, so amounts are not
				// limited by int or long ranges. A malformed string throws FormatException here.
				// Only gamescore is compared against the price.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
				{
					// This runs while gamescore still holds the amount from before the purchase.
					commonCashMission ();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))   - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString());
					// eventscore is reduced by the same price without a check of its own value, so
					// it can go below zero while gamescore cannot.
					mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString ("eventscore"))   - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"));
					PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString());
                    // The string length picks the formatter. For example, 999999 has six
                    // characters and goes to CalculationBelow, while 1000000 has seven and goes to
                    // Calculations. gamescore cannot be negative here because of the check above,
                    // so no minus sign adds to the length.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }



                    // The level is stored as a string, and the label is read back from PlayerPrefs
                    // so it shows exactly what was saved.
                    PlayerPrefs.SetString ("reputationLevel25", "1");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");
                    // The int key with the same name as the event is a once-only flag. The
                    // analytics event is sent only the first time this level is bought on this
                    // save.
                    if (PlayerPrefs.GetInt("R26.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R26.earth.lvl_1");
                        PlayerPrefs.SetInt("R26.earth.lvl_1", 1);
                    }

                    // Doubles the price of the next level. For example, a price of 5000 becomes
                    // 10000, and the level-2 branch later checks against that value.
                    BigInteger bonus = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) * 2;
					PlayerPrefs.SetString ("reputationPrice25", bonus.ToString());
                    reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));
                    // Stores the benefit text for level 1. The bongBarValue0 chain below decorates
                    // it for display.
                    PlayerPrefs.SetString("reputationBenifit25", "20AD");


                    // bongBarValue0 values 4, 3, 2 and 1 append 20, 15, 10 and 5 percent, and any
                    // other value shows the text plainly. The benefit was just set to "20AD", so
                    // the non-completed path runs here. For example, bongBarValue0 = 3 shows "20AD
                    // + 15 %".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            // The completed path switches the label to a localized term instead of
                            // raw text and hides the per-click benefit object.
                            reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                    {                       
                        reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[25].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");
                    }                 

                    // Hides the highlight boxes at indices 0 to 28 and then shows only box 25. The
                    // array must hold at least 29 entries, or this loop throws
                    // IndexOutOfRangeException.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[25].gameObject.SetActive(true);
                    
                    // Each level writes a fixed, larger tatalreput value. The value is saved first
                    // and then mirrored into the field so both agree.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter is advanced only after all other updates, so the next click runs
                    // the level-2 branch against the doubled price.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 1);
					// The shared refresh runs after PlayerPrefs hold the new score, level and
					// price.
					commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
				else
				{
					// Not enough cash: nothing is deducted or saved, and the store pop-up opens
					// instead.
					storePopUp.SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
			{
				// Level 2 repeats the level-1 steps, checking against the price that level 1
				// doubled.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
				{
					commonCashMission ();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString());
					mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"));
					PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }



                    // Level 2 follows the same pattern as level 1, with its own analytics flag
                    // below.
                    PlayerPrefs.SetString ("reputationLevel25", "2");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");
                    if (PlayerPrefs.GetInt("R26.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R26.earth.lvl_2");
                        PlayerPrefs.SetInt("R26.earth.lvl_2", 1);
                    }

                    // Multiplies by 25 and then divides by 10 in integers, which raises the price
                    // by 2.5 times. For example, 1000 gives 25000 / 10 = 2500. An odd price such
                    // as 1001 gives 25025 / 10 = 2502, because BigInteger.Divide truncates.
                    BigInteger bonus = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")), BigInteger.Parse("25"));
					BigInteger bonus1 = BigInteger.Divide(bonus, BigInteger.Parse("10"));
					PlayerPrefs.SetString ("reputationPrice25", bonus1.ToString());
                    reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));
                    // "50AD" replaces the level-1 benefit text. With bongBarValue0 = 4, the label
                    // reads "50AD + 20 %".
                    PlayerPrefs.SetString("reputationBenifit25", "50AD");


                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                    {
                        reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[25].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");
                    } 
                    // The highlight stays on slot 25 because one more level remains.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[25].gameObject.SetActive(true);


                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 2 sends the next click to the final branch.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 2);
					commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }
				else
				{
					storePopUp.SetActive (true);
				}
			}
			else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
			{
				// The final level is checked against the price after the 2.5 times increase.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
				{
					commonCashMission ();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString());
					mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"));
					PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }



                    // Level 3 is the last level for slot 25.
                    PlayerPrefs.SetString ("reputationLevel25", "3");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");
                    if (PlayerPrefs.GetInt("R26.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R26.earth.lvl_3");
                        PlayerPrefs.SetInt("R26.earth.lvl_3", 1);
                    }

                    // The price becomes the non-numeric "-", and BigInteger.Parse would throw on
                    // it. The counter is set to 3 below, so no branch in this method parses
                    // reputationPrice25 again.
                    PlayerPrefs.SetString ("reputationPrice25", "-");
                    reputationPrice[25].text = PlayerPrefs.GetString("reputationPrice25");
                    // Because the benefit now contains "Completed", every bongBarValue0 case below
                    // takes the completed path. That path sets the localized term and hides the
                    // per-click object, whatever the bonus value is.
                    PlayerPrefs.SetString("reputationBenifit25", "Completed");


                    
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                    {
                        reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[25].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");
                    } 

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves from box 25 to box 26, the slot unlocked below.
                    reputationTransperntBox[26].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 3 matches none of the branches above, so slot 25 can no longer be
                    // bought.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 3);                   
                    // Unlocks slot 26 in saved state. The lock overlay for slot 26 is hidden
                    // further down.
                    PlayerPrefs.SetInt("reputationlock26", 1);
                    // In this branch, these two refreshes run before slot 26's level, price and
                    // benefit are written. commonReputation is the call left until the end, after
                    // slot 26 is filled in.
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();

                    // Slot 26 starts at level 0 and shows that on its label.
                    PlayerPrefs.SetString("reputationLevel26", "0");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");
                    // Parses and re-saves the stored slot-26 price, which leaves the number
                    // unchanged. A value such as "0042" is saved back as "42", and a value that is
                    // not an integer throws FormatException.
                    BigInteger bonus = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("reputationPrice26", bonus.ToString());
                    reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));
                    // The initial slot-26 benefit is decorated with the same bongBarValue0
                    // percentage rules as slot 25. For example, bongBarValue0 = 2 shows "100AD +
                    // 10 %".
                    PlayerPrefs.SetString("reputationBenifit26", "100AD");


                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                    {
                        reputationBenifit[26].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[26].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
                    }

                    // Removes the lock overlay from slot 26 and reveals its benefit label, so the
                    // unlock shows on screen without a reload.
                    reputationLock[26].gameObject.SetActive(false);
					reputationBenifit[26].gameObject.SetActive(true);
					// The shared reputation refresh runs last in this branch, after both slots'
					// saved values are final.
					commonReputation();

                }
				else
				{
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
