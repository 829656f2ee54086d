/*
 * Handles a purchase of one level for the territory stored under index 21. A purchase the saved
 * score covers charges the price to gamescore and eventscore, raises the level, may grant mission
 * 26 task 2 and send a once-per-level analytics event, and adds the per-level benefit to this
 * territory's total and to territorytotal. At levels 15, 30, 45, 75, 90 and 100 the benefit is
 * rescaled, the total rebuilt as level times benefit, and a raise popup shown. The price then
 * doubles and the labels and highlight boxes refresh.
 */
using UnityEngine;
using System.Numerics;
using I2.Loc;
using UnityEngine.Analytics;
#pragma warning disable

public partial class GameManager : MonoBehaviour {

	#region Karachi
	/// <summary>
	/// All amounts are decimal strings in PlayerPrefs parsed to BigInteger on each read, so a key
	/// holding anything other than an integer makes BigInteger.Parse throw FormatException.
	/// </summary>
	public void KarachiPakistanClick(){
		// A score equal to the price is enough; below it, the else branch only opens the store
		// popup.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice21"))) {
			// Runs before the deduction, while gamescore still holds the pre-purchase amount.
			commonCashMission ();
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice21"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			// The event score is lowered by the same price, parsed afresh from PlayerPrefs, and
			// stored through the shared mynumberEvent field.
			mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice21"));
			PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());

