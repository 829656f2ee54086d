/*
 * Handles a purchase click for the territory at index 28. When the stored gamescore covers
 * territoriesPrice28, the price is taken from both gamescore and eventscore, the level rises by
 * one, and the benefit is added to the territory's own total and to the shared territorytotal.
 * After that the price doubles. All amounts live in PlayerPrefs as decimal strings and are parsed
 * to BigInteger at each use, so every key read here must already hold a number. At levels 10, 20,
 * 50, 70 and 100 the benefit is multiplied by a percentage, the totals are rebuilt and a raise
 * popup is shown. commonlabelterritoryvalues formats the shared total with the persecond
 * percentage, and terrorTabClick switches the visible tab.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Each value is read back from PlayerPrefs right after it is written, so later steps see the
	/// updated level and totals. The milestone checks below therefore compare against the level
	/// after this purchase's increment.
	/// </summary>
	public void MogadishuSomaliaClick()
	{
		// PlayerPrefs.GetString returns an empty string for a missing key, and BigInteger.Parse
		// throws on it, so gamescore and territoriesPrice28 must be set before this runs. Equal
		// amounts pass the check: a score of 500 against a price of 500 leaves 0.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28")))
			
		{
			commonCashMission ();
			mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28"));
			PlayerPrefs.SetString("gamescore",mynumber.ToString());

			// eventscore loses the same price, but only gamescore is compared against the price to
			// allow the purchase.
			mynumberEvent =BigInteger.Parse(PlayerPrefs.GetString ("eventscore"))-BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28"));
			PlayerPrefs.SetString("eventscore",mynumberEvent.ToString());


			if(PlayerPrefs.GetString("gamescore").Length<=6)
			{
				gameScoreLabel.text= "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}




			// The level is kept as a string and incremented through BigInteger. The label shows
			// the stored string directly, so level 9 becomes "10".
			trmplevel=BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel28",trmplevel.ToString());
			territoriesLevel[28].text=PlayerPrefs.GetString("territoriesLevel28");


		
			// This mission step needs the earlier mission flag, a level of at least
			// missiontocomplete381, completed111 still 0 and missionNexttimerbuffer at or below
			// zero. Setting completed111 to 1 stops it from repeating. If the buffer is still
			// positive, nothing is recorded and the check runs again on a later purchase.
			if(PlayerPrefs.GetInt("completedmission37")==1)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28"))>=PlayerPrefs.GetInt("missiontocomplete381"))
				{
					if(PlayerPrefs.GetInt("completed111")==0)
					{
						if (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) 
						{
							PlayerPrefs.SetInt ("completedmission38task1", 1); 
							missionPopup.SetActive (true); 
							missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/mission38task1"; 
							StartCoroutine (missionPopupClose (3f));
							PlayerPrefs.SetInt("completed111",1);
						}
					}
				}
			}

			// A PlayerPrefs flag under the same key as the event lets each level's analytics event
			// fire only once per stored data. For example, reaching level 12 sends
			// "T29.earth.lvl_12" and then sets that key to 1.
			if(PlayerPrefs.GetInt("T29.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel28"))==0)
			{
				UnityEngine.Analytics.Analytics.CustomEvent("T29.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel28"));
				PlayerPrefs.SetInt("T29.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel28"),1);
			}
			// Base growth on every purchase: the territory total and the shared territorytotal
			// both grow by the benefit as it stood before any milestone changes it.
			BigInteger temp = BigInteger.Parse(PlayerPrefs.GetString ("territoriesTotal28"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
			PlayerPrefs.SetString ("territoriesTotal28",temp.ToString());
			// This parses the territorytotal field, not the PlayerPrefs key, then stores the
			// result and reads it back, so the field and the key stay equal.
			BigInteger temp1 = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
			PlayerPrefs.SetString("territorytotal",temp1.ToString());
			territorytotal=PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues ();


			// The milestone ifs are separate, but the level matches at most one of them per call.
			// Example: at level 9 with total 45 and benefit 5, this purchase gives level 10 and
			// total 50. The benefit then becomes 5*200/100=10, the total is reset to 10*10=100,
			// and the difference of 50 is added to territorytotal.
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28"))==10)
			{
				
				
				BigInteger temp4 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit28")), BigInteger.Parse ("200"));
				BigInteger temp5 = BigInteger.Divide (temp4, BigInteger.Parse("100"));
				
				PlayerPrefs.SetString("territoriesBenifit28",temp5.ToString());
				BigInteger temp6Old = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal28"));
				BigInteger temp6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")));
				PlayerPrefs.SetString ("territoriesTotal28",temp6.ToString());
				
				
				// Only the difference is added, so the shared total keeps the contributions from
				// other territories.
				BigInteger temp9 = BigInteger.Subtract(temp6, temp6Old);
				BigInteger temp10 = BigInteger.Parse (territorytotal) + temp9;
				PlayerPrefs.SetString ("territorytotal",temp10.ToString());
				territorytotal=PlayerPrefs.GetString("territorytotal");
				
				
				
				PlayerPrefs.SetInt("raisecompletedlabel161",1);
				raisePopup.SetActive(true);
				
				// Every raise sprite is hidden first so that only this territory's sprite, index
				// 28, is visible.
				for(int i=0;i<raisePopupSprites.Length;i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[28].SetActive(true);
				raisePopupLabel.text="200 %";
				StartCoroutine(raisePopupClose(3f));
			}
			
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28"))==20)
			{
				
				
				BigInteger temp4 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit28")), BigInteger.Parse ("200"));
				BigInteger temp5 = BigInteger.Divide (temp4, BigInteger.Parse("100"));
				
				PlayerPrefs.SetString("territoriesBenifit28",temp5.ToString());
				BigInteger temp6Old = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal28"));
				BigInteger temp6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")));
				PlayerPrefs.SetString ("territoriesTotal28",temp6.ToString());
				
				
				BigInteger temp9 = BigInteger.Subtract(temp6, temp6Old);
				BigInteger temp10 = BigInteger.Parse (territorytotal) + temp9;
				PlayerPrefs.SetString ("territorytotal",temp10.ToString());
				territorytotal=PlayerPrefs.GetString("territorytotal");
				
				
				
				PlayerPrefs.SetInt("raisecompletedlabel162",1);
				raisePopup.SetActive(true);
				
				for(int i=0;i<raisePopupSprites.Length;i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[28].SetActive(true);
				raisePopupLabel.text="200 %";
				StartCoroutine(raisePopupClose(3f));
			}
			
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28"))==50)
			{
				
				
				// The 120 percent raise uses integer division, so fractions are dropped: a benefit
				// of 7 gives 840/100 = 8.
				BigInteger temp4 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit28")), BigInteger.Parse ("120"));
				BigInteger temp5 = BigInteger.Divide (temp4, BigInteger.Parse("100"));
				
				PlayerPrefs.SetString("territoriesBenifit28",temp5.ToString());
				BigInteger temp6Old = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal28"));
				BigInteger temp6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")));
				PlayerPrefs.SetString ("territoriesTotal28",temp6.ToString());
				
				
				BigInteger temp9 = BigInteger.Subtract(temp6, temp6Old);
				BigInteger temp10 = BigInteger.Parse (territorytotal) + temp9;
				PlayerPrefs.SetString ("territorytotal",temp10.ToString());
				territorytotal=PlayerPrefs.GetString("territorytotal");
				
				
				
				PlayerPrefs.SetInt("raisecompletedlabel163",1);
				raisePopup.SetActive(true);
				
				for(int i=0;i<raisePopupSprites.Length;i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[28].SetActive(true);
				raisePopupLabel.text="120 %";
				StartCoroutine(raisePopupClose(3f));
			}
			
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28"))==70)
			{
				
				
				BigInteger temp4 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit28")), BigInteger.Parse ("200"));
				BigInteger temp5 = BigInteger.Divide (temp4, BigInteger.Parse("100"));
				
				PlayerPrefs.SetString("territoriesBenifit28",temp5.ToString());
				BigInteger temp6Old = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal28"));
				BigInteger temp6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")));
				PlayerPrefs.SetString ("territoriesTotal28",temp6.ToString());
				
				
				BigInteger temp9 = BigInteger.Subtract(temp6, temp6Old);
				BigInteger temp10 = BigInteger.Parse (territorytotal) + temp9;
				PlayerPrefs.SetString ("territorytotal",temp10.ToString());
				territorytotal=PlayerPrefs.GetString("territorytotal");
				
				
				
				PlayerPrefs.SetInt("raisecompletedlabel164",1);
				raisePopup.SetActive(true);
				
				for(int i=0;i<raisePopupSprites.Length;i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[28].SetActive(true);
				raisePopupLabel.text="200 %";
				StartCoroutine(raisePopupClose(3f));
			}
			
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28"))==100)
			{
				
				
				
				// With 110 percent a small benefit may not change at all: 9 gives 990/100 = 9,
				// while 50 gives 55.
				BigInteger temp4 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit28")), BigInteger.Parse ("110"));
				BigInteger temp5 = BigInteger.Divide (temp4, BigInteger.Parse("100"));
				
				PlayerPrefs.SetString("territoriesBenifit28",temp5.ToString());
				BigInteger temp6Old = BigInteger.Parse (PlayerPrefs.GetString ("territoriesTotal28"));
				BigInteger temp6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")));
				PlayerPrefs.SetString ("territoriesTotal28",temp6.ToString());
				
				
				BigInteger temp9 = BigInteger.Subtract(temp6, temp6Old);
				BigInteger temp10 = BigInteger.Parse (territorytotal) + temp9;
				PlayerPrefs.SetString ("territorytotal",temp10.ToString());
				territorytotal=PlayerPrefs.GetString("territorytotal");
				
				
				PlayerPrefs.SetInt("raisecompletedlabel165",1);
				raisePopup.SetActive(true);
				
				for(int i=0;i<raisePopupSprites.Length;i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[28].SetActive(true);
				raisePopupLabel.text="110 %";
				StartCoroutine(raisePopupClose(3f));
				
			}
			// The label is refreshed again so it shows territorytotal after any milestone change.
			commonlabelterritoryvalues ();
			territoriesBenifit[28].text=Calculations(PlayerPrefs.GetString("territoriesBenifit28"));
			
			// The price doubles after each purchase: a price of 100 becomes 200, so the next click
			// needs 200.
			tempprice=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice28",tempprice.ToString());
			territoriesPrice[28].text=Calculations(PlayerPrefs.GetString("territoriesPrice28"));
			commonTerritories ();
			// territoriesTransperntBox must hold at least 29 entries. All 29 are hidden and then
			// only index 28 is shown.
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[28].gameObject.SetActive(true);
		}
		else
		{
			// When the score is short, only the store popup opens and no stored value changes.
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Builds the shared total label and appends the persecond value by its sign: 0 shows "$ X", 15
	/// shows "$ X + 15%", and -15 shows "$ X - 15%". Mathf.Abs keeps the minus sign from appearing
	/// twice. The three branches cover every int, so the label is always set.
	/// </summary>
	public void commonlabelterritoryvalues()
	{
		if(PlayerPrefs.GetInt ("persecond") == 0) 
		{
			territoryLabel.text="$ "+Calculations(territorytotal) ;
		}
		else if(PlayerPrefs.GetInt("persecond") > 0)
		{
			territoryLabel.text="$ "+Calculations(territorytotal)+" + "+PlayerPrefs.GetInt("persecond")+"%";

		}
		else if(PlayerPrefs.GetInt("persecond") < 0)
		{
			territoryLabel.text="$ "+Calculations(territorytotal)+" - "+Mathf.Abs(PlayerPrefs.GetInt("persecond"))+"%";
			

		}
	}


	/// <summary>
	/// Shows the territory scroll view and tab and hides the raise ones. No stored values change.
	/// </summary>
	public void terrorTabClick()
	{
		TerritoryScrollView.SetActive(true);
		raiseScrollView.SetActive(false);
		TerritoryUpTab.SetActive(true);
		raiseUpTab.SetActive(false);
	}
		
}
