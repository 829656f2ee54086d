/*
 * Runs one upgrade step of the first reputation tier (index 1) when its button is clicked. All
 * state lives in PlayerPrefs as strings and ints, and JunkieClick records how many steps were
 * bought: 0, 1 and 2 lead to levels 1, 2 and 3. Each paid step takes reputationPrice1 from
 * gamescore and eventscore, then raises the price, writes a new benefit, refreshes the labels and
 * calls the shared common* helpers. The third step marks the tier "Completed", sets
 * reputationlock2, unlocks tier 2 and may show a mission popup. If the player cannot pay, the
 * store popup opens and nothing is saved.
 */
using I2.Loc;
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Reads and writes PlayerPrefs directly and returns nothing. The step to run is chosen only by
	/// the stored JunkieClick counter.
	/// </summary>
	public void JunkieClick()
	{
		// The whole method does nothing unless reputationlock1 was set to 1 elsewhere. A missing
		// key reads as 0 and counts as locked.
		if (PlayerPrefs.GetInt ("reputationlock1") == 1) {
			// First purchase, taking the tier from level 0 to level 1.
			if (PlayerPrefs.GetInt ("JunkieClick") == 0) {
				// Both keys must hold decimal integer strings. Parsing the empty string that
				// PlayerPrefs returns for a missing key throws a FormatException. A score equal to
				// the price is enough to buy.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"))) {
					commonCashMission ();
					// The difference is kept in the mynumber field and saved back as a decimal
					// string. It cannot go below zero, because of the check above.
					this.mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"));
					PlayerPrefs.SetString ("gamescore", this.mynumber.ToString ());
					// Only gamescore is compared with the price. eventscore is reduced by the same
					// amount whatever its own value is.
					this.mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"));
					PlayerPrefs.SetString ("eventscore", this.mynumberEvent.ToString ());
					// Scores of at most six characters use CalculationBelow and longer ones use
					// Calculations. For example, "999999" goes to CalculationBelow and "1000000"
					// goes to Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						this.gameScoreLabel.text = "$ " + this.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						this.gameScoreLabel.text = "$ " + this.Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					// The level is saved first and then read back into the tier's label, so the
					// label always shows the stored value.
					PlayerPrefs.SetString ("reputationLevel1", "1");
					this.reputationLevel [1].text = PlayerPrefs.GetString ("reputationLevel1");
					// The analytics event for this level is sent at most once per install, because
					// the flag is saved right after it is sent.
					if (PlayerPrefs.GetInt ("R2.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R2.earth.lvl_1");
						PlayerPrefs.SetInt ("R2.earth.lvl_1", 1);
					}
					// The next price is twice the old one. For example, a price of 1000 becomes
					// 2000.
					BigInteger bigInteger = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1")) * BigInteger.Parse ("2");
					PlayerPrefs.SetString ("reputationPrice1", bigInteger.ToString ());
					this.reputationPrice [1].text = this.Calculations (PlayerPrefs.GetString ("reputationPrice1"));
					// The benefit was just set to a number, so in this step only the
					// non-"Completed" branches below can run.
					PlayerPrefs.SetString ("reputationBenifit1", "20");
					// bongBarValue0 from 1 to 4 adds a " + 5 %" to " + 20 %" suffix to the benefit
					// text, in steps of 5. Any other value shows the bare benefit. With a benefit
					// of 20 and a value of 3, the label reads "20 + 15 %".
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							this.reputationBenifit [1].GetComponent<Localize> ().Term = "Missions/completed";
							this.reputationBenifitPerClick [1].gameObject.SetActive (false);
						} else {
							this.reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							this.reputationBenifit [1].GetComponent<Localize> ().Term = "Missions/completed";
							this.reputationBenifitPerClick [1].gameObject.SetActive (false);
						} else {
							this.reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							this.reputationBenifit [1].GetComponent<Localize> ().Term = "Missions/completed";
							this.reputationBenifitPerClick [1].gameObject.SetActive (false);
						} else {
							this.reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							this.reputationBenifit [1].GetComponent<Localize> ().Term = "Missions/completed";
							this.reputationBenifitPerClick [1].gameObject.SetActive (false);
						} else {
							this.reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 5 %";
						}
					} else if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
						this.reputationBenifit [1].GetComponent<Localize> ().Term = "Missions/completed";
						this.reputationBenifitPerClick [1].gameObject.SetActive (false);
					} else {
						this.reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1");
					}
					// Hides the first 29 entries of reputationTransperntBox, so the array must
					// have at least 29 elements, and then shows only entry 1.
					for (int i = 0; i < 29; i++) {
						this.reputationTransperntBox [i].gameObject.SetActive (false);
					}
					this.reputationTransperntBox [1].gameObject.SetActive (true);
					// The tier's total reputation is saved as "10" and also cached in the
					// tatalreput field for other code to read.
					PlayerPrefs.SetString ("tatalreput", "10");
					this.tatalreput = PlayerPrefs.GetString ("tatalreput");
					// Moves the counter forward so the next click runs the level 2 step.
					PlayerPrefs.SetInt ("JunkieClick", 1);
					// The common* helpers run only after every PlayerPrefs value above is written,
					// so they see the new level, price and score.
					commonReputation ();
					commonlabelterrotriesvalues ();
					commonlabelreputationMissionvalues ();
				} else {
					// Not enough cash: the store popup opens and no PlayerPrefs value changes.
					this.storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("JunkieClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"))) {
					commonCashMission ();
					this.mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"));
					PlayerPrefs.SetString ("gamescore", this.mynumber.ToString ());
					this.mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"));
					PlayerPrefs.SetString ("eventscore", this.mynumberEvent.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						this.gameScoreLabel.text = "$ " + this.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						this.gameScoreLabel.text = "$ " + this.Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel1", "2");
					this.reputationLevel [1].text = PlayerPrefs.GetString ("reputationLevel1");
					if (PlayerPrefs.GetInt ("R2.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R2.earth.lvl_2");
						PlayerPrefs.SetInt ("R2.earth.lvl_2", 1);
					}
					// The price grows by 2.5 times using whole numbers: it is multiplied by 25,
					// then divided by 10, and the remainder is dropped. For example, 2000 becomes
					// 50000 / 10 = 5000, and 2001 becomes 50025 / 10 = 5002.
					BigInteger x = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1")), BigInteger.Parse ("25"));
					BigInteger bigInteger = BigInteger.Divide (x, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice1", bigInteger.ToString ());
					this.reputationPrice [1].text = this.Calculations (PlayerPrefs.GetString ("reputationPrice1"));
					// The benefit for level 2 is "50". The bongBarValue0 suffix rules are the same
					// as at level 1.
					PlayerPrefs.SetString ("reputationBenifit1", "50");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							this.reputationBenifit [1].GetComponent<Localize> ().Term = "Missions/completed";
							this.reputationBenifitPerClick [1].gameObject.SetActive (false);
						} else {
							this.reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							this.reputationBenifit [1].GetComponent<Localize> ().Term = "Missions/completed";
							this.reputationBenifitPerClick [1].gameObject.SetActive (false);
						} else {
							this.reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							this.reputationBenifit [1].GetComponent<Localize> ().Term = "Missions/completed";
							this.reputationBenifitPerClick [1].gameObject.SetActive (false);
						} else {
							this.reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							this.reputationBenifit [1].GetComponent<Localize> ().Term = "Missions/completed";
							this.reputationBenifitPerClick [1].gameObject.SetActive (false);
						} else {
							this.reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 5 %";
						}
					} else if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
						this.reputationBenifit [1].GetComponent<Localize> ().Term = "Missions/completed";
						this.reputationBenifitPerClick [1].gameObject.SetActive (false);
					} else {
						this.reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1");
					}
					// Same reset as at level 1. Only box 1 is shown again.
					for (int j = 0; j < 29; j++) {
						this.reputationTransperntBox [j].gameObject.SetActive (false);
					}
					this.reputationTransperntBox [1].gameObject.SetActive (true);
					// Total reputation for the tier becomes "20".
					PlayerPrefs.SetString ("tatalreput", "20");
					this.tatalreput = PlayerPrefs.GetString ("tatalreput");
					// Counter 2 routes the next click to the final step.
					PlayerPrefs.SetInt ("JunkieClick", 2);
					commonReputation ();
					commonlabelterrotriesvalues ();
					commonlabelreputationMissionvalues ();
				} else {
					this.storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("JunkieClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"))) {
					commonCashMission ();
					this.mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"));
					PlayerPrefs.SetString ("gamescore", this.mynumber.ToString ());
					this.mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"));
					PlayerPrefs.SetString ("eventscore", this.mynumberEvent.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						this.gameScoreLabel.text = "$ " + this.CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						this.gameScoreLabel.text = "$ " + this.Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel1", "3");
					this.reputationLevel [1].text = PlayerPrefs.GetString ("reputationLevel1");
					if (PlayerPrefs.GetInt ("R2.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R2.earth.lvl_3");
						PlayerPrefs.SetInt ("R2.earth.lvl_3", 1);
					}
					// The price becomes the text "-", which is not a number. This is never parsed
					// here, because the counter becomes 3 and no branch handles 3. Later clicks on
					// this tier do nothing.
					PlayerPrefs.SetString ("reputationPrice1", "-");
					this.reputationPrice [1].text = PlayerPrefs.GetString ("reputationPrice1");
					// With the benefit set to "Completed", every bongBarValue0 branch below takes
					// the Contains path. It swaps in the localized "Missions/completed" term and
					// hides the per-click benefit object.
					PlayerPrefs.SetString ("reputationBenifit1", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							this.reputationBenifit [1].GetComponent<Localize> ().Term = "Missions/completed";
							this.reputationBenifitPerClick [1].gameObject.SetActive (false);
						} else {
							this.reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							this.reputationBenifit [1].GetComponent<Localize> ().Term = "Missions/completed";
							this.reputationBenifitPerClick [1].gameObject.SetActive (false);
						} else {
							this.reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							this.reputationBenifit [1].GetComponent<Localize> ().Term = "Missions/completed";
							this.reputationBenifitPerClick [1].gameObject.SetActive (false);
						} else {
							this.reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
							this.reputationBenifit [1].GetComponent<Localize> ().Term = "Missions/completed";
							this.reputationBenifitPerClick [1].gameObject.SetActive (false);
						} else {
							this.reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1") + " + 5 %";
						}
					} else if (PlayerPrefs.GetString ("reputationBenifit1").Contains ("Completed")) {
						this.reputationBenifit [1].GetComponent<Localize> ().Term = "Missions/completed";
						this.reputationBenifitPerClick [1].gameObject.SetActive (false);
					} else {
						this.reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1");
					}
					for (int k = 0; k < 29; k++) {
						this.reputationTransperntBox [k].gameObject.SetActive (false);
					}
					// Unlike the earlier steps, box 2 is the one shown after the reset.
					this.reputationTransperntBox [2].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "50");
					this.tatalreput = PlayerPrefs.GetString ("tatalreput");
					PlayerPrefs.SetInt ("JunkieClick", 3);
					// Unlocks the second tier. Its own click handler checks reputationlock2 the
					// way this one checks reputationlock1.
					PlayerPrefs.SetInt ("reputationlock2", 1);
					// At this step the label helpers run before tier 2 is set up, and
					// commonReputation runs only at the end.
					commonlabelterrotriesvalues ();
					commonlabelreputationMissionvalues ();
					// The completed3 flag limits this block to one run. After that,
					// completedmission2task1 stays set, and the popup is never shown from here
					// again.
					if (PlayerPrefs.GetInt ("completed3") == 0) {
						PlayerPrefs.SetInt ("completedmission2task1", 1);
						// The popup appears only if completedmission1 is 1 and
						// missionNexttimerbuffer is zero or less. It is given 3 seconds through
						// the missionPopupClose coroutine.
						if (PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
							this.missionPopup.SetActive (true);
							this.missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission2task1";
							base.StartCoroutine (this.missionPopupClose (3f));
						}
						PlayerPrefs.SetInt ("completed3", 1);
					}
					// Sets up tier 2 at level 0, so its row reads correctly as soon as it is
					// unlocked.
					PlayerPrefs.SetString ("reputationLevel2", "0");
					this.reputationLevel [2].text = PlayerPrefs.GetString ("reputationLevel2");
					// reputationPrice2 must already hold a numeric string. Parsing it and saving
					// it back keeps the same value in BigInteger's own decimal form.
					BigInteger bigInteger2 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2"));
					PlayerPrefs.SetString ("reputationPrice2", bigInteger2.ToString ());
					this.reputationPrice [2].text = this.Calculations (PlayerPrefs.GetString ("reputationPrice2"));
					// Tier 2 starts with a benefit of "100". The bongBarValue0 suffixes from tier
					// 1 are applied to it in the same way.
					PlayerPrefs.SetString ("reputationBenifit2", "100");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							this.reputationBenifit [2].GetComponent<Localize> ().Term = "Missions/completed";
							this.reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							this.reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							this.reputationBenifit [2].GetComponent<Localize> ().Term = "Missions/completed";
							this.reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							this.reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							this.reputationBenifit [2].GetComponent<Localize> ().Term = "Missions/completed";
							this.reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							this.reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							this.reputationBenifit [2].GetComponent<Localize> ().Term = "Missions/completed";
							this.reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							this.reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 5 %";
						}
					} else if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
						this.reputationBenifit [2].GetComponent<Localize> ().Term = "Missions/completed";
						this.reputationBenifitPerClick [2].gameObject.SetActive (false);
					} else {
						this.reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2");
					}
					// Hides the lock overlay of tier 2 and shows its benefit label.
					this.reputationLock [2].gameObject.SetActive (false);
					this.reputationBenifit [2].gameObject.SetActive (true);
					// Runs after all tier 1 and tier 2 values are stored.
					commonReputation ();
				} else {
					this.storePopUp.SetActive (true);
				}
			}
		}
	}
}
