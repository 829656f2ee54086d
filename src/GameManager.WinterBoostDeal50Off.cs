/*
 * Handles the purchase button for a one-time non-consumable deal. It shows a wait popup, starts
 * the store purchase and does the rest in the purchase callback. On success, the first grant adds
 * a bonus to the saved score, sized by the score's band, and shows a deal label. Every success
 * turns off ads and closes the popups, and each outcome is logged to analytics.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Prime31;

public partial class GameManager : MonoBehaviour
{
	public void WinterBoostDeal50OFFClick()
	{
		specialDealPopupCommon();
		storeWaitPopUp.SetActive(true);
		Analytics.CustomEvent("winterboostdeal50off.earth");
		string productId = "winterboostdeal50off";

		// Everything below runs later, inside the purchase callback, so the wait popup stays up
		// until the store answers.
		IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed) 
			{
				// A flag stored in PlayerPrefs makes the score bonus and its popup happen only
				// once, while the ad removal further down runs on every successful purchase.
				if (PlayerPrefs.GetInt("winterboostdeal50off") == 0) 
				{
					// The score is sorted into bands and gets a fixed bonus for its band. For
					// example, 5000000000 falls in the first band and becomes 15000000000. A
					// negative score matches no band and stays unchanged.
					if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000")) 
					{
						superCrazyBoost = BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000")) 
					{
						superCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000")) 
					{
						superCrazyBoost = BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000")) 
					{
						superCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000") ) 
					{
						superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
					}
				
							// The string length counts digits, so "999999" goes to
							// CalculationBelow and "1000000" goes to Calculations.
							if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
								gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
							} else {
								gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
							}
					storeWaitPopUp.SetActive(false);
					PlayerPrefs.SetInt("noFbiOnpurchase", 1);
					
					specialDealPopUpIAP.SetActive (true);
					
					// All labels are hidden first so that only entry 12 shows. The array needs at
					// least 13 entries.
					for (int i = 0; i < specialDealPopUpLabel.Length; i++) 
					{
						specialDealPopUpLabel [i].SetActive (false);
					}
					specialDealPopUpLabel [12].SetActive (true);

					PlayerPrefs.SetInt("winterboostdeal50off", 1);
				}
				
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();

				// The view is destroyed only when facebookNoBannerBool is false.
				if (!facebookNoBannerBool)
                {
                  AdViewTest.instance.OnDestroy();
                }

				specialDealPopup.SetActive(false);
				storeWaitPopUp.SetActive(false);
				Analytics.CustomEvent("winterboostdeal50off.earth.success");
            } 
				
			// Since didSucceed is a bool, exactly one of the two branches runs.
			if (!didSucceed) 
			{
                Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
				Analytics.CustomEvent("winterboostdeal50off.earth.unsuccess");
            }
		});
	}
}
