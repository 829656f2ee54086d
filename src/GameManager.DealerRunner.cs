/*
 * Sells up to three levels of reputation slot 4, which is unlocked by the "reputationlock4" flag,
 * and keeps all state in PlayerPrefs, with scores and prices stored as decimal strings. The
 * integer key "RunnerClick" records the stage and chooses one of three near-identical branches.
 * Each branch checks the cash, subtracts the price from "gamescore" and "eventscore", then writes
 * the new level, the next price and the benefit text. It also moves the highlight box, stores a
 * fixed "tatalreput" value, advances the stage and calls the shared refresh methods. The third
 * purchase marks slot 4 completed and unlocks slot 5 at level 0.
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
	/// Click handler for slot 4. It does nothing unless "reputationlock4" is 1, and it has no
	/// branch for a stage of 3 or more, so once the slot is finished further clicks have no effect.
	/// If the cash is too low, only the store popup is shown and nothing is saved.
	/// </summary>
	public void RunnerClick()
	{
		if (PlayerPrefs.GetInt("reputationlock4") == 1) {
			if (PlayerPrefs.GetInt("RunnerClick") == 0) {
				// GetString returns an empty string for a missing key, and BigInteger.Parse throws
				// on an empty or non-numeric string. Both "gamescore" and "reputationPrice4" must
				// therefore already hold integer text before this runs.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"))) {
					// commonCashMission is called before any balance or price changes, so it still
					// sees the values from before the purchase.
					commonCashMission ();
					// The subtraction is done on BigInteger values and stored back as a string, so
					// large balances are kept at full precision.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());

					// A score of up to six characters (for example "999999") is formatted by
					// CalculationBelow. Longer scores are formatted by Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel4", "1");
					reputationLevel [4].text = PlayerPrefs.GetString ("reputationLevel4");

					// The "R5.earth.lvl_1" flag limits this analytics event to one send per
					// device, even if the level is bought again after a reset of the stage key.
					if (PlayerPrefs.GetInt ("R5.earth.lvl_1") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent("R5.earth.lvl_1");
						PlayerPrefs.SetInt ("R5.earth.lvl_1", 1);
					}
					// The next price is twice the price just paid. For example, a price of 1000
					// becomes 2000.
					BigInteger a1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4")) * 2;
					PlayerPrefs.SetString ("reputationPrice4", a1.ToString ());
					reputationPrice [4].text = Calculations (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("reputationBenifit4", "20K");

					// "bongBarValue0" picks the bonus suffix: 4 adds " + 20 %", 3 adds 15, 2 adds
					// 10, 1 adds 5, and any other value shows the bare benefit. Because the
					// benefit was just set to "20K", the "Completed" test is false here, so the
					// text branch always runs.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							// In the completed case, the label gets its text from the localization
							// term, and the per-click label is hidden.
							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [4].gameObject.SetActive (false);
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [4].gameObject.SetActive (false);
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [4].gameObject.SetActive (false);
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [4].gameObject.SetActive (false);
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [4].gameObject.SetActive (false);
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4");
						}
					}

					// Hides boxes 0 to 28, so the reputationTransperntBox array needs at least 29
					// entries. Only the box of the slot currently being bought is then shown.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [4].gameObject.SetActive (true);

					// "tatalreput" is set to a fixed value for each stage (10000, 20000 and
					// 50000), not accumulated. The field is read back from PlayerPrefs so that the
					// two stay equal.
					PlayerPrefs.SetString ("tatalreput", "10000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					// The stage is saved before the refresh methods run, so they read the new
					// level state.
					PlayerPrefs.SetInt ("RunnerClick", 1);
					commonReputation ();
					commonlabelterrotriesvalues ();
					commonlabelreputationMissionvalues ();
				} else {
					// Not enough cash: opens the store popup and leaves every stored value
					// unchanged.
					storePopUp.SetActive (true);
				}


			} else if (PlayerPrefs.GetInt ("RunnerClick") == 1) {
				// The second level follows the same check-and-deduct sequence as the first, using
				// the doubled price.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}


					PlayerPrefs.SetString ("reputationLevel4", "2");

					reputationLevel [4].text = PlayerPrefs.GetString ("reputationLevel4");
					// Same once-per-device guard as the first level, but for the second level's
					// event.
					if (PlayerPrefs.GetInt ("R5.earth.lvl_2") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent("R5.earth.lvl_2");
						PlayerPrefs.SetInt ("R5.earth.lvl_2", 1);
					}
					// The next price is the current price times 25/10 with integer division, which
					// truncates. For example, 2000 becomes 5000, and 1001 gives 25025 / 10 = 2502.
					BigInteger a = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4")), BigInteger.Parse ("25"));
					BigInteger a1 = BigInteger.Divide (a, BigInteger.Parse ("10"));

					PlayerPrefs.SetString ("reputationPrice4", a1.ToString ());
					reputationPrice [4].text = Calculations (PlayerPrefs.GetString ("reputationPrice4"));
					// The "50K" benefit has no "Completed" text, so the branches below always show
					// it with the bonus suffix chosen by "bongBarValue0".
					PlayerPrefs.SetString ("reputationBenifit4", "50K");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [4].gameObject.SetActive (false);
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [4].gameObject.SetActive (false);
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [4].gameObject.SetActive (false);
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [4].gameObject.SetActive (false);
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [4].gameObject.SetActive (false);
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4");
						}
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [4].gameObject.SetActive (true);

					PlayerPrefs.SetString ("tatalreput", "20000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					// Advancing to stage 2 means the next click runs the final branch, which
					// completes slot 4.
					PlayerPrefs.SetInt ("RunnerClick", 2);
					commonReputation ();
					commonlabelterrotriesvalues ();
					commonlabelreputationMissionvalues ();
				} else {
					storePopUp.SetActive (true);
				}


			} else if (PlayerPrefs.GetInt ("RunnerClick") == 2) {
				// This final purchase is charged at the ×2.5 price set by the previous level.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"))) {
					commonCashMission ();
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel4", "3");
					reputationLevel [4].text = PlayerPrefs.GetString ("reputationLevel4");

					if (PlayerPrefs.GetInt ("R5.earth.lvl_3") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent("R5.earth.lvl_3");
						PlayerPrefs.SetInt ("R5.earth.lvl_3", 1);
					}
					// The price becomes the placeholder "-". Since the stage moves to 3 and no
					// branch handles stage 3, this value is not passed to BigInteger.Parse by this
					// method.
					PlayerPrefs.SetString ("reputationPrice4", "-");
					reputationPrice [4].text = PlayerPrefs.GetString ("reputationPrice4");
					// Setting the benefit to "Completed" makes every "bongBarValue0" branch below
					// take the completed path for slot 4.
					PlayerPrefs.SetString ("reputationBenifit4", "Completed");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [4].gameObject.SetActive (false);
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [4].gameObject.SetActive (false);
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [4].gameObject.SetActive (false);
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [4].gameObject.SetActive (false);
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/completed";
							reputationBenifitPerClick [4].gameObject.SetActive (false);
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4");
						}
					}
					 
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves to slot 5, the slot that becomes available with this
					// purchase.
					reputationTransperntBox [5].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("RunnerClick", 3);

					// The slot 5 unlock flag and the 50000 "tatalreput" are stored before the
					// territory and mission labels are refreshed, so those methods see slot 5 as
					// open.
					PlayerPrefs.SetInt ("reputationlock5", 1);
					PlayerPrefs.SetString ("tatalreput", "50000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					commonlabelreputationMissionvalues ();



					// Slot 5 starts at level 0 with its stored price. The parse-and-store round
					// trip rewrites that price as plain integer text and throws if it is not
					// numeric.
					PlayerPrefs.SetString ("reputationLevel5", "0");
					reputationLevel [5].text = PlayerPrefs.GetString ("reputationLevel5");
					BigInteger a = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("reputationPrice5", a.ToString ());
					// Unlike slot 4's score label, the price is always formatted with
					// Calculations, whatever its length.
					reputationPrice [5].text = Calculations (PlayerPrefs.GetString ("reputationPrice5"));
					// The "100K" benefit has no "Completed" text, so slot 5 shows the value with
					// its bonus suffix.
					PlayerPrefs.SetString ("reputationBenifit5", "100K");
							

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

					// Removes slot 5's lock overlay and shows its benefit label, matching the
					// "reputationlock5" flag saved above.
					reputationLock [5].gameObject.SetActive (false);
					reputationBenifit [5].gameObject.SetActive (true);

					// In this branch commonReputation runs last, after slot 5 has been set up. In
					// the earlier branches it runs right after the stage change.
					commonReputation ();
				} else {
					// As in the other stages, not enough cash only opens the store popup.
					storePopUp.SetActive (true);
				}
                
			}
		}
	}
}
