/*
 * Handles clicks on reputation slot 2, which runs as a three-step purchase whose progress is kept
 * in the PlayerPrefs counter "LocalHippyClick" and advances 0 → 1 → 2 → 3. Each step checks that
 * the saved cash string "gamescore" covers "reputationPrice2". It then takes the price from both
 * "gamescore" and "eventscore", raises the slot level and records a one-time analytics event. It
 * also resets the price and benefit texts, highlights a box, overwrites "tatalreput", advances the
 * counter and calls the shared refresh methods. The last step marks slot 2 completed and unlocks
 * slot 3, and a click that the saved cash cannot cover only opens the store popup.
 */
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
using UnityEngine.Analytics;
using System.Numerics;
using UnityEngine.Advertisements;
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Nothing happens unless "reputationlock2" is 1. Once "LocalHippyClick" reaches 3, no branch
	/// matches, so later clicks do nothing.
	/// </summary>
	public void LocalHippyClick()
	{
		if(PlayerPrefs.GetInt ("reputationlock2") == 1)
		{
			if(PlayerPrefs.GetInt("LocalHippyClick") == 0)
			{
				// Cash and prices are saved as decimal strings and parsed into BigInteger on every
				// read, so amounts beyond the long range still compare correctly. BigInteger.Parse
				// throws FormatException if a saved value is not a number.
				if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2")))
				{
					// This is called before the balance is reduced, so the "gamescore" it can read
					// is still the amount from before the purchase.
					commonCashMission ();

					// The price is parsed again rather than reused. "eventscore" is reduced by the
					// same amount, but only "gamescore" was compared against the price.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
          mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
          PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());
          // The choice of formatter depends on string length, not value. For example, "999999" (6
          // characters) goes to CalculationBelow and "1000000" (7 characters) goes to
          // Calculations.
          if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
		 		 gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				 } else {
				 gameScoreLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
				 }
					// The level is written as a literal string per step ("1", "2", "3") and not
					// incremented, so it always matches the counter branch that ran.
					PlayerPrefs.SetString ("reputationLevel2", "1");
					reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
					// The PlayerPrefs flag keeps this event from being sent again if the step's
					// code runs a second time on the same saved data.
					if(PlayerPrefs.GetInt("R3.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent ("R3.earth.lvl_1");
						PlayerPrefs.SetInt("R3.earth.lvl_1", 1);
					}
					// The first purchase doubles the slot price, for example 1000 → 2000.
					BigInteger doubledPrice = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"))*2);
					PlayerPrefs.SetString ("reputationPrice2", doubledPrice.ToString ());
					reputationPrice[2].text = Calculations(PlayerPrefs.GetString ("reputationPrice2"));
					// The benefit text is replaced, not added to. The suffix below comes from
					// "bongBarValue0": 4 adds " + 20 %", 3 adds " + 15 %", 2 adds " + 10 %", 1
					// adds " + 5 %", and any other value shows the bare text.
					PlayerPrefs.SetString ("reputationBenifit2", "200");
					if(PlayerPrefs.GetInt("bongBarValue0") == 4){
						// The "Completed" test decides between the localized completed label (with
						// the per-click display hidden) and the plain benefit text. It is repeated
						// in every bar-value case so that the same block works at the final step,
						// where the benefit becomes "Completed".
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit[2].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 20 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 3){
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 15 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 2){
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 10 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 1){

						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 5 %";
						}
					}else{
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							reputationBenifit [2].text =PlayerPrefs.GetString ("reputationBenifit2");
						}
					}

					// All 29 boxes (indices 0 to 28) are hidden before one is shown, so exactly
					// one box is left active. This requires reputationTransperntBox to hold at
					// least 29 entries.
					for (int i = 0; i <= 28; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [2].gameObject.SetActive (true);
					// The total is overwritten with a fixed value per step (100, 200, then 500),
					// not added to. The field is reloaded from PlayerPrefs so it matches the saved
					// value.
					PlayerPrefs.SetString ("tatalreput", "100");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					// The counter is advanced only after a successful purchase, so the next click
					// takes the next branch. Because PlayerPrefs is saved data, the progress
					// survives a restart.
					PlayerPrefs.SetInt ("LocalHippyClick", 1);
					commonReputation ();
					commonlabelterrotriesvalues ();
					commonlabelreputationMissionvalues ();

				}else{
					storePopUp.SetActive (true);
				}

			}else if(PlayerPrefs.GetInt("LocalHippyClick") == 1)
			{
				// The second step repeats the first step's cash check and deductions. It differs
				// only in level, analytics key, price growth and benefit value.
				if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2")))
				{
					commonCashMission ();
					mynumber = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
          mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
          PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());
          if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
		 		 gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				 } else {
				 gameScoreLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
				 }
					PlayerPrefs.SetString ("reputationLevel2", "2");
					reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
					if(PlayerPrefs.GetInt("R3.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent ("R3.earth.lvl_2");
						PlayerPrefs.SetInt("R3.earth.lvl_2", 1);
					}

					// The price is multiplied by 25 and then divided by 10 with integer division,
					// which is ×2.5 with the remainder dropped. For example, 2000 → 5000, and 2001
					// → 50025 / 10 = 5002.
					BigInteger mynumberN = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")), BigInteger.Parse("25"));
					BigInteger myresultnumberN = BigInteger.Divide(mynumberN, BigInteger.Parse("10"));
					PlayerPrefs.SetString ("reputationPrice2", myresultnumberN.ToString ());
					reputationPrice[2].text = Calculations(PlayerPrefs.GetString ("reputationPrice2"));

					// The benefit becomes "500". With "bongBarValue0" equal to 2, the label reads
					// "500 + 10 %".
					PlayerPrefs.SetString ("reputationBenifit2", "500");
					if(PlayerPrefs.GetInt("bongBarValue0") == 4){
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 20 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 3){
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 15 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 2){
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 10 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 1){

						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 5 %";
						}
					}else{
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							reputationBenifit [2].text =PlayerPrefs.GetString ("reputationBenifit2");
						}
					}
					// As in the first step, every box is cleared and box 2 is shown again.
					for (int i = 0; i <= 28; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [2].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "200");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					PlayerPrefs.SetInt ("LocalHippyClick", 2);
					commonReputation ();
					commonlabelterrotriesvalues ();
					commonlabelreputationMissionvalues ();
				}else{
					storePopUp.SetActive (true);
				}

			}else if(PlayerPrefs.GetInt("LocalHippyClick") == 2)
			{
				// The final step completes slot 2 and, in the same click, sets up slot 3.
				if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2")))
				{
					commonCashMission ();

					mynumber = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
          mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
          PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());
          if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
		 		 gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				 } else {
				 gameScoreLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
				 }

					PlayerPrefs.SetString ("reputationLevel2", "3");
					reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");

					if(PlayerPrefs.GetInt("R3.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent ("R3.earth.lvl_3");
						PlayerPrefs.SetInt("R3.earth.lvl_3", 1);
					}

					// The price becomes "-", which is no longer a number. No branch parses it
					// again, because the counter moves to 3 and the outer checks then skip every
					// purchase path.
					PlayerPrefs.SetString ("reputationPrice2", "-");
					reputationPrice[2].text = PlayerPrefs.GetString ("reputationPrice2");
					// Setting "Completed" makes every Contains test below take the completed path,
					// whatever the bar value. The label switches to the "Missions/completed"
					// localization term and the per-click display for slot 2 is hidden.
					PlayerPrefs.SetString ("reputationBenifit2", "Completed");
					if(PlayerPrefs.GetInt("bongBarValue0") == 4){
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 20 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 3){
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 15 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 2){
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 10 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 1){

						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2") + " + 5 %";
						}
					}else{
						if (PlayerPrefs.GetString ("reputationBenifit2").Contains ("Completed")) {
							reputationBenifit [2].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [2].gameObject.SetActive (false);
						} else {
							reputationBenifit [2].text =PlayerPrefs.GetString ("reputationBenifit2");
						}
					}
					for (int i = 0; i <= 28; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// Unlike the earlier steps, box 3 is highlighted, which moves the highlight to
					// the slot that has just been unlocked.
					reputationTransperntBox [3].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "500");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					PlayerPrefs.SetInt ("LocalHippyClick", 3);
					// Setting "reputationlock3" to 1 unlocks slot 3, and its level starts at "0".
					PlayerPrefs.SetInt ("reputationlock3", 1);
					commonlabelterrotriesvalues ();
					commonlabelreputationMissionvalues ();
					PlayerPrefs.SetString ("reputationLevel3", "0");
					reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");
					// Parsing and re-saving leaves a plain integer string unchanged, so slot 3
					// keeps its stored starting price. The call still throws FormatException if
					// the saved price is not a number.
					BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice3"));
					PlayerPrefs.SetString ("reputationPrice3", nextPrice.ToString ());
					reputationPrice[3].text = Calculations(PlayerPrefs.GetString ("reputationPrice3"));
					// Slot 3's first benefit is the literal "1K". Its suffix follows the same
					// bar-value rule as slot 2.
					PlayerPrefs.SetString ("reputationBenifit3", "1K");
					if(PlayerPrefs.GetInt("bongBarValue0") == 4){
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {
							reputationBenifit [3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [3].gameObject.SetActive (false);
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 20 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 3){
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {
							reputationBenifit [3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [3].gameObject.SetActive (false);
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 15 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 2){
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {
							reputationBenifit [3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [3].gameObject.SetActive (false);
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 10 %";
						}
					}else if(PlayerPrefs.GetInt("bongBarValue0") == 1){

						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {
							reputationBenifit [3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [3].gameObject.SetActive (false);
						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 5 %";
						}
					}else{
						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {
							reputationBenifit [3].gameObject.GetComponent<Localize>().Term = "Missions/completed";
							
							reputationBenifitPerClick [3].gameObject.SetActive (false);
						} else {
							reputationBenifit [3].text =PlayerPrefs.GetString ("reputationBenifit3");
						}
					}
					// The lock overlay of slot 3 is hidden and its benefit label is shown, so the
					// slot appears open right away.
					reputationLock[3].gameObject.SetActive (false);
					reputationBenifit[3].gameObject.SetActive (true);
					// In this step commonReputation runs after slot 3 has been set up, whereas the
					// earlier steps call it before the label refreshes.
					commonReputation ();
				}else{
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
