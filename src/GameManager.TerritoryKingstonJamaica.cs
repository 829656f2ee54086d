/*
 * Sells one more level of the territory kept at index 8, using PlayerPrefs strings for all state
 * and BigInteger for the sums. KingstonJamaicaClick compares gamescore with territoriesPrice8 and,
 * if the player can pay, deducts the price from gamescore and eventscore and refreshes the score
 * label. It then raises the level, may complete a mission task, logs a one-time analytics event
 * and adds a benefit step to this territory's total and to territorytotal. At levels 5, 15, 30, 50
 * and 100 a multiplier rescales the benefit and the total, and the price doubles at the end.
 */
using Facebook.Unity;
using I2.Loc;
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
using BigInteger = System.Numerics.BigInteger;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Each call charges the current territoriesPrice8 once and raises the level by exactly one; if
    /// gamescore is short, only storePopUp is shown.
    /// </summary>
    public void KingstonJamaicaClick()
    {
        // A balance equal to the price passes. Any stored value that is not a decimal integer
        // makes Parse throw before anything changes.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")))
        {
			// Runs before the balance is reduced, so it works against the balance as it stood
			// before this purchase.
			commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            // eventscore is reduced by the same price but is never compared with it.
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
            // Balances of up to six characters go through CalculationBelow and longer ones through
            // Calculations; both results get the "$ " prefix.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }

            // The new level is written before anything else reads it; every later test parses
            // territoriesLevel8 again from PlayerPrefs.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel8", trmplevel.ToString());
            territoriesLevel[8].text = PlayerPrefs.GetString("territoriesLevel8");

			// The task is granted only once: completedmission8 must be 1, the level must reach
			// missiontocomplete91, completed24 must still be 0 and missionNexttimerbuffer must be
			// zero or less. completed24 is then set to 1.
			if (PlayerPrefs.GetInt("completedmission8") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) >= PlayerPrefs.GetInt("missiontocomplete91") && PlayerPrefs.GetInt("completed24") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission9task1", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission9task1";
				StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed24", 1);
			}

                // The flag key matches the event name, so each level's event is sent only while
                // its flag is still 0.
                if (PlayerPrefs.GetInt("T9.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel8")) == 0)
                {
                    UnityEngine.Analytics.Analytics.CustomEvent("T9.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel8"));
                    PlayerPrefs.SetInt("T9.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel8"), 1);
                }
            // Plain purchase step. Example: level 4 with total 40 and benefit 10 becomes level 5
            // with total 50, and territorytotal also grows by 10.
            BigInteger total = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
            PlayerPrefs.SetString("territoriesTotal8", total.ToString());

            // Built from the territorytotal field and then reloaded from PlayerPrefs, so the field
            // and the stored key stay the same.
            BigInteger totalCollect = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
			PlayerPrefs.SetString("territorytotal" , totalCollect.ToString());
			territorytotal =  PlayerPrefs.GetString("territorytotal");

            commonlabelterritoryvalues();

            // The five milestone tests are exact matches and none of them changes the level, so at
            // most one runs per click.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) == 5)
            {
               
				// With benefit 10 this gives 10 × 130 / 100 = 13. Truncation applies, so a benefit
				// of 7 gives 910 / 100 = 9.
				BigInteger territoriesrec = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")), BigInteger.Parse("130"));//130
                BigInteger territories = BigInteger.Divide(territoriesrec, BigInteger.Parse("100"));
				PlayerPrefs.SetString("territoriesBenifit8", territories.ToString());

                // In these blocks the local named territoriesLevel holds the rebuilt total and
                // hides the label array field of the same name. The total becomes level times new
                // benefit: 5 × 13 = 65 in the example.
                BigInteger territoriesLevelOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal8"));
                BigInteger territoriesLevel = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")));
                PlayerPrefs.SetString("territoriesTotal8", territoriesLevel.ToString());

                // Only the difference, 65 − 50 = 15, is added to territorytotal, because the old
                // 50 was already counted there.
                BigInteger territoriestotalsub = BigInteger.Subtract(territoriesLevel, territoriesLevelOld);
                BigInteger territoriestotaladd = BigInteger.Parse(territorytotal) + territoriestotalsub;
                PlayerPrefs.SetString("territorytotal" , territoriestotaladd.ToString());
                territorytotal =  PlayerPrefs.GetString("territorytotal");


				// Marks this milestone as reached, then shows the raise popup with only sprite 8
				// visible and the matching percentage, closed through raisePopupClose after 3
				// seconds.
				PlayerPrefs.SetInt("raisecompletedlabel53",1);
				raisePopup.SetActive(true);
				// raisePopupSprites must have more than 8 entries for the index below to exist.
				for(int i = 0 ; i < raisePopupSprites.Length ; i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[8].SetActive(true);
				raisePopupLabel.text = "130 %";
				StartCoroutine(raisePopupClose(3));


			}

            
            // Same steps with a factor of 170 percent.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) == 15)
            {

                              
				BigInteger territoriesrec = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")), BigInteger.Parse("170"));
                BigInteger territories = BigInteger.Divide(territoriesrec, BigInteger.Parse("100"));// 1.7*
				PlayerPrefs.SetString("territoriesBenifit8", territories.ToString());

                BigInteger territoriesLevelOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal8"));
                BigInteger territoriesLevel = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")));
                PlayerPrefs.SetString("territoriesTotal8", territoriesLevel.ToString());

				BigInteger territoriestotalsub = BigInteger.Subtract(territoriesLevel, territoriesLevelOld);
                BigInteger territoriestotaladd = BigInteger.Parse(territorytotal) + territoriestotalsub;
                PlayerPrefs.SetString("territorytotal" , territoriestotaladd.ToString());
                territorytotal =  PlayerPrefs.GetString("territorytotal");



				PlayerPrefs.SetInt("raisecompletedlabel54",1);
				raisePopup.SetActive(true);
				for(int i = 0 ; i < raisePopupSprites.Length ; i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[8].SetActive(true);
				raisePopupLabel.text = "170 %";
				StartCoroutine(raisePopupClose(3));

            }
            // Same steps with a factor of 200 percent; the total is again rebuilt as level times
            // benefit, here 30 times.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) == 30)
            {
  
  			 
				BigInteger territoriesrec = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")), BigInteger.Parse("200"));
                BigInteger territories = BigInteger.Divide(territoriesrec, BigInteger.Parse("100"));
				PlayerPrefs.SetString("territoriesBenifit8", territories.ToString());

                BigInteger territoriesLevelOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal8"));
                BigInteger territoriesLevel = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")));
                PlayerPrefs.SetString("territoriesTotal8", territoriesLevel.ToString());

                BigInteger territoriestotalsub = BigInteger.Subtract(territoriesLevel, territoriesLevelOld);
                BigInteger territoriestotaladd = BigInteger.Parse(territorytotal) + territoriestotalsub;
                PlayerPrefs.SetString("territorytotal" , territoriestotaladd.ToString());
                territorytotal =  PlayerPrefs.GetString("territorytotal");


				PlayerPrefs.SetInt("raisecompletedlabel55",1);
				raisePopup.SetActive(true);
				for(int i = 0 ; i < raisePopupSprites.Length ; i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[8].SetActive(true);
				raisePopupLabel.text = "200 %";
				StartCoroutine(raisePopupClose(3));

            }


            // At level 50 the factor is 140 percent, smaller than the one at level 30.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) == 50)
            {

   
				BigInteger territoriesrec = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")), BigInteger.Parse("140"));
                BigInteger territories = BigInteger.Divide(territoriesrec, BigInteger.Parse("100"));
				PlayerPrefs.SetString("territoriesBenifit8", territories.ToString());

                BigInteger territoriesLevelOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal8"));
                BigInteger territoriesLevel = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")));
                PlayerPrefs.SetString("territoriesTotal8", territoriesLevel.ToString());

                BigInteger territoriestotalsub = BigInteger.Subtract(territoriesLevel, territoriesLevelOld);
                BigInteger territoriestotaladd = BigInteger.Parse(territorytotal) + territoriestotalsub;
                PlayerPrefs.SetString("territorytotal" , territoriestotaladd.ToString());
                territorytotal =  PlayerPrefs.GetString("territorytotal");

				PlayerPrefs.SetInt("raisecompletedlabel56",1);
				raisePopup.SetActive(true);
				for(int i = 0 ; i < raisePopupSprites.Length ; i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[8].SetActive(true);
				raisePopupLabel.text = "140 %";
				StartCoroutine(raisePopupClose(3));

            }
            // Last milestone, 200 percent at level 100. Levels past 100 only add plain benefit
            // steps.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) == 100)
            {

  
				BigInteger territoriesrec = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")), BigInteger.Parse("200"));
                BigInteger territories = BigInteger.Divide(territoriesrec, BigInteger.Parse("100"));
				PlayerPrefs.SetString("territoriesBenifit8", territories.ToString());

                BigInteger territoriesLevelOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal8"));
                BigInteger territoriesLevel = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")));
                PlayerPrefs.SetString("territoriesTotal8", territoriesLevel.ToString());

                BigInteger territoriestotalsub = BigInteger.Subtract(territoriesLevel, territoriesLevelOld);
                BigInteger territoriestotaladd = BigInteger.Parse(territorytotal) + territoriestotalsub;
                PlayerPrefs.SetString("territorytotal" , territoriestotaladd.ToString());
                territorytotal =  PlayerPrefs.GetString("territorytotal");

				PlayerPrefs.SetInt("raisecompletedlabel57",1);
				raisePopup.SetActive(true);
				for(int i = 0 ; i < raisePopupSprites.Length ; i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[8].SetActive(true);
				raisePopupLabel.text = "200 %";
				StartCoroutine(raisePopupClose(3));

            }

			// Repeated after the milestone blocks so it runs with the adjusted territorytotal.
			commonlabelterritoryvalues();
            territoriesBenifit[8].text = Calculations(PlayerPrefs.GetString("territoriesBenifit8"));
			// The price doubles on each purchase, so after n purchases it is 2^n times the
			// starting price.
			tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice8", tempprice.ToString());

            territoriesPrice[8].text = Calculations(PlayerPrefs.GetString("territoriesPrice8"));

            
            commonTerritories();

            // Hides all 29 boxes, then shows only this territory's box at index 8.
            for (int squadindex = 0; squadindex < 29; squadindex++)
            {
                territoriesTransperntBox[squadindex].gameObject.SetActive(false);
            }

            territoriesTransperntBox[8].gameObject.SetActive(true);

		}

		else
		{
			// Nothing is paid or stored on this path.
			storePopUp.SetActive(true);
		}


    }
}
