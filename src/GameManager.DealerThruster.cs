/*
 * Runs the purchase button for reputation slot 5, a three-step upgrade whose whole state is kept
 * in PlayerPrefs. The ThrusterClick counter (0, 1, 2, then 3) picks the step. Each step takes
 * reputationPrice5 from gamescore and eventscore, raises reputationLevel5, sets the next price and
 * benefit text, and refreshes the slot's labels. The last step marks slot 5 Completed, sets
 * reputationlock6 and fills in slot 6 so the next upgrade line opens. The counter is written only
 * after a successful charge, so a shortfall opens the store popup and changes no stored value.
 */
using System;
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;
using System.Xml.Serialization;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Does nothing unless reputationlock5 is 1. A ThrusterClick value other than 0, 1 or 2 matches
	/// no branch, so clicks after the third step have no effect. PlayerPrefs.GetInt returns 0 for a
	/// missing key, so a fresh save starts at the first step.
	/// </summary>
	public void ThrusterClick()
	{
		if (PlayerPrefs.GetInt("reputationlock5") == 1) {
			if (PlayerPrefs.GetInt("ThrusterClick") == 0) {
				// Affordability check: gamescore must cover the full price, and equal values pass.
				// BigInteger keeps both values exact well beyond the range of long.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"))) {
					commonCashMission ();
					// The price is taken from gamescore and the same amount from eventscore. Both
					// are re-read from PlayerPrefs and stored back as decimal strings.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());

					// Picks the formatter by character count. A score of up to six characters,
					// such as "999999", goes through CalculationBelow; anything longer, such as
					// "1000000", goes through Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					// The level text is saved first and the label then reads it back, so the label
					// mirrors the stored value.
					PlayerPrefs.SetString ("reputationLevel5", "1");
					reputationLevel [5].text = PlayerPrefs.GetString ("reputationLevel5");

					// This level's analytics event fires once per save; the flag set right after
					// stops later clicks from sending it again.
					if (PlayerPrefs.GetInt ("R6.earth.lvl_1") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent("R6.earth.lvl_1");
						PlayerPrefs.SetInt ("R6.earth.lvl_1", 1);
					}
					// The next price is double the one just paid, so a price of 1000 becomes 2000
					// for the second step.
					BigInteger a1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5")) * 2;
					PlayerPrefs.SetString ("reputationPrice5", a1.ToString ());
					reputationPrice [5].text = Calculations (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("reputationBenifit5", "200K");

					// The benefit label gets a percentage suffix chosen by bongBarValue0: 4 adds "
					// + 20 %", 3 adds " + 15 %", 2 adds " + 10 %", 1 adds " + 5 %", and any other
					// value adds none. A benefit string containing "Completed" instead sets the
					// localized completed term and hides the per-click label. Here the benefit was
					// just set to "200K", so the suffix path runs.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [5].gameObject.SetActive (false);
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [5].gameObject.SetActive (false);
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [5].gameObject.SetActive (false);
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [5].gameObject.SetActive (false);
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [5].gameObject.SetActive (false);
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5");
						}
					}

					// Hides all 29 highlight boxes, then shows only slot 5's; the array needs at
					// least 29 entries.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [5].gameObject.SetActive (true);

					// Total reputation is stored as a fixed string per step (100000, 200000, then
					// 500000) and copied into the tatalreput field before the refresh calls below.
					PlayerPrefs.SetString ("tatalreput", "100000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					// Advancing the counter here, only after the charge has gone through, is what
					// sends the next click into the second branch.
					PlayerPrefs.SetInt ("ThrusterClick", 1);
					commonReputation ();
					commonlabelterrotriesvalues ();
					commonlabelreputationMissionvalues ();
				} else {
					// Not enough cash: only the store popup opens, and no score, price or step
					// changes.
					storePopUp.SetActive (true);
				}


			} else if (PlayerPrefs.GetInt ("ThrusterClick") == 1) {
				// Second step, reached at ThrusterClick 1: the same charge and score display
				// refresh as the first step, ending at level 2.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}


					PlayerPrefs.SetString ("reputationLevel5", "2");

					reputationLevel [5].text = PlayerPrefs.GetString ("reputationLevel5");
					if (PlayerPrefs.GetInt ("R6.earth.lvl_2") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent("R6.earth.lvl_2");
						PlayerPrefs.SetInt ("R6.earth.lvl_2", 1);
					}
					// The second price rise is ×2.5 in integer math (price × 25 / 10), and
					// BigInteger.Divide truncates. So 2000 becomes 5000, and 2001 becomes 5002.
					BigInteger a = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5")), BigInteger.Parse ("25"));
					BigInteger a1 = BigInteger.Divide (a, BigInteger.Parse ("10"));

					PlayerPrefs.SetString ("reputationPrice5", a1.ToString ());
					reputationPrice [5].text = Calculations (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("reputationBenifit5", "500K");

					// The same bongBarValue0 suffix ladder as the first step, now applied to
					// "500K".
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [5].gameObject.SetActive (false);
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [5].gameObject.SetActive (false);
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [5].gameObject.SetActive (false);
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [5].gameObject.SetActive (false);
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [5].gameObject.SetActive (false);
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5");
						}
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [5].gameObject.SetActive (true);

					PlayerPrefs.SetString ("tatalreput", "200000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					PlayerPrefs.SetInt ("ThrusterClick", 2);
					commonReputation ();
					commonlabelterrotriesvalues ();
					commonlabelreputationMissionvalues ();
				} else {
					storePopUp.SetActive (true);
				}


			} else if (PlayerPrefs.GetInt ("ThrusterClick") == 2) {
				// Third step: the same charge, then level 3 and the hand-over to slot 6.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel5", "3");
					reputationLevel [5].text = PlayerPrefs.GetString ("reputationLevel5");

					if (PlayerPrefs.GetInt ("R6.earth.lvl_3") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent("R6.earth.lvl_3");
						PlayerPrefs.SetInt ("R6.earth.lvl_3", 1);
					}
					// The price becomes "-" and is shown as is, without Calculations. The benefit
					// becomes "Completed", so the ladder below always takes its Completed branch,
					// whatever the bar value. The counter moves to 3 below, so no branch of this
					// method parses this "-" as a price again.
					PlayerPrefs.SetString ("reputationPrice5", "-");
					reputationPrice [5].text = PlayerPrefs.GetString ("reputationPrice5");
					PlayerPrefs.SetString ("reputationBenifit5", "Completed");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [5].gameObject.SetActive (false);
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [5].gameObject.SetActive (false);
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [5].gameObject.SetActive (false);
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [5].gameObject.SetActive (false);
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [5].gameObject.SetActive (false);
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5");
						}
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves to slot 6, the entry unlocked by this step.
					reputationTransperntBox [6].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("ThrusterClick", 3);

					// Slot 6's unlock and tatalreput are set before the two label refreshes.
					// commonReputation runs only at the end, after slot 6's level, price and
					// benefit are written.
					PlayerPrefs.SetInt ("reputationlock6", 1);
					PlayerPrefs.SetString ("tatalreput", "500000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					commonlabelreputationMissionvalues ();



					// Slot 6 starts at level 0.
					PlayerPrefs.SetString ("reputationLevel6", "0");
					reputationLevel [6].text = PlayerPrefs.GetString ("reputationLevel6");
					// Slot 6's price is read from its own key and written back with the same
					// value. The parse still needs that key to hold an integer string, and the
					// label is formatted with Calculations.
					BigInteger a = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"));
					PlayerPrefs.SetString ("reputationPrice6", a.ToString ());
					reputationPrice [6].text = Calculations (PlayerPrefs.GetString ("reputationPrice6"));
					PlayerPrefs.SetString ("reputationBenifit6", "1M");


					// Slot 6's "1M" benefit gets the same bongBarValue0 percentage suffix ladder.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [6].gameObject.SetActive (false);
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [6].gameObject.SetActive (false);
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [6].gameObject.SetActive (false);
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [6].gameObject.SetActive (false);
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [6].gameObject.SetActive (false);
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6");
						}
					}

					// Hides slot 6's lock overlay and shows its benefit label.
					reputationLock [6].gameObject.SetActive (false);
					reputationBenifit [6].gameObject.SetActive (true);

					commonReputation ();
				} else {
					storePopUp.SetActive (true);
				}

			}
		}
	}
}
