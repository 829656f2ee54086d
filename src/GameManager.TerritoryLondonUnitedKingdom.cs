/*
 * Buys one level of the territory kept at index 2, with every value held as a decimal string in
 * PlayerPrefs and added or multiplied as BigInteger. LondonUnitedKingdomClick checks gamescore
 * against territoriesPrice2, pays, raises the level and logs a one-time analytics event for it. It
 * then adds one benefit step to territoriesTotal2 and to the shared territorytotal. At levels 6,
 * 15, 30, 50, 70 and 100 it rescales the benefit, rebuilds the territory's total and passes only
 * the difference on to territorytotal. The price then doubles and the labels and highlight box are
 * refreshed.
 */
using UnityEngine;
using System.Text;
using System.Numerics;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// One click buys one level; failing the price check leaves every stored value as it was.
	/// </summary>
	public void LondonUnitedKingdomClick(){
		// A score equal to the price is enough. A non-numeric stored string makes Parse throw
		// before any write.
		if(BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice2"))) {
			commonCashMission ();
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice2"));
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			// Only gamescore is checked against the price; eventscore is simply reduced by it.
			mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice2"));
			PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());
			// Length is counted in characters: up to six digits go to CalculationBelow, seven or
			// more to Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// All later tests parse territoriesLevel2 again, so it must be stored here first.
			trmplevel = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel2")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel2", trmplevel.ToString ());
			territoriesLevel [2].text = PlayerPrefs.GetString ("territoriesLevel2");
			// The same key serves as event name and sent-flag, so each level's event fires only
			// while that flag reads 0.
			if(PlayerPrefs.GetInt("T3.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel2")) == 0){
				Analytics.CustomEvent("T3.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel2"));
				PlayerPrefs.SetInt("T3.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel2"),1);
			}
			// Plain purchase step. Example: level 5 with total 100 and benefit 20 becomes level 6
			// with total 120.
			BigInteger tempterritoriesTotal3 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal2")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit2"));
			PlayerPrefs.SetString ("territoriesTotal2", tempterritoriesTotal3.ToString ());
			// territorytotal grows by the same benefit and is read back so the field and the
			// stored key match.
			BigInteger temptotal = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit2"));
			PlayerPrefs.SetString ("territorytotal", temptotal.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();

			// Exact-match tests on a level no block modifies, so at most one milestone runs per
			// click.
			if(BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel2")) == 6){
				// Multiply before dividing by 100: benefit 20 gives 20 × 150 / 100 = 30. With
				// truncation, a benefit of 5 gives 750 / 100 = 7.
				BigInteger temp3 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit2")), BigInteger.Parse ("150"));
				BigInteger temp4 = BigInteger.Divide (temp3, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit2", temp4.ToString ());
				// The old total is saved before the rebuild; the new total is level times benefit,
				// 6 × 30 = 180 in the example.
				BigInteger tempterritoriesTotal4Old = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal2"));
				BigInteger tempterritoriesTotal4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")));
				PlayerPrefs.SetString ("territoriesTotal2", tempterritoriesTotal4.ToString ());
				// The difference, 180 − 120 = 60, is the amount added to territorytotal; the 120
				// was counted there already.
				BigInteger temp7 = BigInteger.Subtract(tempterritoriesTotal4, tempterritoriesTotal4Old);
				BigInteger temptotal2 = BigInteger.Parse (territorytotal) + temp7;
				PlayerPrefs.SetString ("territorytotal", temptotal2.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");
				// Marks the milestone, then hides every raise sprite except index 2, shows the
				// percentage and starts raisePopupClose with 3 seconds.
				PlayerPrefs.SetInt ("raisecompletedlabel17", 1);
				raisePopup.SetActive (true);
				// raisePopupSprites needs more than two entries for the index below.
				for (int i = 0; i < raisePopupSprites.Length; i++) {
					raisePopupSprites [i].SetActive (false);
				}
				raisePopupSprites [2].SetActive (true);
				raisePopupLabel.text = "150 %";
				StartCoroutine (raisePopupClose (3.0f));
			}


			// The factor of 150 percent repeats at level 15, so the benefit compounds: 30 becomes
			// 45.
			if(BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel2")) == 15){
				BigInteger temp3 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit2")), BigInteger.Parse ("150"));
				BigInteger temp4 = BigInteger.Divide (temp3, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit2", temp4.ToString ());
				BigInteger tempterritoriesTotal4Old = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal2"));
				BigInteger tempterritoriesTotal4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")));
				PlayerPrefs.SetString ("territoriesTotal2", tempterritoriesTotal4.ToString ());
				BigInteger temp7 = BigInteger.Subtract(tempterritoriesTotal4, tempterritoriesTotal4Old);
				BigInteger temptotal2 = BigInteger.Parse (territorytotal) + temp7;
				PlayerPrefs.SetString ("territorytotal", temptotal2.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");
				PlayerPrefs.SetInt ("raisecompletedlabel18", 1);
				raisePopup.SetActive (true);
				for (int i = 0; i < raisePopupSprites.Length; i++) {
					raisePopupSprites [i].SetActive (false);
				}
				raisePopupSprites [2].SetActive (true);
				raisePopupLabel.text = "150 %";
				StartCoroutine (raisePopupClose (3.0f));
			}


			// Same steps with a factor of 200 percent.
			if(BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel2")) == 30){
				BigInteger temp3 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit2")), BigInteger.Parse ("200"));
				BigInteger temp4 = BigInteger.Divide (temp3, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit2", temp4.ToString ());
				BigInteger tempterritoriesTotal4Old = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal2"));
				BigInteger tempterritoriesTotal4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")));
				PlayerPrefs.SetString ("territoriesTotal2", tempterritoriesTotal4.ToString ());
				BigInteger temp7 = BigInteger.Subtract(tempterritoriesTotal4, tempterritoriesTotal4Old);
				BigInteger temptotal2 = BigInteger.Parse (territorytotal) + temp7;
				PlayerPrefs.SetString ("territorytotal", temptotal2.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");
				PlayerPrefs.SetInt ("raisecompletedlabel19", 1);
				raisePopup.SetActive (true);
				for (int i = 0; i < raisePopupSprites.Length; i++) {
					raisePopupSprites [i].SetActive (false);
				}
				raisePopupSprites [2].SetActive (true);
				raisePopupLabel.text = "200 %";
				StartCoroutine (raisePopupClose (3.0f));
			}


			// 150 percent again at level 50.
			if(BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel2")) == 50){
				BigInteger temp3 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit2")), BigInteger.Parse ("150"));
				BigInteger temp4 = BigInteger.Divide (temp3, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit2", temp4.ToString ());
				BigInteger tempterritoriesTotal4Old = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal2"));
				BigInteger tempterritoriesTotal4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")));
				PlayerPrefs.SetString ("territoriesTotal2", tempterritoriesTotal4.ToString ());
				BigInteger temp7 = BigInteger.Subtract(tempterritoriesTotal4, tempterritoriesTotal4Old);
				BigInteger temptotal2 = BigInteger.Parse (territorytotal) + temp7;
				PlayerPrefs.SetString ("territorytotal", temptotal2.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");
				PlayerPrefs.SetInt ("raisecompletedlabel20", 1);
				raisePopup.SetActive (true);
				for (int i = 0; i < raisePopupSprites.Length; i++) {
					raisePopupSprites [i].SetActive (false);
				}
				raisePopupSprites [2].SetActive (true);
				raisePopupLabel.text = "150 %";
				StartCoroutine (raisePopupClose (3.0f));
			}


			// 300 percent at level 70.
			if(BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel2")) == 70){
				BigInteger temp3 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit2")), BigInteger.Parse ("300"));
				BigInteger temp4 = BigInteger.Divide (temp3, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit2", temp4.ToString ());
				BigInteger tempterritoriesTotal4Old = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal2"));
				BigInteger tempterritoriesTotal4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")));
				PlayerPrefs.SetString ("territoriesTotal2", tempterritoriesTotal4.ToString ());
				BigInteger temp7 = BigInteger.Subtract(tempterritoriesTotal4, tempterritoriesTotal4Old);
				BigInteger temptotal2 = BigInteger.Parse (territorytotal) + temp7;
				PlayerPrefs.SetString ("territorytotal", temptotal2.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");
				PlayerPrefs.SetInt ("raisecompletedlabel21", 1);
				raisePopup.SetActive (true);
				for (int i = 0; i < raisePopupSprites.Length; i++) {
					raisePopupSprites [i].SetActive (false);
				}
				raisePopupSprites [2].SetActive (true);
				raisePopupLabel.text = "300 %";
				StartCoroutine (raisePopupClose (3.0f));
			}


			// 400 percent at level 100. After this level only plain benefit steps are added.
			if(BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel2")) == 100){
				BigInteger temp3 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit2")), BigInteger.Parse ("400"));
				BigInteger temp4 = BigInteger.Divide (temp3, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit2", temp4.ToString ());
				BigInteger tempterritoriesTotal4Old = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal2"));
				BigInteger tempterritoriesTotal4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")));
				PlayerPrefs.SetString ("territoriesTotal2", tempterritoriesTotal4.ToString ());
				BigInteger temp7 = BigInteger.Subtract(tempterritoriesTotal4, tempterritoriesTotal4Old);
				BigInteger temptotal2 = BigInteger.Parse (territorytotal) + temp7;
				PlayerPrefs.SetString ("territorytotal", temptotal2.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");
				PlayerPrefs.SetInt ("raisecompletedlabel22", 1);
				raisePopup.SetActive (true);
				for (int i = 0; i < raisePopupSprites.Length; i++) {
					raisePopupSprites [i].SetActive (false);
				}
				raisePopupSprites [2].SetActive (true);
				raisePopupLabel.text = "400 %";
				StartCoroutine (raisePopupClose (3.0f));
			}


			// Called again so it runs after any milestone change to territorytotal.
			commonlabelterritoryvalues ();
			territoriesBenifit [2].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit2"));
			// The price doubles on each purchase; the payment above was made at the old price.
			tempprice = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice2")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice2", tempprice.ToString ());
			territoriesPrice [2].text = Calculations (PlayerPrefs.GetString ("territoriesPrice2"));
			commonTerritories ();
			// territoriesTransperntBox must have at least 29 entries; all are hidden before box 2
			// is shown.
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [2].gameObject.SetActive (true);
		} else {
			// Only the store popup opens on this path.
			storePopUp.SetActive (true);
		}
	}
}
