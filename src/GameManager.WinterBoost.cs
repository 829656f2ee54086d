/*
 * Starts three non-consumable store purchases from button handlers and applies their rewards only
 * inside the callback passed to IAP.purchaseNonconsumableProduct. Each handler first runs
 * specialDealPopupCommon, shows storeWaitPopUp and logs a start event, then waits for the store's
 * result. On success, rewards are written to PlayerPrefs, where the score is kept as a decimal
 * string under gamescore. The handler then shows one confirmation label, switches ads off and
 * closes the popups. On failure it only hides the wait popup and logs a failure event.
 */
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using System.Text;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Grants two tiered score bonuses in a row, then removes ads; a start, success or failure
	/// analytics event brackets each purchase attempt.
	/// </summary>
	public void WinterBoostClick() {
		specialDealPopupCommon ();
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent("winterboost.earth" );
		string productId = "winterboost";
		// The callback gets a success flag and an error value, and both outcomes hide the
		// storeWaitPopUp shown just above, so the popup never stays open after the store answers.
		IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
		
				if( didSucceed ) {
				// The winterboost flag is set to 1 only at the end of this block, so a later
				// success callback for the same product skips the score grant and the confirmation
				// popup but still runs the ad removal below.
				if(PlayerPrefs.GetInt("winterboost") == 0){

							// The first ladder adds a fixed amount chosen by the current score's
							// range, for example 10,000,000,000 when the score is between 0 and
							// 20,000,000,000. A negative score matches no branch and is left
							// unchanged, and gamescore must parse as an integer or
							// BigInteger.Parse throws.
							if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000")){
								superCrazyBoost = BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
								PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString());
						}else if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000")){
								superCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
								PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString());
						}else if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000000000")){
								superCrazyBoost = BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
								PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString());
						}else if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000000000000000")){
								superCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
								PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString());
						}else if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000000000000000")){
								superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
								PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString());
						}

						// The second ladder reads the score already raised by the first, so the
						// range can shift in between. For example, 15,000,000,000 becomes
						// 25,000,000,000, which is now above 20,000,000,000. It therefore gets
						// 1,000,000,000,000,000 instead of 1,000,000,000 and ends at
						// 1,000,025,000,000,000.
						if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000")){
							crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", crazyBoost.ToString());
						}else if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000")){
							crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", crazyBoost.ToString());
						}else if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000000000")){
							crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", crazyBoost.ToString());
						}else if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000000000000000")){
							crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", crazyBoost.ToString());
						}else if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000000000000000")){
							crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", crazyBoost.ToString());
						}

					// The formatter is picked by the length of the stored string: six characters
					// or fewer go through CalculationBelow, longer ones through Calculations, and
					// both get the dollar prefix.
					if(PlayerPrefs.GetString ("gamescore").Length <= 6){
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					}else{
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					storeWaitPopUp.SetActive (false);

					// noFbiOnpurchase is written only when the bonus is granted, not on repeated
					// success callbacks.
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
					specialDealPopUpIAP.SetActive (true);

					// Every confirmation label is hidden first so that only index 14 ends up
					// visible; the array must hold at least 15 entries or the indexing throws.
					for (int i = 0; i < specialDealPopUpLabel.Length; i++) {
						specialDealPopUpLabel [i].SetActive (false);
					}
						specialDealPopUpLabel [14].SetActive (true);
						PlayerPrefs.SetInt ("winterboost", 1);
					}

					// Every successful purchase in this file sets purchasednoads and destroys the
					// AdMob banner. It also tears down the AdViewTest view unless
					// facebookNoBannerBool is true.
					PlayerPrefs.SetInt ("purchasednoads", 1);
					AdMob.destroyBanner ();

					if (!facebookNoBannerBool) {
						AdViewTest.instance.OnDestroy ();
					}
					// storeWaitPopUp is hidden again here because, on a repeat success, the
					// guarded block that also hides it was skipped.
					specialDealPopup.SetActive (false);
					storeWaitPopUp.SetActive (false);
					Analytics.CustomEvent("winterboost.earth.success" );
				}

				// This check is a separate if rather than an else, but didSucceed is one value, so
				// exactly one of the two blocks runs.
				if (!didSucceed) {
					Debug.Log ("purchase error: " + error);
					storeWaitPopUp.SetActive (false);
					Analytics.CustomEvent("winterboost.earth.unsuccess" );
				}
				
			}
			);
	}

	/// <summary>
	/// Grants no score: success sets autoclickerlifeonce and autoclickerlifeon to 1 and shows
	/// confirmation label 8. No flag guards it, so a repeated success callback writes the same
	/// values again with the same result.
	/// </summary>
	public void EasyWinterDeal50OFFClick() {
		specialDealPopupCommon ();
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent("easywinterdeal50off.earth" );
		string productId = "easywinterdeal50off";
		IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
			{

				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

				if( didSucceed ) {

					// Both flags are set together; each success leaves them at 1, with nothing
					// here clearing them.
					PlayerPrefs.SetInt ("autoclickerlifeonce", 1);
					PlayerPrefs.SetInt ("autoclickerlifeon", 1);
					specialDealPopUpIAP.SetActive (true);

					for (int i = 0; i < specialDealPopUpLabel.Length; i++) {
						specialDealPopUpLabel [i].SetActive (false);
					}
					specialDealPopUpLabel [8].SetActive (true);

					PlayerPrefs.SetInt ("purchasednoads", 1);
					AdMob.destroyBanner ();

					if (!facebookNoBannerBool) {
						AdViewTest.instance.OnDestroy ();
					}
					specialDealPopup.SetActive (false);
					storeWaitPopUp.SetActive (false);
					Analytics.CustomEvent("easywinterdeal50off.earth.success" );
				}

				if (!didSucceed) {
					Debug.Log ("purchase error: " + error);
					storeWaitPopUp.SetActive (false);
					Analytics.CustomEvent("easywinterdeal50off.earth.unsuccess" );
				}

			}
		);
	}

	/// <summary>
	/// Grants a one-off score bonus from a single seven-range ladder, guarded by the
	/// easywinterdealnac50off flag. Unlike WinterBoostClick, it shows the confirmation popup and
	/// label 9 on every success, even when the flag has already skipped the bonus.
	/// </summary>
	public void EasyWinterDealNoAuto50OFFClick() {
		specialDealPopupCommon ();
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent("easywinterdealnac50off.earth" );
		string productId = "easywinterdealnac50off";
		IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
			{

				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

				if( didSucceed ) {
					if(PlayerPrefs.GetInt("easywinterdealnac50off") == 0){
						// The bonus is a 6 followed by zeros and grows with the range. For
						// example, a score of 30,000,000,000 is above 20,000,000,000 and at most
						// 20,000,000,000,000,000, so 600,000,000,000 is added, giving
						// 630,000,000,000. A negative score matches no range and stays as it is.
						if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000")){
							extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						}else if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000")){
							extraBoost = BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						}else if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000000000")){
							extraBoost = BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						}else if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000000000000000")){
							extraBoost = BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						}else if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000")){
							extraBoost = BigInteger.Parse("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						}else if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000000000000000")){
							extraBoost = BigInteger.Parse("600000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						}else if(BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000000000000000")){
							extraBoost = BigInteger.Parse("600000000000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						}
						// The score label is refreshed only when the bonus changed the score;
						// otherwise it keeps its current text.
						if(PlayerPrefs.GetString ("gamescore").Length <= 6){
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						}else{
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
						// Both flags are written only alongside the grant, so setting
						// easywinterdealnac50off here is what stops a second bonus.
						PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
						PlayerPrefs.SetInt ("easywinterdealnac50off", 1);
					}
					// The popup and label are outside the guard, so a repeated success still shows
					// the confirmation.
					specialDealPopUpIAP.SetActive (true);

					for (int i = 0; i < specialDealPopUpLabel.Length; i++) {
						specialDealPopUpLabel [i].SetActive (false);
					}
					// The loop above hides all labels, leaving index 9 as the only one shown; the
					// array needs at least 10 entries.
					specialDealPopUpLabel [9].SetActive (true);

					PlayerPrefs.SetInt ("purchasednoads", 1);
					AdMob.destroyBanner ();

					if (!facebookNoBannerBool) {
						AdViewTest.instance.OnDestroy ();
					}
					specialDealPopup.SetActive (false);
					storeWaitPopUp.SetActive (false);
					Analytics.CustomEvent("easywinterdealnac50off.earth.success" );
				}

				// On failure no PlayerPrefs value changes and the deal popup stays open; only the
				// wait popup closes and the failure event is logged with the product name.
				if (!didSucceed) {
					Debug.Log ("purchase error: " + error);
					storeWaitPopUp.SetActive (false);
					Analytics.CustomEvent("easywinterdealnac50off.earth.unsuccess" );
				}

			}
		);
	}
}
