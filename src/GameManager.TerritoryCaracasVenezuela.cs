/*
 * Runs one purchase of a level for territory 26 when gamescore covers its stored price, reading
 * and writing decimal strings in PlayerPrefs through BigInteger. The price is charged to gamescore
 * and eventscore, the level rises by one and a per-level analytics event is sent once. The level's
 * benefit is added to territoriesTotal26 and to the shared territorytotal. Six fixed levels
 * multiply the benefit, rebuild the territory total as level times benefit, pass the change on to
 * territorytotal and show a raise popup. The price then doubles and labels and panels are
 * refreshed; otherwise the store popup opens.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Keys here are built by concatenation, so "territoriesPrice" + "26" reads territoriesPrice26.
	/// Every key must already hold a decimal integer string, or BigInteger.Parse throws.
	/// </summary>
	public void CaracasVenezuelaClick() 
	{
        // Only gamescore is compared with the price. Eventscore is reduced by the same amount with
        // no check of its own.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + "26")))
        {
			commonCashMission ();

            // Both balances are charged the price as currently stored. The doubled price is
            // written only at the very end.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + "26"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());         
            
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + "26"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            // A score of at most six characters is formatted by CalculationBelow, and a longer one
            // by Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
				
            // The new level is saved before anything else reads it, because the analytics key, the
            // milestone checks and the total rebuild all read the stored value.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + "26")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel" + "26", trmplevel.ToString());
			territoriesLevel [26].text = PlayerPrefs.GetString ("territoriesLevel" + "26");

			///
			/// ANALYTICS CALL
			/// 
            if (PlayerPrefs.GetInt("T27.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel" + "26")) == 0)
            {
                // The event is sent once per level because its name is also a flag key, set to 1
                // right after. For example, level 12 sends T27.earth.lvl_12 a single time.
                Analytics.CustomEvent("T27.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel" + "26"));
                PlayerPrefs.SetInt("T27.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel" + "26"), 1);
            }

			
			// A plain purchase adds one unit of the benefit to this territory's total. For
			// example, 900 plus a benefit of 100 gives 1000.
			BigInteger trmptotal = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + "26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + "26"));
            PlayerPrefs.SetString("territoriesTotal" + "26", trmptotal.ToString());

            // The shared territorytotal field gets the same increment, is saved, and is reloaded
            // so the field matches PlayerPrefs.
            BigInteger tempterritorytotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + "26"));
            PlayerPrefs.SetString("territorytotal", tempterritorytotal.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

			commonlabelterritoryvalues();

			///
			/// RAISE ing territories 
			/// 

			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + "26")) == 10)
			{
				// At level 10 the benefit doubles using truncating integer division. For example,
				// 150*200/100 = 300.
				BigInteger trmplevelTotal1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + "26")), BigInteger.Parse("200"));
				BigInteger trmplevelTotal2 = BigInteger.Divide(trmplevelTotal1, BigInteger.Parse("100"));

				PlayerPrefs.SetString ("territoriesBenifit" + "26", trmplevelTotal2.ToString ());

				// The old total is kept so the change can be measured after the rebuild. For
				// example, an old total of 1500 at level 10 with a new benefit of 300 gives a
				// rebuilt total of 3000.
				BigInteger trmptotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + "26"));
				BigInteger trmptotal2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + "26")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + "26")));
                PlayerPrefs.SetString("territoriesTotal" + "26", trmptotal2.ToString());

				// Only this change, 1500 in the example, is added to territorytotal, so the shared
				// sum moves in step with the rebuilt territory total.
				BigInteger temp3 = BigInteger.Subtract (trmptotal2, trmptotalOld);
				BigInteger tempterritorytotal2 = BigInteger.Parse(territorytotal) + temp3;
                PlayerPrefs.SetString("territorytotal", tempterritorytotal2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                // This flag records that the level 10 milestone was reached. The blocks for levels
                // 25, 44, 55, 66 and 99 set raisecompletedlabel151 through raisecompletedlabel155.
                PlayerPrefs.SetInt("raisecompletedlabel150", 1);

                raisePopup.SetActive(true);

                // Every raise sprite is hidden first so that only territory 26's sprite shows,
                // which means raisePopupSprites must have more than 26 entries.
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }

                raisePopupSprites[26].SetActive(true);
                raisePopupLabel.text = ("200 %");

                StartCoroutine(raisePopupClose(3f));
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + "26")) == 25)
            {
                // Level 25 doubles the benefit again. Because the level grows by one per call,
                // each milestone block runs on a single purchase as the level climbs.
                BigInteger trmplevelTotal1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + "26")), BigInteger.Parse("200"));
                BigInteger trmplevelTotal2 = BigInteger.Divide(trmplevelTotal1, BigInteger.Parse("100"));

                PlayerPrefs.SetString("territoriesBenifit" + "26", trmplevelTotal2.ToString());

                BigInteger trmptotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + "26"));
                BigInteger trmptotal2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + "26")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + "26")));
                PlayerPrefs.SetString("territoriesTotal" + "26", trmptotal2.ToString());

                BigInteger temp3 = BigInteger.Subtract(trmptotal2, trmptotalOld);
                BigInteger tempterritorytotal2 = BigInteger.Parse(territorytotal) + temp3;
                PlayerPrefs.SetString("territorytotal", tempterritorytotal2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel151", 1);

                raisePopup.SetActive(true);

                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }

                raisePopupSprites[26].SetActive(true);
                raisePopupLabel.text = ("200 %");

                StartCoroutine(raisePopupClose(3f));
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + "26")) == 44)
            {
                // Level 44 triples the benefit. For example, 600 becomes 900 times 2, that is,
                // 1800.
                BigInteger trmplevelTotal1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + "26")), BigInteger.Parse("300"));
                BigInteger trmplevelTotal2 = BigInteger.Divide(trmplevelTotal1, BigInteger.Parse("100"));

                PlayerPrefs.SetString("territoriesBenifit" + "26", trmplevelTotal2.ToString());

                BigInteger trmptotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + "26"));
                BigInteger trmptotal2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + "26")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + "26")));
                PlayerPrefs.SetString("territoriesTotal" + "26", trmptotal2.ToString());

                BigInteger temp3 = BigInteger.Subtract(trmptotal2, trmptotalOld);
                BigInteger tempterritorytotal2 = BigInteger.Parse(territorytotal) + temp3;
                PlayerPrefs.SetString("territorytotal", tempterritorytotal2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel152", 1);

                raisePopup.SetActive(true);

                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }

                raisePopupSprites[26].SetActive(true);
                raisePopupLabel.text = ("300 %");

                StartCoroutine(raisePopupClose(3f));
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + "26")) == 55)
            {
                // Level 55 uses the largest factor here and multiplies the benefit by five. For
                // example, 1800 becomes 9000.
                BigInteger trmplevelTotal1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + "26")), BigInteger.Parse("500"));
                BigInteger trmplevelTotal2 = BigInteger.Divide(trmplevelTotal1, BigInteger.Parse("100"));

                PlayerPrefs.SetString("territoriesBenifit" + "26", trmplevelTotal2.ToString());

                BigInteger trmptotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + "26"));
                BigInteger trmptotal2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + "26")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + "26")));
                PlayerPrefs.SetString("territoriesTotal" + "26", trmptotal2.ToString());

                BigInteger temp3 = BigInteger.Subtract(trmptotal2, trmptotalOld);
                BigInteger tempterritorytotal2 = BigInteger.Parse(territorytotal) + temp3;
                PlayerPrefs.SetString("territorytotal", tempterritorytotal2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel153", 1);

                raisePopup.SetActive(true);

                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }

                raisePopupSprites[26].SetActive(true);
                raisePopupLabel.text = ("500 %");

                StartCoroutine(raisePopupClose(3f));
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + "26")) == 66)
            {
                // Level 66 triples the benefit: 9000 becomes 27000 if nothing else has changed it.
                BigInteger trmplevelTotal1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + "26")), BigInteger.Parse("300"));
                BigInteger trmplevelTotal2 = BigInteger.Divide(trmplevelTotal1, BigInteger.Parse("100"));

                PlayerPrefs.SetString("territoriesBenifit" + "26", trmplevelTotal2.ToString());

                BigInteger trmptotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + "26"));
                BigInteger trmptotal2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + "26")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + "26")));
                PlayerPrefs.SetString("territoriesTotal" + "26", trmptotal2.ToString());

                BigInteger temp3 = BigInteger.Subtract(trmptotal2, trmptotalOld);
                BigInteger tempterritorytotal2 = BigInteger.Parse(territorytotal) + temp3;
                PlayerPrefs.SetString("territorytotal", tempterritorytotal2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel154", 1);

                raisePopup.SetActive(true);

                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }

                raisePopupSprites[26].SetActive(true);
                raisePopupLabel.text = ("300 %");

                StartCoroutine(raisePopupClose(3f));
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + "26")) == 99)
            {
                // Level 99 is the last milestone and triples the benefit once more.
                BigInteger trmplevelTotal1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + "26")), BigInteger.Parse("300"));
                BigInteger trmplevelTotal2 = BigInteger.Divide(trmplevelTotal1, BigInteger.Parse("100"));

                PlayerPrefs.SetString("territoriesBenifit" + "26", trmplevelTotal2.ToString());

                BigInteger trmptotalOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal" + "26"));
                BigInteger trmptotal2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + "26")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + "26")));
                PlayerPrefs.SetString("territoriesTotal" + "26", trmptotal2.ToString());

                BigInteger temp3 = BigInteger.Subtract(trmptotal2, trmptotalOld);
                BigInteger tempterritorytotal2 = BigInteger.Parse(territorytotal) + temp3;
                PlayerPrefs.SetString("territorytotal", tempterritorytotal2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel155", 1);

                raisePopup.SetActive(true);

                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }

                raisePopupSprites[26].SetActive(true);
                raisePopupLabel.text = ("300 %");

                StartCoroutine(raisePopupClose(3f));
            }
			///
			/// RAISE ing territories 
			///

			commonlabelterritoryvalues();
			// This label is set only after every milestone block, so it shows the raised benefit.
			territoriesBenifit [26].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + "26"));

				// The price doubles on each purchase, whether or not a milestone was hit. For
				// example, 4000 becomes 8000 for the next click.
				tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + "26")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("territoriesPrice" + "26", tempprice.ToString());
                territoriesPrice[26].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + "26"));

			commonTerritories();

			///
			/// Territories Background Black box clicking
			/// 

			for (int boundries = 0; boundries < 29; boundries++)
				{
					// The highlight boxes of all 29 territories, indices 0 to 28, are hidden
					// before only territory 26's box is shown, so the array needs at least 29
					// entries.
					territoriesTransperntBox [boundries].gameObject.SetActive (false);
				}
			territoriesTransperntBox [26].gameObject.SetActive (true);
        }
        else
        {
            // When the cash falls short, no stored value changes and only the store popup opens.
            storePopUp.SetActive(true);
        }
    }
}
