/*
 * Sells one more level of the territory kept at index 20, with every balance and counter stored in
 * PlayerPrefs as a decimal string and all arithmetic done in BigInteger. KathmanduNepalClick
 * checks gamescore against territoriesPrice20, pays the price, raises the level, and adds one
 * benefit step to this territory's total and to the shared territorytotal. When the new level is
 * exactly 10, 25, 40, 55, 66 or 99, it also applies a one-time benefit multiplier. The price then
 * doubles, and the labels and highlight box are pointed at this territory.
 */
using UnityEngine;
using UnityEngine.Monetization;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using I2.Loc;
using System.Numerics;
using System.Text;
public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Each successful click buys exactly one level. If the player cannot pay, no stored value
	/// changes and only the store popup opens.
	/// </summary>
	public void KathmanduNepalClick()
		{
			
			// Both strings are parsed on every call, so a stored value that is not a decimal
			// integer makes Parse throw before anything is written. The test is inclusive, so a
			// score equal to the price is enough and leaves a balance of zero.
			if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20")))
			{

				// Called before the score is reduced, so anything it reads from gamescore is taken
				// before this purchase is paid.
				commonCashMission();

				// The new balance is written back at once. mynumber and mynumberEvent are shared
				// fields that the other territory handlers in this class also write.
				mynumber = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - (BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20"))));
				PlayerPrefs.SetString("gamescore",mynumber.ToString());
				
				// Only gamescore is compared with the price. eventscore is lowered by the same
				// amount whatever its own value.
				mynumberEvent = (BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - (BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20"))));
				PlayerPrefs.SetString("eventscore",mynumberEvent.ToString());

				// The test counts characters of the digit string. A balance of six characters or
				// fewer, such as 999999, is formatted by CalculationBelow, and longer ones by
				// Calculations.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text =  "$ "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
					
		else
				{
					gameScoreLabel.text =  "$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
				}
				

				// Every later step rereads territoriesLevel20 from PlayerPrefs rather than using
				// trmplevel, so this write has to come first.
				trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) + System.Numerics.BigInteger.Parse("1");
				PlayerPrefs.SetString("territoriesLevel20",trmplevel.ToString());
				territoriesLevel[20].text = PlayerPrefs.GetString("territoriesLevel20");
		// Fires once at most. It needs mission 24 done, this level at or above the stored target
		// missiontocomplete252, completed73 still 0 and missionNexttimerbuffer at zero or below.
		// Setting completed73 afterwards stops later clicks from repeating the popup.
		if(PlayerPrefs.GetInt("completedmission24")==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20"))>=PlayerPrefs.GetInt("missiontocomplete252") && PlayerPrefs.GetInt("completed73")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
		{
			PlayerPrefs.SetInt("completedmission25task2",1);
			missionPopup.SetActive(true);
			missionPopupLabel.gameObject.GetComponent<Localize>().Term="Missions/mission25task2";
			StartCoroutine(missionPopupClose(3f));
			PlayerPrefs.SetInt("completed73",1);

		}
		


		// Event Based Code

		if(PlayerPrefs.GetInt("T21.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel20"))==0)
			{
			// The flag stored under the same key as the event name makes each level's analytics
			// event go out only while that key still reads 0, so reaching a level sends it once.
			Analytics.CustomEvent("T21.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel20"));
			PlayerPrefs.SetInt("T21.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel20"),1);
	    	}

			// An ordinary purchase adds one benefit step. Example: level 9 with total 900 and
			// benefit 100 becomes level 10 with total 1000.
			BigInteger trmp5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
			PlayerPrefs.SetString("territoriesTotal20",trmp5.ToString());

			// Built from the in-memory territorytotal field, then read back from PlayerPrefs so
			// the field and the stored key hold the same string.
			BigInteger trmp6 = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
			PlayerPrefs.SetString("territorytotal",trmp6.ToString());
			territorytotal=PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues();

			// Each milestone test is an exact match, and no block changes the level, so at most
			// one block runs per click. A block scales the benefit by a percentage, rebuilds this
			// territory's total as level times new benefit, and adds only the difference to
			// territorytotal.
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20"))==10)
			{
				

                BigInteger trmp2 = BigInteger.Multiply( BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")), BigInteger.Parse("300"));
                // Multiplying before dividing by 100 keeps everything in whole numbers. For
                // example, 100 × 300 / 100 = 300.
                BigInteger trmp3= System.Numerics.BigInteger.Divide( trmp2, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit20",trmp3.ToString());

				BigInteger trmp7Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal20"));
				// The total is recomputed from scratch, so all earlier levels are revalued at the
				// new rate. Continuing the example, the total of 1000 becomes 10 × 300 = 3000.
				BigInteger trmp7 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")));
				PlayerPrefs.SetString("territoriesTotal20",trmp7.ToString());

				// Only the change, 3000 − 1000 = 2000, is added to territorytotal. Adding the
				// whole new total would count the old 1000 twice.
				BigInteger trmp10 = BigInteger.Subtract(trmp7, trmp7Old);
				BigInteger trmp11 = BigInteger.Parse(territorytotal) + trmp10;
				PlayerPrefs.SetString("territorytotal",trmp11.ToString());
				territorytotal=PlayerPrefs.GetString("territorytotal");

				// The flag records that this milestone was reached. The popup hides every raise
				// sprite, shows only the one at index 20 with the matching percentage, and starts
				// raisePopupClose with 3 seconds.
				PlayerPrefs.SetInt("raisecompletedlabel118",1);
				raisePopup.SetActive(true);
				for(int i=0;i<raisePopupSprites.Length;i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[20].SetActive(true);
				raisePopupLabel.text="300 %";
				StartCoroutine (raisePopupClose(3.0f));
			}
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20"))==25)
			{
                BigInteger trmp2 = BigInteger.Multiply( BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")), BigInteger.Parse("270"));
                // Division truncates. A benefit of 333 at 270 percent gives 89910 / 100 = 899, and
                // the remainder is dropped.
                BigInteger trmp3= System.Numerics.BigInteger.Divide( trmp2, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit20",trmp3.ToString());

				BigInteger trmp7Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal20"));
				BigInteger trmp7 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")));
				PlayerPrefs.SetString("territoriesTotal20",trmp7.ToString());

				BigInteger trmp10 = BigInteger.Subtract(trmp7, trmp7Old);
					BigInteger trmp11 = BigInteger.Parse(territorytotal) + trmp10;
				PlayerPrefs.SetString("territorytotal",trmp11.ToString());
				territorytotal=PlayerPrefs.GetString("territorytotal");

				PlayerPrefs.SetInt("raisecompletedlabel119",1);
				raisePopup.SetActive(true);
				for(int i=0;i<raisePopupSprites.Length;i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[20].SetActive(true);
				raisePopupLabel.text="270 %";
				StartCoroutine (raisePopupClose(3.0f));
			}
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20"))==40)
			{
                BigInteger trmp2 = BigInteger.Multiply( BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")), BigInteger.Parse("700"));
                BigInteger trmp3= System.Numerics.BigInteger.Divide( trmp2, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit20",trmp3.ToString());

				BigInteger trmp7Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal20"));
				BigInteger trmp7 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")));
				PlayerPrefs.SetString("territoriesTotal20",trmp7.ToString());

				BigInteger trmp10 = BigInteger.Subtract(trmp7, trmp7Old);
				BigInteger trmp11 = BigInteger.Parse(territorytotal) + trmp10;
				PlayerPrefs.SetString("territorytotal",trmp11.ToString());
				territorytotal=PlayerPrefs.GetString("territorytotal");

				PlayerPrefs.SetInt("raisecompletedlabel120",1);
				raisePopup.SetActive(true);
				for(int i=0;i<raisePopupSprites.Length;i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[20].SetActive(true);
				raisePopupLabel.text="700 %";
				StartCoroutine (raisePopupClose(3.0f));
			}
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20"))==55)
			{
                BigInteger trmp2 = BigInteger.Multiply( BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")), BigInteger.Parse("200"));
                BigInteger trmp3= System.Numerics.BigInteger.Divide( trmp2, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit20",trmp3.ToString());

				BigInteger trmp7Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal20"));
				BigInteger trmp7 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")));
				PlayerPrefs.SetString("territoriesTotal20",trmp7.ToString());

				BigInteger trmp10 = BigInteger.Subtract(trmp7, trmp7Old);
				BigInteger trmp11 = BigInteger.Parse(territorytotal) + trmp10;
				PlayerPrefs.SetString("territorytotal",trmp11.ToString());
				territorytotal=PlayerPrefs.GetString("territorytotal");

				PlayerPrefs.SetInt("raisecompletedlabel121",1);
				raisePopup.SetActive(true);
				for(int i=0;i<raisePopupSprites.Length;i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[20].SetActive(true);
				raisePopupLabel.text="200 %";
				StartCoroutine (raisePopupClose(3.0f));
			}
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20"))==66)
			{
                BigInteger trmp2 = BigInteger.Multiply( BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")), BigInteger.Parse("300"));
                BigInteger trmp3= System.Numerics.BigInteger.Divide( trmp2, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit20",trmp3.ToString());

				BigInteger trmp7Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal20"));
				BigInteger trmp7 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")));
				PlayerPrefs.SetString("territoriesTotal20",trmp7.ToString());

				BigInteger trmp10 = BigInteger.Subtract(trmp7, trmp7Old);
				BigInteger trmp11 = BigInteger.Parse(territorytotal) + trmp10;
				PlayerPrefs.SetString("territorytotal",trmp11.ToString());
				territorytotal=PlayerPrefs.GetString("territorytotal");

				PlayerPrefs.SetInt("raisecompletedlabel122",1);
				raisePopup.SetActive(true);
				for(int i=0;i<raisePopupSprites.Length;i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[20].SetActive(true);
				raisePopupLabel.text="300 %";
				StartCoroutine (raisePopupClose(3.0f));
			}
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20"))==99)
			{
                BigInteger trmp2 = BigInteger.Multiply( BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")), BigInteger.Parse("400"));
                BigInteger trmp3= System.Numerics.BigInteger.Divide( trmp2, System.Numerics.BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit20",trmp3.ToString());

				BigInteger trmp7Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal20"));
				BigInteger trmp7 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")));
				PlayerPrefs.SetString("territoriesTotal20",trmp7.ToString());

				BigInteger trmp10 = BigInteger.Subtract(trmp7, trmp7Old);
				BigInteger trmp11 = BigInteger.Parse(territorytotal) + trmp10;
				PlayerPrefs.SetString("territorytotal",trmp11.ToString());
				territorytotal=PlayerPrefs.GetString("territorytotal");

				PlayerPrefs.SetInt("raisecompletedlabel123",1);
				raisePopup.SetActive(true);
				for(int i=0;i<raisePopupSprites.Length;i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[20].SetActive(true);
				raisePopupLabel.text="400 %";
				StartCoroutine (raisePopupClose(3.0f));
			}
			// Runs a second time so that it comes after any milestone change to territorytotal;
			// the first call saw only the plain benefit step.
			commonlabelterritoryvalues();
			// Refreshed after the milestone blocks so the label shows the multiplied benefit.
			territoriesBenifit[20].text = Calculations(PlayerPrefs.GetString("territoriesBenifit20"));

				// The price doubles on every purchase, milestone or not: 1000, then 2000, then
				// 4000. The payment above already used the old price.
				tempprice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20")) * System.Numerics.BigInteger.Parse("2");
				PlayerPrefs.SetString("territoriesPrice20",tempprice.ToString());
				territoriesPrice[20].text = Calculations(PlayerPrefs.GetString("territoriesPrice20"));
			
			commonTerritories();

			// The loop bound is fixed at 29, so territoriesTransperntBox needs at least 29
			// entries. All of them are hidden, then only index 20 is shown.
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[20].gameObject.SetActive(true);
		}
		else
		{
				// On this path no PlayerPrefs key or shared field is touched.
				storePopUp.SetActive(true);
		}
	}
	}
