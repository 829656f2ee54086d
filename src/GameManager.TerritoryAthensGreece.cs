/*
 * Buys one level of the territory stored under index 4 when the saved cash covers its price. Every
 * amount is kept in PlayerPrefs as a decimal string and parsed with BigInteger on each access, so
 * values can exceed the range of long. On a purchase the price comes off both the game score and
 * the event score, and the level goes up by one. Mission flags and a once-per-level analytics
 * event are then checked. The per-level benefit is added to this territory's total and to the
 * global territorytotal, with a boost at fixed milestone levels, and finally the price doubles and
 * the UI is refreshed.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Analytics;

 
public partial class GameManager : MonoBehaviour {

		// Click On Bottom Buttons 
		
	public void AthensGreeceClick() // Called when click on Buy Button 
	{	
		
		// A balance exactly equal to the price is enough to buy; any lower balance falls through
		// to the store popup at the end.
		if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice4"))) {
			commonCashMission ();
            //Subtract Game cost Amount
            mynumber = (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice4")));
			// The price key is not updated until after the level and benefit work below, so every
			// read of territoriesPrice4 in this branch returns the same price.
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
			
            //Subtract Event Cost Amount
            mynumberEvent = (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice4")));
			// The event score is reduced by the same price without a balance check of its own, so
			// it runs in parallel with gamescore.
			PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());

			// The length test picks the formatter by digit count: "999999" (six characters) goes
			// through CalculationBelow, while "1000000" (seven characters) goes through
			// Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
            }
            //Increment the Level
            trmplevel = (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel4")) + BigInteger.Parse ("1"));
			// Each successful purchase raises the level by exactly one, for example "4" to "5".
			// The milestone checks below compare with ==, so they rely on this step size to be
			// reached exactly once each.
			PlayerPrefs.SetString ("territoriesLevel4", trmplevel.ToString ());
			
			territoriesLevel [4].text = PlayerPrefs.GetString ("territoriesLevel4");
			
			// Mission 4 task 1 completes only if mission 3 is done, the new level has reached the
			// missiontocomplete41 target, completed9 is still 0 and the missionNexttimerbuffer
			// value is zero or below.
			if (PlayerPrefs.GetInt ("completedmission3") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel4")) >= PlayerPrefs.GetInt ("missiontocomplete41") && PlayerPrefs.GetInt ("completed9") == 0  && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) {
				PlayerPrefs.SetInt ("completedmission4task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/mission4task1";
				// The popup is shown immediately, and the coroutine is given 3 seconds for closing
				// it.
				StartCoroutine (missionPopupClose (3f));
				// Setting completed9 to 1 stops this block from firing on later purchases, even if
				// the other conditions still hold.
				PlayerPrefs.SetInt ("completed9", 1);
            }
             // Same pattern as the block above for mission 14 task 2, gated on mission 13 and
             // guarded by completed40.
             if (PlayerPrefs.GetInt ("completedmission13") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel4")) >= PlayerPrefs.GetInt ("missiontocomplete142") && PlayerPrefs.GetInt ("completed40") == 0  && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) {

				PlayerPrefs.SetInt ("completedmission14task2", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/mission14task2";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed40", 1);
			}


			// The key includes the level, for example "T5.earth.lvl_5", so each level has its own
			// flag.
			if (PlayerPrefs.GetInt ("T5.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel4")) == 0) {
				Analytics.CustomEvent ("T5.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel4"));
				// Marking the flag after sending makes each level's event go out at most once for
				// the stored preferences.
				PlayerPrefs.SetInt ("T5.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel4"), 1);
            }



          
            // Increment the Territory Total
            BigInteger temptotal = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
			// Without a milestone, the territory total grows by the current benefit on each
			// purchase.
			PlayerPrefs.SetString ("territoriesTotal4", temptotal.ToString ());

			// The global total is read from the territorytotal field rather than from PlayerPrefs.
			// The field is then reloaded from the saved string so both hold the same value for the
			// milestone blocks that follow.
			BigInteger territorytotalnew = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4"));
			PlayerPrefs.SetString ("territorytotal", territorytotalnew.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");

			// This runs once here with the plain increment and again after the milestone blocks,
			// so the labels end up showing any boosted totals.
			commonlabelterritoryvalues ();
            // At level 5 the benefit becomes 190 percent of itself, with integer division
            // truncating. Example: benefit 10 gives 1900 / 100 = 19.
            if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel4")) == 5) {

				BigInteger profit = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4")), BigInteger.Parse ("190"));
				BigInteger profit190 = BigInteger.Divide (profit, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit4", profit190.ToString ());

				BigInteger updatedbenifitOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal4"));
				// The territory total is rebuilt as level times new benefit instead of being
				// incremented. With level 5 and benefit 19 it becomes 95.
				BigInteger updatedbenifit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")));
				PlayerPrefs.SetString ("territoriesTotal4", updatedbenifit.ToString ());


				// Only the difference is passed on to the global total, because the old territory
				// total is already counted in it. Continuing the example, if the total was 50 the
				// extra value is 95 - 50 = 45.
				BigInteger extravalue = BigInteger.Subtract(updatedbenifit, updatedbenifitOld);

				BigInteger newtotal = BigInteger.Parse (territorytotal) + extravalue;
				PlayerPrefs.SetString ("territorytotal", newtotal.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");
                
                // Records that this raise has been granted; each milestone writes its own
                // raisecompletedlabel flag, from 29 to 36.
                PlayerPrefs.SetInt("raisecompletedlabel29", 1);
                raisePopup.SetActive(true);
                // Every raise sprite is hidden first, so only index 4 remains visible when the
                // popup opens.
                for(int z=0;z<raisePopupSprites.Length;z++)
                {
                    raisePopupSprites[z].SetActive(false);   
                }
                raisePopupSprites[4].SetActive(true);
                raisePopupLabel.text = "190 %";
                // The raise popup is handed to a coroutine with a 3 second delay, the same as the
                // mission popups.
                StartCoroutine(raisePopupClose(3f));
			}
             // Level 15 doubles the benefit, for example 19 to 38, and then recomputes totals the
             // same way as the level 5 block.
             if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel4")) == 15) {

				BigInteger profit = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4")), BigInteger.Parse ("200"));
				BigInteger profit200 = BigInteger.Divide (profit, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit4", profit200.ToString ());

				BigInteger updatedbenifitOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal4"));
				BigInteger updatedbenifit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")));
				PlayerPrefs.SetString ("territoriesTotal4", updatedbenifit.ToString ());


				BigInteger extravalue = BigInteger.Subtract(updatedbenifit, updatedbenifitOld);

				BigInteger newtotal = BigInteger.Parse (territorytotal) + extravalue;
				PlayerPrefs.SetString ("territorytotal", newtotal.ToString ());
				territorytotal = PlayerPrefs.GetString ("territorytotal");
                
                PlayerPrefs.SetInt("raisecompletedlabel30", 1);
                raisePopup.SetActive(true);
                for(int z=0;z<raisePopupSprites.Length;z++)
                {
                    raisePopupSprites[z].SetActive(false);   
                }
                raisePopupSprites[4].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3f));
			}
			// Level 35 repeats the doubling with its own label flag.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel4")) == 35) {

				BigInteger profit = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4")), BigInteger.Parse ("200"));
				BigInteger profit200 = BigInteger.Divide (profit, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit4", profit200.ToString ());

				BigInteger updatedbenifitOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal4"));
				BigInteger updatedbenifit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")));
				PlayerPrefs.SetString ("territoriesTotal4", updatedbenifit.ToString ());


				BigInteger extravalue = BigInteger.Subtract(updatedbenifit, updatedbenifitOld);

				BigInteger newtotal = BigInteger.Parse (territorytotal) + extravalue;
				PlayerPrefs.SetString ("territorytotal", newtotal.ToString ());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                
                PlayerPrefs.SetInt("raisecompletedlabel31", 1);
                raisePopup.SetActive(true);
                for(int z=0;z<raisePopupSprites.Length;z++)
                {
                    raisePopupSprites[z].SetActive(false);   
                }
                raisePopupSprites[4].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3f));
			}
			// Level 40 repeats the doubling again.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel4")) == 40) {
				//Double benift 
				BigInteger profit = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4")), BigInteger.Parse ("200"));
				BigInteger profit200 = BigInteger.Divide (profit, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit4", profit200.ToString ());

				BigInteger updatedbenifitOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal4"));
				BigInteger updatedbenifit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")));
				PlayerPrefs.SetString ("territoriesTotal4", updatedbenifit.ToString ());


				BigInteger extravalue = BigInteger.Subtract(updatedbenifit, updatedbenifitOld);

				BigInteger newtotal = BigInteger.Parse (territorytotal) + extravalue;
				PlayerPrefs.SetString ("territorytotal", newtotal.ToString ());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                
                PlayerPrefs.SetInt("raisecompletedlabel32", 1);
                raisePopup.SetActive(true);
                for(int z=0;z<raisePopupSprites.Length;z++)
                {
                    raisePopupSprites[z].SetActive(false);   
                }
                raisePopupSprites[4].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3f));
			}

			// Level 50 is the last doubling milestone.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel4")) == 50) {

				BigInteger profit = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4")), BigInteger.Parse ("200"));
				BigInteger profit200 = BigInteger.Divide (profit, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit4", profit200.ToString ());

				BigInteger updatedbenifitOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal4"));
				BigInteger updatedbenifit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")));
				PlayerPrefs.SetString ("territoriesTotal4", updatedbenifit.ToString ());


				BigInteger extravalue = BigInteger.Subtract(updatedbenifit, updatedbenifitOld);

				BigInteger newtotal = BigInteger.Parse (territorytotal) + extravalue;
				PlayerPrefs.SetString ("territorytotal", newtotal.ToString ());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                
                PlayerPrefs.SetInt("raisecompletedlabel33", 1);
                raisePopup.SetActive(true);
                for(int z=0;z<raisePopupSprites.Length;z++)
                {
                    raisePopupSprites[z].SetActive(false);   
                }
                raisePopupSprites[4].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3f));
			}

			// Level 80 multiplies the benefit by four, for example 38 to 152. The territory total
			// becomes 80 times that value and the global total gains the difference.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel4")) == 80) {

				BigInteger profit = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4")), BigInteger.Parse ("400"));
				BigInteger profit400 = BigInteger.Divide (profit, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit4", profit400.ToString ());

				BigInteger updatedbenifitOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal4"));
				BigInteger updatedbenifit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")));
				PlayerPrefs.SetString ("territoriesTotal4", updatedbenifit.ToString ());


				BigInteger extravalue = BigInteger.Subtract(updatedbenifit, updatedbenifitOld);

				BigInteger newtotal = BigInteger.Parse (territorytotal) + extravalue;
				PlayerPrefs.SetString ("territorytotal", newtotal.ToString ());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                
                PlayerPrefs.SetInt("raisecompletedlabel34", 1);
                raisePopup.SetActive(true);
                for(int z=0;z<raisePopupSprites.Length;z++)
                {
                    raisePopupSprites[z].SetActive(false);   
                }
                raisePopupSprites[4].SetActive(true);
                raisePopupLabel.text = "400 %";
                StartCoroutine(raisePopupClose(3f));
			}

			// Level 88 raises the benefit to 140 percent. Truncation can drop a remainder, for
			// example 7 * 140 = 980 and 980 / 100 = 9.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel4")) == 88) {

				BigInteger profit = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4")), BigInteger.Parse ("140"));
				BigInteger profit140 = BigInteger.Divide (profit, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit4", profit140.ToString ());

				BigInteger updatedbenifitOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal4"));
				BigInteger updatedbenifit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")));
				PlayerPrefs.SetString ("territoriesTotal4", updatedbenifit.ToString ());


				BigInteger extravalue = BigInteger.Subtract(updatedbenifit, updatedbenifitOld);

				BigInteger newtotal = BigInteger.Parse (territorytotal) + extravalue;
				PlayerPrefs.SetString ("territorytotal", newtotal.ToString ());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                
                PlayerPrefs.SetInt("raisecompletedlabel35", 1);
                raisePopup.SetActive(true);
                for(int z=0;z<raisePopupSprites.Length;z++)
                {
                    raisePopupSprites[z].SetActive(false);   
                }
                raisePopupSprites[4].SetActive(true);
                raisePopupLabel.text = "140 %";
                StartCoroutine(raisePopupClose(3f));
			}

			// Level 100 applies the 140 percent raise a second time. Since the levels are distinct
			// and tested with ==, at most one milestone block runs per purchase.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel4")) == 100) {

				BigInteger profit = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit4")), BigInteger.Parse ("140"));
				BigInteger profit140 = BigInteger.Divide (profit, BigInteger.Parse ("100"));
				PlayerPrefs.SetString ("territoriesBenifit4", profit140.ToString ());

				BigInteger updatedbenifitOld = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal4"));
				BigInteger updatedbenifit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")));
				PlayerPrefs.SetString ("territoriesTotal4", updatedbenifit.ToString ());


				BigInteger extravalue = BigInteger.Subtract(updatedbenifit, updatedbenifitOld);

				BigInteger newtotal = BigInteger.Parse (territorytotal) + extravalue;
				PlayerPrefs.SetString ("territorytotal", newtotal.ToString ());
                 territorytotal = PlayerPrefs.GetString("territorytotal");
                
                PlayerPrefs.SetInt("raisecompletedlabel36", 1);
                raisePopup.SetActive(true);
                for(int z=0;z<raisePopupSprites.Length;z++)
                {
                    raisePopupSprites[z].SetActive(false);   
                }
                raisePopupSprites[4].SetActive(true);
                raisePopupLabel.text = "140 %";
                StartCoroutine(raisePopupClose(3f));
			}
            
            
            // Refreshes the shared territory labels after any milestone has changed
            // territorytotal.
            commonlabelterritoryvalues ();
            //Apply New Benifit
            territoriesBenifit [4].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit4"));

			// Calculate New Price
			tempprice = (BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice4")) * BigInteger.Parse ("2"));
			// The price doubles on every purchase, so successive levels cost, for example, 100,
			// 200 and 400.
			PlayerPrefs.SetString ("territoriesPrice4", tempprice.ToString ());
			// The price label is updated from the saved string so it matches the new price
			// exactly.
			territoriesPrice [4].text = Calculations (PlayerPrefs.GetString ("territoriesPrice4"));
			commonTerritories ();
			// The loop switches off a fixed 29 entries before index 4 is switched on, leaving only
			// this territory's box visible.
			for (int k = 0; k < 29; k++) {
				territoriesTransperntBox [k].gameObject.SetActive (false);
			}
			territoriesTransperntBox [4].gameObject.SetActive (true);
		} else {
			//Popup For low balance
			storePopUp.SetActive (true);
		}
		
	}
}