			// Six characters or fewer, e.g. 999999, use CalculationBelow; longer scores use
			// Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) { 
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// The level is raised and stored first, so the mission, analytics and milestone checks
			// all test the new value.
			trmplevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel21")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel21", trmplevel.ToString ());
			territoriesLevel [21].text = PlayerPrefs.GetString ("territoriesLevel21");
			// Granted once: needs mission 25 done, the new level at least missiontocomplete262, a
			// timer buffer of zero or less, and completed76 still 0, which is then set to 1.
			if(PlayerPrefs.GetInt("completedmission25")==1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel21"))>=PlayerPrefs.GetInt("missiontocomplete262") && PlayerPrefs.GetInt("completed76")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0){
				PlayerPrefs.SetInt ("completedmission26task2", 1);
				missionPopup.SetActive (true);
				((Component)missionPopupLabel).gameObject.GetComponent<Localize>().Term = "Missions/mission26task2";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed76",1);
			}

			// The flag key is the event name itself, so T22.earth.lvl_ followed by a given level
			// is sent only once.
			if (PlayerPrefs.GetInt ("T22.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel21")) == 0) {
				Analytics.CustomEvent ("T22.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel21"));
				PlayerPrefs.SetInt ("T22.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel21"), 1);
			}

			// The plain per-level benefit is added first; a milestone below then replaces this
			// territory's total and adds only the difference to territorytotal.
			BigInteger trmptotalterritoryBenifit = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal21")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21"));
			PlayerPrefs.SetString ("territoriesTotal21", trmptotalterritoryBenifit.ToString ());
			BigInteger territorytotalbenit = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21"));
			PlayerPrefs.SetString ("territorytotal", territorytotalbenit.ToString ());
			// The field is reloaded from the stored string because the next additions parse the
			// field, not PlayerPrefs.
			territorytotal = PlayerPrefs.GetString ("territorytotal");

			commonlabelterritoryvalues ();

			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel21")) == 15) {

				// Level 15 multiplies the benefit by 5. Trace with benefit 6 and total 90: benefit
				// 6*500/100 = 30, total 15*30 = 450, territorytotal grows by 450-90 = 360.
				BigInteger UpdatedBenifit = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21")), BigInteger.Parse ("500")); 
				BigInteger Result = BigInteger.Divide (UpdatedBenifit, BigInteger.Parse ("100"));

				PlayerPrefs.SetString ("territoriesBenifit21", Result.ToString ());

				BigInteger upgtotalterritorybenifitOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal21"));
				BigInteger upgtotalterritorybenifit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")));
				PlayerPrefs.SetString ("territoriesTotal21", upgtotalterritorybenifit.ToString ());

				BigInteger result3 = BigInteger.Subtract(upgtotalterritorybenifit, upgtotalterritorybenifitOld);
				BigInteger resulttot = BigInteger.Parse (territorytotal) + result3;
				PlayerPrefs.SetString ("territorytotal", resulttot.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");

				// Flags 124 to 129 mark this territory's six milestones; the popup hides every
				// sprite but index 21 and shows the factor.
				PlayerPrefs.SetInt ("raisecompletedlabel124", 1);

				raisePopup.SetActive (true);
				for (int i = 0; i < raisePopupSprites.Length; i++) {
					raisePopupSprites [i].SetActive (false);
				}
				raisePopupSprites [21].SetActive (true);
				raisePopupLabel.text = "500 %";
				StartCoroutine (raisePopupClose (3f));



			}
		
			// These milestones are separate ifs; one click holds one level value, so at most one
			// block runs.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel21")) == 30) {

				// Level 30 triples the benefit; continuing the trace, 30 at level 30 becomes 90
				// and the total 30*90 = 2700.
				BigInteger UpdatedBenifit = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21")), BigInteger.Parse ("300")); 
				BigInteger Result = BigInteger.Divide (UpdatedBenifit, BigInteger.Parse ("100"));

				PlayerPrefs.SetString ("territoriesBenifit21", Result.ToString ());

				BigInteger upgtotalterritorybenifitOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal21"));
				BigInteger upgtotalterritorybenifit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")));
				PlayerPrefs.SetString ("territoriesTotal21", upgtotalterritorybenifit.ToString ());
				BigInteger result3 = BigInteger.Subtract(upgtotalterritorybenifit, upgtotalterritorybenifitOld);

				BigInteger resulttot = BigInteger.Parse (territorytotal) + result3;
				PlayerPrefs.SetString ("territorytotal", resulttot.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");

				PlayerPrefs.SetInt ("raisecompletedlabel125", 1);

				raisePopup.SetActive (true);
				for (int i = 0; i < raisePopupSprites.Length; i++) {
					raisePopupSprites [i].SetActive (false);
				}
				raisePopupSprites [21].SetActive (true);
				raisePopupLabel.text = "300 %";
				StartCoroutine (raisePopupClose (3f));

			}

			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel21")) == 45) {

				// Level 45 uses 310 percent, and truncation drops fractions: a benefit of 33
				// becomes 33*310/100 = 102, not 102.3.
				BigInteger UpdatedBenifit = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21")), BigInteger.Parse ("310")); 
				BigInteger Result = BigInteger.Divide (UpdatedBenifit, BigInteger.Parse ("100"));

				PlayerPrefs.SetString ("territoriesBenifit21", Result.ToString ());

				BigInteger upgtotalterritorybenifitOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal21"));
				BigInteger upgtotalterritorybenifit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")));
				PlayerPrefs.SetString ("territoriesTotal21", upgtotalterritorybenifit.ToString ());
				BigInteger result3 = BigInteger.Subtract(upgtotalterritorybenifit, upgtotalterritorybenifitOld);

				BigInteger resulttot = BigInteger.Parse (territorytotal) + result3;
				PlayerPrefs.SetString ("territorytotal", resulttot.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");

				PlayerPrefs.SetInt ("raisecompletedlabel126", 1);

				raisePopup.SetActive (true);
				for (int i = 0; i < raisePopupSprites.Length; i++) {
					raisePopupSprites [i].SetActive (false);
				}
				raisePopupSprites [21].SetActive (true);
				raisePopupLabel.text = "310 %";
				StartCoroutine (raisePopupClose (3f));

			}

			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel21")) == 75) {

				// Level 75 uses 180 percent; since the total before this step is 75 times the old
				// benefit, the gain equals 75 times the increase in benefit.
				BigInteger UpdatedBenifit = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21")), BigInteger.Parse ("180")); 
				BigInteger Result = BigInteger.Divide (UpdatedBenifit, BigInteger.Parse ("100"));

				PlayerPrefs.SetString ("territoriesBenifit21", Result.ToString ());

				BigInteger upgtotalterritorybenifitOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal21"));
				BigInteger upgtotalterritorybenifit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")));
				PlayerPrefs.SetString ("territoriesTotal21", upgtotalterritorybenifit.ToString ());
				BigInteger result3 = BigInteger.Subtract(upgtotalterritorybenifit, upgtotalterritorybenifitOld);

				BigInteger resulttot = BigInteger.Parse (territorytotal) + result3;
				PlayerPrefs.SetString ("territorytotal", resulttot.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");

				PlayerPrefs.SetInt ("raisecompletedlabel127", 1);

				raisePopup.SetActive (true);
				for (int i = 0; i < raisePopupSprites.Length; i++) {
					raisePopupSprites [i].SetActive (false);
				}
				raisePopupSprites [21].SetActive (true);
				raisePopupLabel.text = "180 %";
				StartCoroutine (raisePopupClose (3f));

			}

			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel21")) == 90) {

				// Level 90 uses 280 percent, computed the same way as the steps above.
				BigInteger UpdatedBenifit = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21")), BigInteger.Parse ("280")); 
				BigInteger Result = BigInteger.Divide (UpdatedBenifit, BigInteger.Parse ("100"));

				PlayerPrefs.SetString ("territoriesBenifit21", Result.ToString ());

				BigInteger upgtotalterritorybenifitOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal21"));
				BigInteger upgtotalterritorybenifit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")));
				PlayerPrefs.SetString ("territoriesTotal21", upgtotalterritorybenifit.ToString ());
				BigInteger result3 = BigInteger.Subtract(upgtotalterritorybenifit, upgtotalterritorybenifitOld);

				BigInteger resulttot = BigInteger.Parse (territorytotal) + result3;
				PlayerPrefs.SetString ("territorytotal", resulttot.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");

				PlayerPrefs.SetInt ("raisecompletedlabel128", 1);

				raisePopup.SetActive (true);
				for (int i = 0; i < raisePopupSprites.Length; i++) {
					raisePopupSprites [i].SetActive (false);
				}
				raisePopupSprites [21].SetActive (true);
				raisePopupLabel.text = "280 %";
				StartCoroutine (raisePopupClose (3f));

			}

			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel21")) == 100) {

				// Level 100 uses 209 percent: a benefit of 33 becomes 6897/100 = 68. No milestone
				// follows, so later purchases add the benefit unchanged.
				BigInteger UpdatedBenifit = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21")), BigInteger.Parse ("209")); 
				BigInteger Result = BigInteger.Divide (UpdatedBenifit, BigInteger.Parse ("100"));

				PlayerPrefs.SetString ("territoriesBenifit21", Result.ToString ());

				BigInteger upgtotalterritorybenifitOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal21"));
				BigInteger upgtotalterritorybenifit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")));
				PlayerPrefs.SetString ("territoriesTotal21", upgtotalterritorybenifit.ToString ());
				BigInteger result3 = BigInteger.Subtract(upgtotalterritorybenifit, upgtotalterritorybenifitOld);

				BigInteger resulttot = BigInteger.Parse (territorytotal) + result3;
				PlayerPrefs.SetString ("territorytotal", resulttot.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");

				PlayerPrefs.SetInt ("raisecompletedlabel129", 1);

				raisePopup.SetActive (true);
				for (int i = 0; i < raisePopupSprites.Length; i++) {
					raisePopupSprites [i].SetActive (false);
				}
				raisePopupSprites [21].SetActive (true);
				raisePopupLabel.text = "209 %";
				StartCoroutine (raisePopupClose (3f));

			}

			// Second call, after any milestone has changed the totals.
			commonlabelterritoryvalues ();

			// Shows the benefit after any scaling from this click.
			territoriesBenifit [21].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit21"));

			// Doubling after the charge means each level costs twice the one before.
			tempprice = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice21")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice21", tempprice.ToString ());
			territoriesPrice [21].text = Calculations (PlayerPrefs.GetString ("territoriesPrice21"));
			commonTerritories ();
			// Boxes 0 to 28 are hidden, so territoriesTransperntBox needs at least 29 entries;
			// only box 21 is shown again.
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[21].gameObject.SetActive(true);
		} else {
			// No value changes here; only the store popup opens.
			storePopUp.SetActive (true);
		}
	}
	#endregion
}
