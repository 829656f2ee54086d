/*
 * Runs the purchase flow for reputation slot 8, a three-step upgrade whose whole state lives in
 * PlayerPrefs. Each call reads the step counter "PusherClick", compares the cash balance in
 * "gamescore" with the stored price, deducts the price, raises the level and records a one-time
 * analytics event. It then works out the next price and benefit text and refreshes the shared UI
 * through the other GameManager helpers. The third purchase closes slot 8 and unlocks slot 9 with
 * its starting level, price and benefit. Money values are kept as decimal strings and handled as
 * BigInteger, so they can grow past the range of int or long.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.UI;
using UnityEngine.Analytics;



public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Handles one purchase per call. The "PusherClick" value of 0, 1 or 2 picks which level is
	/// bought, and each successful branch advances it by one. At 3 or above no branch matches and
	/// the call does nothing.
	/// </summary>
	public void PusherClick()
	{
		// Slot 8 can only be bought once "reputationlock8" is 1. Otherwise the click is silently
		// ignored, with no popup.
		if (PlayerPrefs.GetInt ("reputationlock8") == 1) {
			if (PlayerPrefs.GetInt ("PusherClick") == 0) {
				// Both values are parsed from strings on every read, so the stored price must be a
				// plain integer string at this step. It only becomes "-" after the last level,
				// when this branch is no longer reachable.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"))) {

					// Called before the balance changes, so it sees the score as it was before
					// this purchase.
					commonCashMission ();

					// The affordability check only guarantees that gamescore stays at or above
					// zero. Example: a score of 1500 and a price of 1000 leave 500.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))
						- BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					// "eventscore" is reduced by the same price, but it was not part of the
					// affordability check.
					mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore"))
						- BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"));
					PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());
					// The balance is read back from PlayerPrefs after the write, so the label
					// shows the post-purchase amount. Strings of up to 6 digits go through
					// CalculationBelow, and longer ones through Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					// The level is stored as a string and the label is copied straight from the
					// stored value.
					PlayerPrefs.SetString ("reputationLevel8", "1");
					reputationLevel [8].text = PlayerPrefs.GetString ("reputationLevel8");

					// The "R9.earth.lvl_1" flag makes the analytics event fire only once per saved
					// profile, even if the level were bought again after a reset of "PusherClick"
					// alone.
					if (PlayerPrefs.GetInt ("R9.earth.lvl_1") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R9.earth.lvl_1");
						PlayerPrefs.SetInt ("R9.earth.lvl_1", 1);
					}

					// After level 1 the price doubles. For example, 500 becomes 1000, which is
					// then the cost of level 2.
					BigInteger reputationPrice8 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8")) * 2;
					PlayerPrefs.SetString ("reputationPrice8", reputationPrice8.ToString ());
					reputationPrice [8].text = Calculations (PlayerPrefs.GetString ("reputationPrice8"));

					// The benefit string must be written before the block below, because that
					// block reads it back from PlayerPrefs.
					PlayerPrefs.SetString ("reputationBenifit8", "200M");
	                    



					// Picks the suffix from "bongBarValue0": 4 adds " + 20 %", 3 adds " + 15 %", 2
					// adds " + 10 %", 1 adds " + 5 %", and any other value, including 0 or an
					// unset key, adds nothing.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
	                    {
						// "200M" has no "Completed", so at this level the text branch is taken.
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains("Completed"))
	                            {
							reputationBenifit[8].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[8].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 %";
	                            }
	                    }
	                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
	                    {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains("Completed"))
	                            {
							reputationBenifit[8].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[8].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 %";
	                            }
	                    }
	                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
	                    {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains("Completed"))
	                            {
							reputationBenifit[8].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[8].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 %";
	                            }
	                    }
	                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
	                    {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains("Completed"))
	                            {
							reputationBenifit[8].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[8].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 %";
	                            }
	                    }
	                    else
	                    {
						// Fallback for any "bongBarValue0" outside 1 to 4. It shows the bare
						// benefit string.
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains("Completed"))
	                            {
							reputationBenifit[8].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[8].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8");
	                            }
						

	                    }



					// Hides all 29 highlight boxes (indices 0 to 28) and then shows only slot 8's,
					// so exactly one box stays visible. The array must hold at least 29 entries.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [8].gameObject.SetActive (true);

					// "tatalreput" is overwritten with a fixed amount per level rather than
					// accumulated. Level 1 sets 100000000, level 2 sets 200000000 and level 3 sets
					// 500000000. The field is kept in step with the stored value.
					PlayerPrefs.SetString ("tatalreput", "100000000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");

					// Advancing the counter is what makes the next click buy level 2. This has to
					// happen only on success, so a failed attempt can be retried at the same
					// level.
					PlayerPrefs.SetInt ("PusherClick", 1);
					// The refresh helpers run after every PlayerPrefs write above, so they read
					// the new level, price and totals.
					commonReputation ();
					commonlabelterrotriesvalues ();
					commonlabelreputationMissionvalues ();

				} else {
					// When the balance is below the price, nothing is deducted or advanced and the
					// store popup opens.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("PusherClick") == 1) {
				// Level 2 purchase. It uses the same deduction and display steps as level 1, with
				// the price that level 1 doubled.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"))) {



					commonCashMission ();

					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))
						- BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore"))
						- BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"));
					PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					// Level 2 is recorded, and the analytics event below uses its own once-only
					// flag.
					PlayerPrefs.SetString ("reputationLevel8", "2");
					reputationLevel [8].text = PlayerPrefs.GetString ("reputationLevel8");

					if (PlayerPrefs.GetInt ("R9.earth.lvl_2") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R9.earth.lvl_2");
						PlayerPrefs.SetInt ("R9.earth.lvl_2", 1);
					}


					// After level 2 the price is multiplied by 2.5 using integers: first times 25,
					// then divided by 10.
					BigInteger reputationprice8 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"));
					BigInteger multiplyValue = BigInteger.Multiply (reputationprice8, BigInteger.Parse ("25"));
					// BigInteger division truncates. For example, 1000 becomes 25000 / 10 = 2500,
					// while 1001 becomes 25025 / 10 = 2502, dropping the half.
					BigInteger reputationPrice8 = BigInteger.Divide (multiplyValue, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice8", reputationPrice8.ToString ());
					reputationPrice [8].text = Calculations (PlayerPrefs.GetString ("reputationPrice8"));

					// "500M" also lacks "Completed", so the suffix branches below show "500M" plus
					// any bonus percentage.
					PlayerPrefs.SetString ("reputationBenifit8", "500M");


					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
	                    {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains("Completed"))
	                            {
							reputationBenifit[8].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[8].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 %";
	                            }
	                    }
	                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
	                    {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains("Completed"))
	                            {
							reputationBenifit[8].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[8].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 %";
	                            }
	                    }
	                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
	                    {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains("Completed"))
	                            {
							reputationBenifit[8].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[8].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 %";
	                            }
	                    }
	                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
	                    {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains("Completed"))
	                            {
							reputationBenifit[8].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[8].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 %";
	                            }
	                    }
	                    else
	                    {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains("Completed"))
	                            {
							reputationBenifit[8].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[8].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8");
	                            }
						

	                    }



					// Same single-highlight reset as level 1, still pointing at slot 8.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [8].gameObject.SetActive (true);

					PlayerPrefs.SetString ("tatalreput", "200000000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					// Moves to the final step, so the next click buys level 3.
					PlayerPrefs.SetInt ("PusherClick", 2);
					commonReputation ();

					commonlabelterrotriesvalues ();
					commonlabelreputationMissionvalues ();


				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("PusherClick") == 2) {
				// Level 3 purchase, the last one for slot 8. It still parses the price as a
				// number, and the price is replaced only after the deduction.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"))) {



					commonCashMission ();

					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))
						- BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore"))
						- BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"));
					PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					// Level 3 is the top level, and its analytics event is recorded once under its
					// own flag.
					PlayerPrefs.SetString ("reputationLevel8", "3");
					reputationLevel [8].text = PlayerPrefs.GetString ("reputationLevel8");

					if (PlayerPrefs.GetInt ("R9.earth.lvl_3") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R9.earth.lvl_3");
						PlayerPrefs.SetInt ("R9.earth.lvl_3", 1);
					}


					// The price is replaced by "-" and shown as-is, without Calculations. From
					// here on slot 8 has no numeric price, which matches "PusherClick" becoming 3
					// and no branch reading the price again.
					PlayerPrefs.SetString ("reputationPrice8", "-");
					reputationPrice [8].text = PlayerPrefs.GetString ("reputationPrice8");

					// Writing "Completed" before the block below guarantees the Contains check
					// succeeds whatever "bongBarValue0" holds.
					PlayerPrefs.SetString ("reputationBenifit8", "Completed");

					// For slot 8 at this step every arm takes its "Completed" path. Each one
					// switches the label to the localized "Missions/completed" term and hides the
					// per-click benefit, so no percentage text is shown.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
	                    {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains("Completed"))
	                            {
							reputationBenifit[8].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[8].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 %";
	                            }
	                    }
	                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
	                    {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains("Completed"))
	                            {
							reputationBenifit[8].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[8].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 %";
	                            }
	                    }
	                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
	                    {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains("Completed"))
	                            {
							reputationBenifit[8].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[8].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 %";
	                            }
	                    }
	                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
	                    {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains("Completed"))
	                            {
							reputationBenifit[8].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[8].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 %";
	                            }
	                    }
	                    else
	                    {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains("Completed"))
	                            {
							reputationBenifit[8].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[8].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8");
	                            }
						

	                    }



					// The highlight moves on: all 29 boxes are hidden and slot 9's is shown
					// instead of slot 8's.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [9].gameObject.SetActive (true);

					PlayerPrefs.SetString ("tatalreput", "500000000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");

					// At 3, later calls fall through every branch of this method.
					PlayerPrefs.SetInt ("PusherClick", 3);

					// Unlocks slot 9 by setting "reputationlock9". The label helpers then run
					// right after the unlock, before slot 9's level, price and benefit are written
					// below.
					PlayerPrefs.SetInt ("reputationlock9", 1);
					commonlabelterrotriesvalues ();
					commonlabelreputationMissionvalues ();

					// Slot 9 starts at level "0", shown from the stored string.
					PlayerPrefs.SetString ("reputationLevel9", "0");
					reputationLevel [9].text = PlayerPrefs.GetString ("reputationLevel9");

					// The existing slot 9 price is read and written back unchanged as a BigInteger
					// string, then formatted for its label. "reputationPrice9" must already hold a
					// valid integer string here, or the parse fails.
					BigInteger reputationPrice9 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice9"));

					PlayerPrefs.SetString ("reputationPrice9", reputationPrice9.ToString ());
					reputationPrice [9].text = Calculations (PlayerPrefs.GetString ("reputationPrice9"));

					// Slot 9 begins with a "1B" benefit, and the same bonus suffix rules are
					// applied below using slot 9's label and per-click object.
					PlayerPrefs.SetString ("reputationBenifit9", "1B");

					// Same tiering by "bongBarValue0" as for slot 8. "1B" has no "Completed", so
					// the percentage text branches apply.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
	                    {
						if (PlayerPrefs.GetString ("reputationBenifit9").Contains("Completed"))
	                            {
							reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[9].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 %";
	                            }
	                    }
	                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
	                    {
						if (PlayerPrefs.GetString ("reputationBenifit9").Contains("Completed"))
	                            {
							reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[9].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 %";
	                            }
	                    }
	                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
	                    {
						if (PlayerPrefs.GetString ("reputationBenifit9").Contains("Completed"))
	                            {
							reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[9].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 %";
	                            }
	                    }
	                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
	                    {
						if (PlayerPrefs.GetString ("reputationBenifit9").Contains("Completed"))
	                            {
							reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[9].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 %";
	                            }
	                    }
	                    else
	                    {
						if (PlayerPrefs.GetString ("reputationBenifit9").Contains("Completed"))
	                            {
							reputationBenifit[9].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
							reputationBenifitPerClick[9].gameObject.SetActive(false);
	                            }
	                        else
	                            {
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
	                            }
						

	                    }


					// Reveals slot 9 in the UI: its lock overlay is hidden and its benefit label
					// made visible.
					reputationLock [9].gameObject.SetActive (false);
					reputationBenifit [9].gameObject.SetActive (true);
					// In this branch commonReputation runs last, after slot 9's values and
					// visibility are set. In the two earlier levels it runs before the label
					// helpers.
					commonReputation ();

				} else {
					// Insufficient funds at level 3: the same store popup, with the counter left
					// at 2.
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
