/*
 * Handles three special-deal buttons in the store, and each one starts a non-consumable purchase
 * through IAP. All reward work happens inside the purchase result callback. Rewards are applied by
 * reading numeric strings from PlayerPrefs, changing them with BigInteger and writing them back,
 * then refreshing the on-screen labels from the stored values. Two of the deals guard their
 * rewards with a one-time PlayerPrefs flag that is written after the rewards, while the ad-removal
 * steps and the popup changes run on every successful result. Each method shows storeWaitPopUp
 * before the purchase, hides it on both success and failure, and sends matching analytics events
 * for the attempt, success and failure.
 */
using Assets.Scripts;
using Facebook.Unity;
using System.Numerics;
using Prime31;
using System;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.SocialPlatforms;
using GameAnalyticsSDK;
public partial class GameManager : MonoBehaviour
{
    //Store deals functions
    public void EverythingDoubleDealClick() //to buy a special deal
    {
        
        // The shared special-deal popup step runs before anything else, and only after it does the
        // wait popup go up and the purchase start.
        specialDealPopupCommon();
        // The wait popup stays visible until the callback runs, and both the success branch and
        // the failure branch turn it off, so no result leaves it on screen.
        storeWaitPopUp.SetActive(true);
        // The plain event name counts attempts, and the callback sends the same name with
        // ".success" or ".unsuccess" appended, so the three counts can be compared.
        Analytics.CustomEvent("ultradoubledealoiltycoon.earth");
        // The lambda captures this local and uses it in the result log, so the id that is logged
        // is always the one that was requested.
        string productId = "oiltycoon2doubledeal";
        // The lambda runs when the store reports a result, not inline, so every reward, flag and
        // popup change for this deal happens inside it.
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // GetInt returns 0 for a key that was never set, so the first successful purchase
                // enters this block. The flag is set to 1 only at the end of the block, so any
                // later success skips straight to the no-ads steps below.
                if (PlayerPrefs.GetInt("ultradoubledealoiltycoon") == 0)
                {
					// The score is stored as a decimal string because it can outgrow the number
					// types PlayerPrefs holds, for example "1500" becomes 3000. The key must hold
					// a valid integer string: BigInteger.Parse throws otherwise, and then nothing
					// after this line in the callback runs.
					doubleBalance = System.Numerics.BigInteger.Parse("2") * System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					// The doubled value is written back before the label code below reads it
					// again, so the label shows the new score.
					PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					}
					else {
						// Both branches add the same "$ " prefix, so the only difference between
						// them is which formatter turns the digits into text.
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					
					//double  territory benefit values
					System.Numerics.BigInteger territoriesBenifit0Value = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
					// Each of the 29 keys territoriesBenifit0 through territoriesBenifit28 is read
					// twice and added to itself, which equals doubling, for example "250" becomes
					// "500". Each value is computed from the stored string before the write on the
					// next line replaces it.
					PlayerPrefs.SetString ("territoriesBenifit0", territoriesBenifit0Value.ToString());
					System.Numerics.BigInteger territoriesBenifit1Value = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
					PlayerPrefs.SetString ("territoriesBenifit1", territoriesBenifit1Value.ToString());
					System.Numerics.BigInteger territoriesBenifit2Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
					PlayerPrefs.SetString ("territoriesBenifit2", territoriesBenifit2Value.ToString());
					System.Numerics.BigInteger territoriesBenifit3Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
					PlayerPrefs.SetString ("territoriesBenifit3", territoriesBenifit3Value.ToString());
					System.Numerics.BigInteger territoriesBenifit4Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
					PlayerPrefs.SetString ("territoriesBenifit4", territoriesBenifit4Value.ToString());
					System.Numerics.BigInteger territoriesBenifit5Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
					PlayerPrefs.SetString ("territoriesBenifit5", territoriesBenifit5Value.ToString());
					System.Numerics.BigInteger territoriesBenifit6Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
					PlayerPrefs.SetString ("territoriesBenifit6", territoriesBenifit6Value.ToString());
					System.Numerics.BigInteger territoriesBenifit7Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
					PlayerPrefs.SetString ("territoriesBenifit7", territoriesBenifit7Value.ToString());
					System.Numerics.BigInteger territoriesBenifit8Value = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
					// The pattern is the same for every index, so a new territory index needs its
					// own read-and-write pair added here and in the matching
					// doubleterritoriesBenifit block.
					PlayerPrefs.SetString ("territoriesBenifit8", territoriesBenifit8Value.ToString());
					System.Numerics.BigInteger territoriesBenifit9Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
					PlayerPrefs.SetString ("territoriesBenifit9", territoriesBenifit9Value.ToString());
					System.Numerics.BigInteger territoriesBenifit10Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
					PlayerPrefs.SetString ("territoriesBenifit10", territoriesBenifit10Value.ToString());
					System.Numerics.BigInteger territoriesBenifit11Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
					PlayerPrefs.SetString ("territoriesBenifit11", territoriesBenifit11Value.ToString());
					System.Numerics.BigInteger territoriesBenifit12Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
					PlayerPrefs.SetString ("territoriesBenifit12", territoriesBenifit12Value.ToString());
					System.Numerics.BigInteger territoriesBenifit13Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
					PlayerPrefs.SetString ("territoriesBenifit13", territoriesBenifit13Value.ToString());
					System.Numerics.BigInteger territoriesBenifit14Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
					PlayerPrefs.SetString ("territoriesBenifit14", territoriesBenifit14Value.ToString());
					System.Numerics.BigInteger territoriesBenifit15Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
					PlayerPrefs.SetString ("territoriesBenifit15", territoriesBenifit15Value.ToString());
					System.Numerics.BigInteger territoriesBenifit16Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
					PlayerPrefs.SetString ("territoriesBenifit16", territoriesBenifit16Value.ToString());
					System.Numerics.BigInteger territoriesBenifit17Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
					PlayerPrefs.SetString ("territoriesBenifit17", territoriesBenifit17Value.ToString());
					System.Numerics.BigInteger territoriesBenifit18Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
					PlayerPrefs.SetString ("territoriesBenifit18", territoriesBenifit18Value.ToString());
					System.Numerics.BigInteger territoriesBenifit19Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
					PlayerPrefs.SetString ("territoriesBenifit19", territoriesBenifit19Value.ToString());
					System.Numerics.BigInteger territoriesBenifit20Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
					PlayerPrefs.SetString ("territoriesBenifit20", territoriesBenifit20Value.ToString());
					System.Numerics.BigInteger territoriesBenifit21Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
					PlayerPrefs.SetString ("territoriesBenifit21", territoriesBenifit21Value.ToString());
					System.Numerics.BigInteger territoriesBenifit22Value = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
					PlayerPrefs.SetString ("territoriesBenifit22", territoriesBenifit22Value.ToString());
					System.Numerics.BigInteger territoriesBenifit23Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
					PlayerPrefs.SetString ("territoriesBenifit23", territoriesBenifit23Value.ToString());
					System.Numerics.BigInteger territoriesBenifit24Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
					PlayerPrefs.SetString ("territoriesBenifit24", territoriesBenifit24Value.ToString());
					System.Numerics.BigInteger territoriesBenifit25Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
					PlayerPrefs.SetString ("territoriesBenifit25", territoriesBenifit25Value.ToString());
					System.Numerics.BigInteger territoriesBenifit26Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
					PlayerPrefs.SetString ("territoriesBenifit26", territoriesBenifit26Value.ToString());
					System.Numerics.BigInteger territoriesBenifit27Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
					PlayerPrefs.SetString ("territoriesBenifit27", territoriesBenifit27Value.ToString());
					System.Numerics.BigInteger territoriesBenifit28Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
					// Index 28 is the last territoriesBenifit key doubled; the next block covers
					// the same indices 0 through 28 for the doubleterritoriesBenifit keys.
					PlayerPrefs.SetString ("territoriesBenifit28", territoriesBenifit28Value.ToString());


					//double doubleterritory  territory benefit values
					System.Numerics.BigInteger doubleterritoriesBenifit0Value = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * System.Numerics.BigInteger.Parse("2");
					// This block multiplies by a parsed "2" instead of adding the value to itself,
					// which gives the same result, for example "40" becomes "80". Every key must
					// already hold an integer string, or Parse throws partway through and the keys
					// after it stay unchanged.
					PlayerPrefs.SetString ("doubleterritoriesBenifit0", doubleterritoriesBenifit0Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit1Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit1", doubleterritoriesBenifit1Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit2Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit2", doubleterritoriesBenifit2Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit3Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit3", doubleterritoriesBenifit3Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit4Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit4", doubleterritoriesBenifit4Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit5Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit5", doubleterritoriesBenifit5Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit6Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit6", doubleterritoriesBenifit6Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit7Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit7", doubleterritoriesBenifit7Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit8Value = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit8", doubleterritoriesBenifit8Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit9Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit9", doubleterritoriesBenifit9Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit10Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit10", doubleterritoriesBenifit10Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit11Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit11", doubleterritoriesBenifit11Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit12Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit12", doubleterritoriesBenifit12Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit13Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit13", doubleterritoriesBenifit13Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit14Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit14", doubleterritoriesBenifit14Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit15Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit15", doubleterritoriesBenifit15Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit16Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit16", doubleterritoriesBenifit16Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit17Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit17", doubleterritoriesBenifit17Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit18Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit18", doubleterritoriesBenifit18Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit19Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit19", doubleterritoriesBenifit19Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit20Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit20", doubleterritoriesBenifit20Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit21Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit21", doubleterritoriesBenifit21Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit22Value = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit22", doubleterritoriesBenifit22Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit23Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit23", doubleterritoriesBenifit23Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit24Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit24", doubleterritoriesBenifit24Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit25Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit25", doubleterritoriesBenifit25Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit26Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit26", doubleterritoriesBenifit26Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit27Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * System.Numerics.BigInteger.Parse("2");
					PlayerPrefs.SetString ("doubleterritoriesBenifit27", doubleterritoriesBenifit27Value.ToString());
					System.Numerics.BigInteger doubleterritoriesBenifit28Value =System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * System.Numerics.BigInteger.Parse("2");
					// This is the last doubleterritoriesBenifit key; both territory blocks cover
					// exactly the same 29 indices.
					PlayerPrefs.SetString ("doubleterritoriesBenifit28", doubleterritoriesBenifit28Value.ToString());





					//Double totalTerritory benefit values
					doubleMoneyPerSecond = System.Numerics.BigInteger.Parse (territorytotal) + System.Numerics.BigInteger.Parse (territorytotal);
					// This line doubles the in-memory territorytotal field, not the stored key,
					// and then saves the result under "territorytotal", for example a field value
					// of "120" is stored as "240".
					PlayerPrefs.SetString ("territorytotal", doubleMoneyPerSecond.ToString());
					// Reading the key back puts the field and the stored key on the same string
					// before the territory labels are refreshed.
					territorytotal = PlayerPrefs.GetString ("territorytotal");
					// This label refresh runs only after the field has been updated, so it shows
					// the doubled total.
					commonlabelterritoryvalues ();


					//double farm  values
					doublefarmproductionPerSecond = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
					// The farm values use the same add-to-itself doubling, and each one is saved
					// right away under its own key.
					PlayerPrefs.SetString ("totalcapacity", doublefarmproductionPerSecond.ToString());
					doublefarmproductioncapacity = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
					// The "totalhrs" key is doubled the same way as the value above and is saved
					// before the next farm value is read.
					PlayerPrefs.SetString ("totalhrs", doublefarmproductioncapacity.ToString());
					doublefarmproductionearnedvalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
					// This is the last of the three farm values; commonlabeloperationvalues below
					// runs after all three are saved.
					PlayerPrefs.SetString ("earnedvalue", doublefarmproductionearnedvalue.ToString());
					
					
					// This flag is only written here; nothing in the code shown reads it.
					PlayerPrefs.SetInt("noFbiOnpurchase",1);
					// The operation labels are refreshed after the farm keys are written, so they
					// reflect the doubled values.
					commonlabeloperationvalues ();
					specialDealPopUpIAP.SetActive(true);
					// Every label is hidden first so that only the one chosen next is visible,
					// whatever was showing before.
					for (int i = 0; i < specialDealPopUpLabel.Length; i++)
					{
						specialDealPopUpLabel[i].SetActive(false);
					}
					// Index 4 belongs to this deal. Across the three deals the label array needs
					// at least 7 entries, because indices 4, 5 and 6 are used.
					specialDealPopUpLabel[4].SetActive(true);
					// The flag is written last, so it records the grant only once every write
					// above has run.
					PlayerPrefs.SetInt("ultradoubledealoiltycoon", 1);
                }
                // This and the following steps sit outside the one-time guard, so they run on
                // every successful result, including a repeat purchase.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                // When facebookNoBannerBool is false, a second ad view is also torn down.
                // AdViewTest.instance is dereferenced here, so it must be set whenever this branch
                // is taken.
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                // The wait popup and the deal popup close only after the rewards are applied, so
                // the confirmation opened above is what remains on screen.
                storeWaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("ultradoubledealoiltycoon.earth.success");
				// Unlike the one-time flag, this key is set on every successful result of this
				// deal.
				PlayerPrefs.SetInt ("bestdealBrought", 1);

            }
            // This is a second check rather than an else; didSucceed does not change inside the
            // lambda, so exactly one of the two blocks runs.
            if (!didSucceed)
            {
                // The error value is only logged, and no retry is attempted here.
                Debug.Log("purchase error: " + error);
                // On failure only the wait popup is hidden. No PlayerPrefs key is written and
                // specialDealPopup is left as it was, so the player can try again.
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("ultradoubledealoiltycoon.earth.unsuccess");
            }
        });
    }
    
    /// <summary>
    /// Buys the autoclicker deal. No one-time flag guards it, so every successful result rewrites
    /// the same two keys and repeats the ad and popup steps.
    /// </summary>
    public void EasyClickDealClick() //to buy a special deal
    {
        specialDealPopupCommon();
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("sweetdealoiltycoon.earth");
        string productId = "oiltycoon2easyclickdeal";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // Both keys are set to 1 before the checks below read them back.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                // The store screen closes only on success; on failure it stays open.
                store.SetActive(false);
                // Both keys were just set to 1, so these checks always take their first branch
                // here. The else branches are reached only if the writes above change.
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
                {
                    autoClickLife.SetActive(true);
                }
                else
                {
                    autoClickLife.SetActive(false);
                }

                // The On and Off objects are always set to opposite states, so exactly one of the
                // two toggles is visible.
                if (PlayerPrefs.GetInt("autoclickerlifeon") == 1)
                {
                    autoClickLifeOn.SetActive(true);
                    autoClickLifeOff.SetActive(false);
                }
                else
                {
                    autoClickLifeOn.SetActive(false);
                    autoClickLifeOff.SetActive(true);
                }
                // The ad-removal steps match the other two deals and run on every successful
                // result.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                // The wait popup and the deal popup close before the confirmation popup opens.
                storeWaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                specialDealPopUpIAP.SetActive(true);
                for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                {
                    specialDealPopUpLabel[i].SetActive(false);
                }
                // Index 5 is this deal's label; all the others were hidden just above.
                specialDealPopUpLabel[5].SetActive(true);
                // The success event is sent after every UI change, so it is not sent if an earlier
                // step throws.
                Analytics.CustomEvent("sweetdealoiltycoon.earth.success");

            }
            // This failure path mirrors the other deals: it logs the error, hides the wait popup,
            // sends the failure event and grants nothing.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("sweetdealoiltycoon.earth.unsuccess");
            }
        });
    }

    
    /// <summary>
    /// Adds a fixed lump to the score, and the size of the lump depends on which band the current
    /// score falls in. The grant is guarded by the one-time "crazydealoiltycoon" key.
    /// </summary>
    public void InsaneDealClick() //to buy a special deal
    {
        specialDealPopupCommon();
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("crazydealoiltycoon.earth");
        string productId = "insanedealoiltycoon2";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // The same never-set-means-zero rule applies as in the first deal, and the flag is
                // set only at the end of this block.
                if (PlayerPrefs.GetInt("crazydealoiltycoon") == 0)
                {
					// The first band runs from 0 to 20000000000, both inclusive, and adds
					// 10000000000: a score of 5000000000 becomes 15000000000. The else-if chain
					// means at most one band adds to the score.
					if ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0")) && (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000")))
                    {
                        superCrazyBoost = System.Numerics.BigInteger.Parse("10000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
					else if ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000")) && (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000")))
                    {
						// The second band runs from above 20000000000 up to 20000000000000000
						// inclusive and adds 10000000000000000: a score of 30000000000 becomes
						// 10000030000000000.
						superCrazyBoost = System.Numerics.BigInteger.Parse("10000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
					else if ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000")) && (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000")))
                    {
						// Each band's lower bound is exclusive and its upper bound inclusive, so
						// the bands never overlap, and each higher band adds the larger fixed
						// amount written in its own line.
						superCrazyBoost = System.Numerics.BigInteger.Parse("1000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
					else if ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000")) && (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000000000")))
                    {
						// The fourth band follows the same pattern, with its own bounds and its
						// own fixed amount.
						superCrazyBoost = System.Numerics.BigInteger.Parse("1000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
					else if ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000000000")))
                    {
						// The top band has no upper bound. A negative score matches none of the
						// bands and is left unchanged.
						superCrazyBoost = System.Numerics.BigInteger.Parse("1000000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
					// The label is refreshed whether or not a band matched, and the same
					// string-length rule as in the first deal picks the formatter.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else {
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
                   
                    // This key is written the same way as in the first deal and is not read in the
                    // code shown.
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    specialDealPopUpIAP.SetActive(true);
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    // Index 6 is this deal's confirmation label, shown after every label has been
                    // hidden.
                    specialDealPopUpLabel[6].SetActive(true);
                    // The flag is set even when no band changed the score, so a later success
                    // still skips the boost.
                    PlayerPrefs.SetInt("crazydealoiltycoon", 1);
                }
                // The ad removal runs on every successful result, outside the one-time guard, just
                // as in the first deal.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                // Both popups close after the rewards are applied, leaving the confirmation popup
                // open.
                storeWaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                
                Analytics.CustomEvent("crazydealoiltycoon.earth.success");
            }
            if (!didSucceed)
            {
                // On failure no PlayerPrefs key changes, and only the wait popup is hidden before
                // the failure event is sent.
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("crazydealoiltycoon.earth.unsuccess");
            }
        });
    }
}
