/*
 * Runs the buy button for reputation slot 26, a three-level upgrade whose progress is kept in the
 * PlayerPrefs int "KingpinClick" (0, 1 and 2 each lead to a purchase; any other value does
 * nothing). Each purchase checks that the "gamescore" string, parsed as a BigInteger, covers
 * "reputationPrice26". It then deducts that price from both "gamescore" and "eventscore", sets the
 * level, logs a once-only analytics event, scales the price and writes the benefit text with a
 * bonus chosen by "bongBarValue0". The last level marks the slot completed and unlocks slot 27.
 * All money values are stored as decimal strings, so each step parses and re-saves them.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.Analytics;
using System.Numerics;
using UnityEngine.SceneManagement;
using TMPro;
using GameAnalyticsSDK;
using System.Linq;
using System;
using UnityStandardAssets.ImageEffects;
using UnityStandardAssets.Effects;
using UnityEngine.Networking;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Does nothing unless slot 26 has been unlocked ("reputationlock26" == 1). After the third
    /// purchase "KingpinClick" is 3, which matches no branch, so further clicks are ignored.
    /// </summary>
    public void KingpinClick()
    {
		if (PlayerPrefs.GetInt("reputationlock26") == 1)
		{
			// First purchase takes the slot from level 0 to 1.
			if (PlayerPrefs.GetInt("KingpinClick") == 0)
			{
				// Both strings must hold decimal integers, or BigInteger.Parse throws before any
				// state changes. If the score is short, only the store popup opens.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
				{
					// Called before the score is reduced.
					commonCashMission();
					// The price is read again from PlayerPrefs rather than cached, so it is the
					// same value the check above compared; the result cannot be negative here.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());

					// "eventscore" is not compared with the price, so the same amount is taken
					// from it whatever its size, and the result can be below zero.
					mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
					PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

					// Picks the formatter by digit count: strings of up to six characters (for
					// example "999999") go to CalculationBelow, longer ones to Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					// The level is saved as a string and copied straight to the slot's label.
					PlayerPrefs.SetString("reputationLevel26", "1");
					reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");
					// The flag makes the analytics event fire only once per saved profile, even if
					// the level is bought again after a reset of "KingpinClick".
					if (PlayerPrefs.GetInt("R27.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent("R27.earth.lvl_1");
						PlayerPrefs.SetInt("R27.earth.lvl_1", 1);

					}
					// Next price is double the one just paid, for example 1000 becomes 2000.
					PlayerPrefs.SetString("reputationPrice26", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")) * 2).ToString());
					reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));
					PlayerPrefs.SetString("reputationBenifit26", "200AD");
					// Tiers 4, 3, 2 and 1 of "bongBarValue0" append +20, +15, +10 and +5 percent
					// to the benefit text; any other value shows it bare. A benefit containing
					// "Completed" switches the label to the localized completed term and hides the
					// per-click label instead.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[26].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 " + "%";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[26].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 " + "%";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[26].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 " + "%";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[26].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 " + "%";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[26].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
						}
					}



					// Hides all 29 highlight boxes, then shows only this slot's, so the array must
					// hold at least 29 entries.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[26].gameObject.SetActive(true);



					// "tatalreput" is overwritten with a fixed value for this level rather than
					// added to, and the field is reloaded from PlayerPrefs so both agree.
					PlayerPrefs.SetString("tatalreput", "100000000000000000000000000");//1E26
					tatalreput = PlayerPrefs.GetString("tatalreput");
					// The state advances only after all updates above, so the next click lands in
					// the level-2 branch.
					PlayerPrefs.SetInt("KingpinClick", 1);
					// The shared refresh helpers run after "tatalreput" and the slot values are
					// saved, so they see the new state.
					commonReputation();
					commonlabelterrotriesvalues();
					commonlabelreputationMissionvalues();

					// "completed105" makes this mission step run once, even though the level-1
					// branch itself could run again.
					if (PlayerPrefs.GetInt("completed105") == 0)
					{
						PlayerPrefs.SetInt("completedmission36task1", 1);
						// The popup shows only when mission 35 is done and the next-mission timer
						// has run out; otherwise the task is still marked complete silently.
						if (PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
						{
							missionPopup.SetActive(true);
							missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/mission36task1";
							// Passes a 3 second delay to missionPopupClose.
							StartCoroutine(missionPopupClose(3f));
						}
						PlayerPrefs.SetInt("completed105", 1);
					}
				}
				else
				{
					// Not enough cash: nothing is deducted and the store popup opens.
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("KingpinClick") == 1)
			{
				// Second purchase, level 1 to 2; same cost check and deduction as the first level.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
				{
					commonCashMission();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());

					mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
					PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					// Level label now reads 2.
					PlayerPrefs.SetString("reputationLevel26", "2");
					reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");
					// Separate analytics flag per level, so each level's event is sent once.
					if (PlayerPrefs.GetInt("R27.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent("R27.earth.lvl_2");
						PlayerPrefs.SetInt("R27.earth.lvl_2", 1);

					}
					// Price grows by 2.5 using integer maths: multiply by 25, then divide by 10,
					// which truncates, for example 2000 becomes 5000 and 3 becomes 7.
					PlayerPrefs.SetString("reputationPrice26", ((BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")), BigInteger.Parse("25"))) / (BigInteger.Parse("10"))).ToString());
					reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));
					// Benefit for the next level.
					PlayerPrefs.SetString("reputationBenifit26", "500AD");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[26].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 " + "%";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[26].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 " + "%";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[26].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 " + "%";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[26].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 " + "%";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[26].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
						}
					}


					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[26].gameObject.SetActive(true);


					// Fixed total for level 2.
					PlayerPrefs.SetString("tatalreput", "200000000000000000000000000");// 2E26
					tatalreput = PlayerPrefs.GetString("tatalreput");
					// Moves to the final-level branch.
					PlayerPrefs.SetInt("KingpinClick", 2);
					commonReputation();
					commonlabelterrotriesvalues();
					commonlabelreputationMissionvalues();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("KingpinClick") == 2)
			{
				// Third and last purchase, level 2 to 3, which finishes slot 26 and opens slot 27.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
				{
					commonCashMission();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());

					mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
					PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString("reputationLevel26", "3");
					reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");
					if (PlayerPrefs.GetInt("R27.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R27.earth.lvl_3");
						PlayerPrefs.SetInt("R27.earth.lvl_3", 1);

					}
					// The price becomes "-", which is never parsed again because state 3 has no
					// branch.
					PlayerPrefs.SetString("reputationPrice26", "-");
					reputationPrice[26].text = PlayerPrefs.GetString("reputationPrice26");
					// Because the benefit is now "Completed", every tier below takes the completed
					// path: localized completed term and the per-click label hidden.
					PlayerPrefs.SetString("reputationBenifit26", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[26].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 " + "%";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[26].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 " + "%";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[26].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 " + "%";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[26].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 " + "%";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[26].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
						}
					}


					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves to slot 27, the newly opened slot.
					reputationTransperntBox[27].gameObject.SetActive(true);

					// Fixed total for the finished slot.
					PlayerPrefs.SetString("tatalreput", "500000000000000000000000000");//5E26
														
					tatalreput = PlayerPrefs.GetString("tatalreput");
					// State 3 stops further purchases of slot 26, and "reputationlock27" lets slot
					// 27's own handler accept clicks.
					PlayerPrefs.SetInt("KingpinClick",3);
					PlayerPrefs.SetInt("reputationlock27",1);
					// Unlike the earlier levels, commonReputation is held back until slot 27 has
					// been set up below.
					commonlabelterrotriesvalues();
					commonlabelreputationMissionvalues();


                 	// Slot 27 starts at level 0.
                 	PlayerPrefs.SetString("reputationLevel27", "0");
					reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

					// Parses and re-saves the stored price without changing it, so
					// "reputationPrice27" must already hold a decimal integer or this throws after
					// slot 26 has been saved as completed.
					PlayerPrefs.SetString("reputationPrice27", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"))).ToString());
					reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));
					// Starting benefit for slot 27.
					PlayerPrefs.SetString("reputationBenifit27", "1AE");

					// Same bonus tiers as slot 26, applied to slot 27's labels.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[27].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 " + "%";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[27].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 " + "%";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[27].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 " + "%";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[27].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 " + "%";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
						{
							reputationBenifit[27].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[27].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");
						}
					}

                    // Hides slot 27's lock overlay and shows its benefit label.
                    reputationLock[27].gameObject.SetActive(false);
                    reputationBenifit[27].gameObject.SetActive(true);
                    
                    // Refreshes shared reputation state last, once both slots are saved.
                    commonReputation();
					
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
		}
    }
}
