/*
 * Runs the same purchase flow for the territory at index 6. It checks the saved game score against
 * territoriesPrice6, deducts the price from the game and event scores, raises the level, and adds
 * the benefit to the territory's own total and to the shared territorytotal. Next it checks one
 * mission task and a once-per-level analytics event. At levels 10, 25, 50 and 100 it doubles the
 * benefit and rebuilds the territory total as level × benefit. The price then doubles and only
 * highlight box 6 stays shown; if the score is too low, only the store popup opens.
 */
using UnityEngine;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;
using I2.Loc;
using System.Numerics;
using UnityEngine.UI;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

	public void SanFranciscoUSAClick()
	{
		// A score exactly equal to the price still buys; every key parsed here must hold an
		// integer string, or Parse throws.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice6"))) {
			commonCashMission ();
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice6"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString());
			mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString ("territoriesPrice6"));
			PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString());

			// Scores of up to six digits go through CalculationBelow, and longer ones through
			// Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ "+ CalculationBelow (PlayerPrefs.GetString ("gamescore")); 
			} else {
				gameScoreLabel.text = "$ "+ Calculations (PlayerPrefs.GetString ("gamescore")); 
			}
			// The checks below all compare against the level after this increment.
			trmplevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel6")) + BigInteger.Parse("1");
			PlayerPrefs.SetString ("territoriesLevel6", trmplevel.ToString());
			territoriesLevel[6].text =PlayerPrefs.GetString ("territoriesLevel6");
			// Mission 15 task 3 is credited once: it needs mission 14 finished, the level at or
			// above the saved target, completed44 still 0 and missionNexttimerbuffer not positive.
			if (PlayerPrefs.GetInt ("completedmission14") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel6")) >= PlayerPrefs.GetInt ("missiontocomplete153") && PlayerPrefs.GetInt ("completed44") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission15task3", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission15task3";
				StartCoroutine(missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed44", 1);
			}
			// The flag is keyed by the level string, so each level's event is sent only while its
			// flag is unset.
			if (PlayerPrefs.GetInt ("T7.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel6")) == 0) {
				Analytics.CustomEvent ("T7.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel6"));
				PlayerPrefs.SetInt ("T7.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel6"), 1);
			}
			// With a benefit of 10 at every level, the territory total reaches 100 at level 10.
			BigInteger temporary = BigInteger.Parse(PlayerPrefs.GetString ("territoriesTotal6")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit6"));
			PlayerPrefs.SetString("territoriesTotal6",temporary.ToString());
			// The shared total is saved and then reloaded into the field so both stay equal.
			BigInteger temp1 = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit6"));
			PlayerPrefs.SetString ("territorytotal", temp1.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();

			{
				
				// Level 10 doubles the benefit with integer math (10 becomes 20). The total is
				// rebuilt as 10 × 20 = 200, and only the gain over the old 100, that is 100, is
				// added to territorytotal.
				if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel6")) == 10) {
					BigInteger total3 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit6")), BigInteger.Parse ("200"));
					BigInteger total4 = BigInteger.Divide (total3, BigInteger.Parse ("100"));
					PlayerPrefs.SetString ("territoriesBenifit6", total4.ToString ());

					BigInteger temporary5Old = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal6"));
					BigInteger temporary5 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")));

					PlayerPrefs.SetString ("territoriesTotal6", temporary5.ToString ());


					BigInteger temporarytest3110 = BigInteger.Subtract(temporary5, temporary5Old);
					BigInteger temporarytest4110 = BigInteger.Parse (territorytotal) + temporarytest3110;
					PlayerPrefs.SetString ("territorytotal", temporarytest4110.ToString ());
					territorytotal = PlayerPrefs.GetString ("territorytotal");
					// Marks the raise as reached and shows the raise popup with only sprite 6
					// visible.
					PlayerPrefs.SetInt ("raisecompletedlabel43", 1);
					raisePopup.SetActive (true);
					for (int kk = 0; kk < raisePopupSprites.Length; kk++) {
						raisePopupSprites [kk].SetActive (false);
					}
					raisePopupSprites [6].SetActive (true);
					raisePopupLabel.text = "200 %";
					StartCoroutine (raisePopupClose (3.0f));

				}


				// Level 25 doubles the benefit again and rebuilds the total as 25 × the new
				// benefit.
				if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel6")) == 25) {
					BigInteger total3 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit6")), BigInteger.Parse ("200"));
					BigInteger total4 = BigInteger.Divide (total3, BigInteger.Parse ("100"));
					PlayerPrefs.SetString ("territoriesBenifit6", total4.ToString ());

					BigInteger temporary5Old = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal6"));
					BigInteger temporary5 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")));

					PlayerPrefs.SetString ("territoriesTotal6", temporary5.ToString ());

					BigInteger temporarytest3 = BigInteger.Subtract(temporary5, temporary5Old);
					BigInteger temporarytest4 = BigInteger.Parse (territorytotal) + temporarytest3;
					PlayerPrefs.SetString ("territorytotal", temporarytest4.ToString ());
					territorytotal = PlayerPrefs.GetString ("territorytotal");
					PlayerPrefs.SetInt ("raisecompletedlabel44", 1);
					raisePopup.SetActive (true);
					for (int i = 0; i < raisePopupSprites.Length; i++) {
						raisePopupSprites [i].SetActive (false);
					}
					raisePopupSprites [6].SetActive (true);
					raisePopupLabel.text = "200 %";
					StartCoroutine (raisePopupClose (3.0f));
				}

				// Level 50 applies a third doubling, with its own flag raisecompletedlabel45.
				if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel6")) == 50) {

					BigInteger total3 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit6")), BigInteger.Parse ("200"));
					BigInteger total4 = BigInteger.Divide (total3, BigInteger.Parse ("100"));
					PlayerPrefs.SetString ("territoriesBenifit6", total4.ToString ());

					BigInteger temporary5Old = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal6"));
					BigInteger temporary5 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")));

					PlayerPrefs.SetString ("territoriesTotal6", temporary5.ToString ());


					BigInteger temporarytest3 = BigInteger.Subtract(temporary5, temporary5Old);
					BigInteger temporarytest4 = BigInteger.Parse (territorytotal) + temporarytest3;
					PlayerPrefs.SetString ("territorytotal", temporarytest4.ToString ());
					territorytotal = PlayerPrefs.GetString ("territorytotal");
					PlayerPrefs.SetInt ("raisecompletedlabel45", 1);
					raisePopup.SetActive (true);
					for (int j = 0; j < raisePopupSprites.Length; j++) {
						raisePopupSprites [j].SetActive (false);
					}
					raisePopupSprites [6].SetActive (true);
					raisePopupLabel.text = "200 %";
					StartCoroutine (raisePopupClose (3.0f));
				}
				// Level 100 applies a fourth doubling; each raise fires only on the exact click
				// that reaches its level.
				if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel6")) == 100) {
					BigInteger total3 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit6")), BigInteger.Parse ("200"));
					BigInteger total4 = BigInteger.Divide (total3, BigInteger.Parse ("100"));
					PlayerPrefs.SetString ("territoriesBenifit6", total4.ToString ());

					BigInteger temporary5Old = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal6"));
					BigInteger temporary5 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")));

					PlayerPrefs.SetString ("territoriesTotal6", temporary5.ToString ());


					BigInteger temporarytest3 = BigInteger.Subtract(temporary5, temporary5Old);
					BigInteger temporarytest4 = BigInteger.Parse (territorytotal) + temporarytest3;
					PlayerPrefs.SetString ("territorytotal", temporarytest4.ToString ());
					territorytotal = PlayerPrefs.GetString ("territorytotal");


					PlayerPrefs.SetInt ("raisecompletedlabel46", 1);
					raisePopup.SetActive (true);
					for (int k = 0; k < raisePopupSprites.Length; k++) {
						raisePopupSprites [k].SetActive (false);
					}
					raisePopupSprites [6].SetActive (true);
					raisePopupLabel.text = "200 %";
					StartCoroutine (raisePopupClose (3.0f));
				}

			}


			// Called again so the shared values reflect any raise made on this click.
			commonlabelterritoryvalues ();
			territoriesBenifit[6].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit6"));
			// The price doubles on every purchase, so 100 becomes 200.
			tempprice = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice6")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice6", tempprice.ToString ());
			territoriesPrice [6].text = Calculations (PlayerPrefs.GetString ("territoriesPrice6"));
			commonTerritories ();
			// All 29 boxes are hidden first so that only box 6 stays marked.
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [6].gameObject.SetActive (true);
		} else {
			// When the score is too low, no saved value changes.
			storePopUp.SetActive (true);
		}
	}

}
