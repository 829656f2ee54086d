/*
 * Buys one upgrade level for territory slot 22, in the same order as the slot 9 handler. It checks
 * and charges the price, raises the level, credits the benefit, applies a raise at set levels,
 * then doubles the price. All slot state lives in PlayerPrefs strings ending in 22, parsed as
 * BigInteger. The shared territorytotal field is reset to its stored key after each update. This
 * slot has one mission task and six raise levels; five quadruple the benefit and the last triples
 * it.
 */
using UnityEngine;
using I2.Loc;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Each key parsed here must hold a decimal integer string, or BigInteger.Parse throws. Writes
	/// made before such a throw stay in PlayerPrefs.
	/// </summary>
	public void GranadaSpainClick ()
	{
		// Cash equal to the price is enough to buy, and the old price is the one charged.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice22"))) {
			commonCashMission ();

			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice22"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			// eventscore is reduced without a check of its own, so it can drop below zero.
			mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice22"));
			PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());
			// Scores of up to six characters use CalculationBelow; longer ones use Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				this.gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				this.gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// Incrementing first means every check below sees the new level. Buying at level 24
			// gives 25 and triggers the second raise.
			trmplevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel22")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel22", trmplevel.ToString ());
			territoriesLevel [22].text = PlayerPrefs.GetString ("territoriesLevel22");
			// The single mission gate for this slot requires mission 30 marked complete, a level
			// at or past the target in missiontocomplete313, completed92 still 0 and a
			// missionNexttimerbuffer that is not positive. Setting completed92 means the popup
			// shows only once.
			if (PlayerPrefs.GetInt ("completedmission30") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel22")) >= PlayerPrefs.GetInt ("missiontocomplete313") && PlayerPrefs.GetInt ("completed92") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission31task3", 1);
				missionPopup.SetActive (true);
				// The Localize component's Term is set to the mission text key. The popup then
				// closes through the missionPopupClose coroutine after 3 seconds.
				missionPopupLabel.GetComponent<Localize> ().Term = "Missions/mission31task3";
				StartCoroutine (missionPopupClose (3.0f));
				PlayerPrefs.SetInt ("completed92", 1);
			}
			// A PlayerPrefs int with the event's own name records that this level was reported, so
			// each level is sent once per saved data.
			if (PlayerPrefs.GetInt ("T23.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel22")) == 0) {
				Analytics.CustomEvent ("T23.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel22"));
				PlayerPrefs.SetInt ("T23.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel22"), 1);
			}
			// The benefit is added to the slot total and to territorytotal before any raise. The
			// raise blocks therefore start from totals that already include this level's credit.
			BigInteger territoriesTotal22 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal22")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22"));
			PlayerPrefs.SetString ("territoriesTotal22", territoriesTotal22.ToString ());
			BigInteger total = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22"));
			PlayerPrefs.SetString ("territorytotal", total.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");

			// commonlabelterritoryvalues is called here and again after the raise blocks, since a
			// raise changes territorytotal again.
			commonlabelterritoryvalues ();

			// At most one raise block matches, because each compares the level to a different
			// value. Multiplying by 400 and then dividing by 100 is an exact fourfold increase: a
			// benefit of 25 becomes 100.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel22")) == 10) {
				BigInteger bigintRaise = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22")), BigInteger.Parse ("400"));
				BigInteger bigintPercent = BigInteger.Divide (bigintRaise, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit22", bigintPercent.ToString ());
				// The slot total is reset to level × benefit, and territorytotal receives only the
				// change. Example: level 10, old total 250, benefit 25 raised to 100. The new
				// total is 1000, so 750 is added.
				BigInteger territoriestotalOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal22"));
				BigInteger territoriestotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")));
				PlayerPrefs.SetString ("territoriesTotal22", territoriestotal.ToString ());
				BigInteger bigintTotalcalc = BigInteger.Subtract(territoriestotal, territoriestotalOld);
				BigInteger total1 = BigInteger.Parse (territorytotal) + bigintTotalcalc;
				PlayerPrefs.SetString ("territorytotal", total1.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");
				// Flags 130 through 135 record which raise level of this slot has been reached.
				PlayerPrefs.SetInt ("raisecompletedlabel130", 1);
				raisePopup.SetActive (true);
				// Only sprite 22 stays visible, so raisePopupSprites needs at least 23 entries.
				for (int i=0; i<raisePopupSprites.Length; i++) {
					raisePopupSprites [i].SetActive (false);
				}
				raisePopupSprites [22].SetActive (true);
				raisePopupLabel.text = "400" + " %";
				StartCoroutine (raisePopupClose (3.0f));
			}
			// Level 25 quadruples the benefit again and sets flag 131.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel22")) == 25) {
				BigInteger bigintRaise = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22")), BigInteger.Parse ("400"));
				BigInteger bigintPercent = BigInteger.Divide (bigintRaise, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit22", bigintPercent.ToString ());
				BigInteger territoriestotalOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal22"));
				BigInteger territoriestotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")));
				PlayerPrefs.SetString ("territoriesTotal22", territoriestotal.ToString ());
				BigInteger bigintTotalcalc = BigInteger.Subtract(territoriestotal, territoriestotalOld);
				BigInteger total1 = BigInteger.Parse (territorytotal) + bigintTotalcalc;
				PlayerPrefs.SetString ("territorytotal", total1.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");
				PlayerPrefs.SetInt ("raisecompletedlabel131", 1);
				raisePopup.SetActive (true);
				for (int i=0; i<raisePopupSprites.Length; i++) {
					raisePopupSprites [i].SetActive (false);
				}
				raisePopupSprites [22].SetActive (true);
				raisePopupLabel.text = "400" + " %";
				StartCoroutine (raisePopupClose (3.0f));
			}
			// Level 50 quadruples the benefit and sets flag 132.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel22")) == 50) {
				BigInteger bigintRaise = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22")), BigInteger.Parse ("400"));
				BigInteger bigintPercent = BigInteger.Divide (bigintRaise, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit22", bigintPercent.ToString ());
				BigInteger territoriestotalOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal22"));
				BigInteger territoriestotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")));
				PlayerPrefs.SetString ("territoriesTotal22", territoriestotal.ToString ());
				BigInteger bigintTotalcalc = BigInteger.Subtract(territoriestotal, territoriestotalOld);
				BigInteger total1 = BigInteger.Parse (territorytotal) + bigintTotalcalc;
				PlayerPrefs.SetString ("territorytotal", total1.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");
				PlayerPrefs.SetInt ("raisecompletedlabel132", 1);
				raisePopup.SetActive (true);
				for (int i=0; i<raisePopupSprites.Length; i++) {
					raisePopupSprites [i].SetActive (false);
				}
				raisePopupSprites [22].SetActive (true);
				raisePopupLabel.text = "400" + " %";
				StartCoroutine (raisePopupClose (3.0f));
			}
			// Level 60 quadruples the benefit and sets flag 133.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel22")) == 60) {
				BigInteger bigintRaise = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22")), BigInteger.Parse ("400"));
				BigInteger bigintPercent = BigInteger.Divide (bigintRaise, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit22", bigintPercent.ToString ());
				BigInteger territoriestotalOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal22"));
				BigInteger territoriestotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")));
				PlayerPrefs.SetString ("territoriesTotal22", territoriestotal.ToString ());
				BigInteger bigintTotalcalc = BigInteger.Subtract(territoriestotal, territoriestotalOld);
				BigInteger total1 = BigInteger.Parse (territorytotal) + bigintTotalcalc;
				PlayerPrefs.SetString ("territorytotal", total1.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");
				PlayerPrefs.SetInt ("raisecompletedlabel133", 1);
				raisePopup.SetActive (true);
				for (int i=0; i<raisePopupSprites.Length; i++) {
					raisePopupSprites [i].SetActive (false);
				}
				raisePopupSprites [22].SetActive (true);
				raisePopupLabel.text = "400" + " %";
				StartCoroutine (raisePopupClose (3.0f));
			}
			// Level 90 quadruples the benefit and sets flag 134.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel22")) == 90) {
				BigInteger bigintRaise = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22")), BigInteger.Parse ("400"));
				BigInteger bigintPercent = BigInteger.Divide (bigintRaise, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit22", bigintPercent.ToString ());
				BigInteger territoriestotalOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal22"));
				BigInteger territoriestotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")));
				PlayerPrefs.SetString ("territoriesTotal22", territoriestotal.ToString ());
				BigInteger bigintTotalcalc = BigInteger.Subtract(territoriestotal, territoriestotalOld);
				BigInteger total1 = BigInteger.Parse (territorytotal) + bigintTotalcalc;
				PlayerPrefs.SetString ("territorytotal", total1.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");
				PlayerPrefs.SetInt ("raisecompletedlabel134", 1);
				raisePopup.SetActive (true);
				for (int i=0; i<raisePopupSprites.Length; i++) {
					raisePopupSprites [i].SetActive (false);
				}
				raisePopupSprites [22].SetActive (true);
				raisePopupLabel.text = "400" + " %";
				StartCoroutine (raisePopupClose (3.0f));
			}
			// Level 100 uses 300 instead of 400, tripling the benefit, and its label reads 300 %.
			// No raise applies past this level.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel22")) == 100) {
				BigInteger bigintRaise = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22")), BigInteger.Parse ("300"));
				BigInteger bigintPercent = BigInteger.Divide (bigintRaise, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit22", bigintPercent.ToString ());
				BigInteger territoriestotalOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal22"));
				BigInteger territoriestotal = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")));
				PlayerPrefs.SetString ("territoriesTotal22", territoriestotal.ToString ());
				BigInteger bigintTotalcalc = BigInteger.Subtract(territoriestotal, territoriestotalOld);
				BigInteger total1 = BigInteger.Parse (territorytotal) + bigintTotalcalc;
				PlayerPrefs.SetString ("territorytotal", total1.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");
				PlayerPrefs.SetInt ("raisecompletedlabel135", 1);
				raisePopup.SetActive (true);
				for (int i=0; i<raisePopupSprites.Length; i++) {
					raisePopupSprites [i].SetActive (false);
				}
				raisePopupSprites [22].SetActive (true);
				raisePopupLabel.text = "300" + " %";
				StartCoroutine (raisePopupClose (3.0f));
			}

			commonlabelterritoryvalues ();
			// The benefit label is written after any raise, so it shows the raised value.
			territoriesBenifit [22].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit22"));
			// The price doubles after the charge: a price of 500 paid now makes the next level
			// cost 1000.
			tempprice = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice22")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice22", tempprice.ToString ());
			territoriesPrice [22].text = Calculations (PlayerPrefs.GetString ("territoriesPrice22"));
			commonTerritories ();
			// The loop bound is fixed at 29, so at least 29 boxes must exist. After the loop only
			// box 22 stays active.
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [22].gameObject.SetActive (true);
		} else {
			// With too little cash no PlayerPrefs key is written and only the store popup opens.
			storePopUp.SetActive (true);
		}
	}
}
