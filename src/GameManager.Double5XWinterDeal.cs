/*
 * Handles the in-game purchase of the five-times winter deal for GameManager. A click shows a wait
 * overlay, logs an analytics event and asks the Prime31 IAP wrapper to buy a non-consumable
 * product, and all further work happens in the purchase callback. On the first successful
 * purchase, guarded by a saved flag, it multiplies by five the stored score, 29 territory benefit
 * values, 29 doubled territory benefit values and the territory total, all kept as decimal strings
 * in PlayerPrefs and handled as BigInteger. On every success it also records the no-ads purchase,
 * removes banner ads and closes the popups; on failure it only closes the wait overlay and logs.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Prime31;
using UnityEngine.Analytics;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Numerics;


/// <summary>
/// Game manager calss to manage all the logic of the game like revenewa territory values score value etc,
/// </summary>
public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// 5x winter deal in game currency winter deal popup click event
    /// </summary>
	public void Double5XWinterDealClick()//little sad this function we didm not put an extra line of code so it became a huge function
	{


        // The common special-deal step runs first, before the wait overlay appears and before the
        // store request goes out, so whatever it sets up is already in place while the purchase is
        // pending.
        specialDealPopupCommon();



        // The wait overlay stays visible until the store answers: both the success branch and the
        // failure branch of the callback below switch it off, and nothing else in this method
        // does.
        storeWaitPopUp.SetActive(true);



        // Marks that the purchase was attempted; the callback later sends a matching success or
        // unsuccess event, so the three events can be compared to see how many attempts finished
        // each way.
        Analytics.CustomEvent("fivexwinterdeal.earth");



        // The same product id names the store product, and it also serves as the PlayerPrefs key
        // for the one-time flag checked inside the callback.
        string productId = "fivexwinterdeal";
        // The lambda runs when the store reports a result, not when this call returns, so the
        // method itself ends straight after starting the request. It captures productId for the
        // log line. The two blocks below test didSucceed separately as true and false, and since
        // it is a bool exactly one of them runs.
        Prime31.IAP.purchaseNonconsumableProduct(productId, ( didSucceed, error ) =>
        {
            // Logs the raw result before any game state changes, so the outcome shows in the log
            // even if a later step throws.
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            // handle the purchase
            if (didSucceed == true)
            {


                // GetInt returns 0 when the key has never been saved, so the multiplication runs
                // only while the flag is absent or 0. The flag becomes 1 at the end of this block,
                // which keeps a later successful callback for the same product from multiplying
                // the values a second time.
                if (PlayerPrefs.GetInt("fivexwinterdeal") == 0)
                {
                    // The score is read as a string and parsed to BigInteger, so it can grow past
                    // the range of long without overflow; for example a stored "1200" becomes
                    // 6000. The key must already hold an integer string, because Parse throws
                    // FormatException on anything else, and that would end the callback here.
                    System.Numerics.BigInteger aRona = System.Numerics.BigInteger.Parse("5") * System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    // PlayerPrefs has no big-integer type, so the product is written back as its
                    // decimal string; the lines below read it from the same key again.
                    PlayerPrefs.SetString("gamescore", aRona.ToString());


                    // The number of digits chooses the formatter. For example 150000 times 5 is
                    // "750000", six characters, which goes to CalculationBelow, while 250000 times
                    // 5 is "1250000", seven characters, which goes to Calculations. A leading
                    // minus sign would count toward the length.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        // The label shows the formatted score after a "$ " prefix; it is built
                        // from the value just saved, so the label matches what is stored.
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        //for values above 1 million

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));


                    }




                    // Adding the same parsed value five times gives five times the stored benefit,
                    // the same result as the multiplication used for the doubled values further
                    // down. For example "40" becomes 200. This first territory key, like all 29
                    // below, must hold an integer string or Parse throws.
                    System.Numerics.BigInteger t0 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
                    // Each territory result is saved to its own key before the next key is read.
                    // Every key is independent of the others, so the order among the territories
                    // does not change any result.
                    PlayerPrefs.SetString("territoriesBenifit0", t0.ToString());



                    System.Numerics.BigInteger t1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
                    PlayerPrefs.SetString("territoriesBenifit1", t1.ToString());



                    System.Numerics.BigInteger t2 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
                    PlayerPrefs.SetString("territoriesBenifit2", t2.ToString());



                    System.Numerics.BigInteger t3 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                    PlayerPrefs.SetString("territoriesBenifit3", t3.ToString());



                    System.Numerics.BigInteger t4 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                    PlayerPrefs.SetString("territoriesBenifit4", t4.ToString());



                    System.Numerics.BigInteger t5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                    PlayerPrefs.SetString("territoriesBenifit5", t5.ToString());



                    System.Numerics.BigInteger t6 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                    PlayerPrefs.SetString("territoriesBenifit6", t6.ToString());



                    System.Numerics.BigInteger t7 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                    PlayerPrefs.SetString("territoriesBenifit7", t7.ToString());



                    System.Numerics.BigInteger t8 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                    PlayerPrefs.SetString("territoriesBenifit8", t8.ToString());



                    System.Numerics.BigInteger t9 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
                    PlayerPrefs.SetString("territoriesBenifit9", t9.ToString());



                    System.Numerics.BigInteger t10 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
                    PlayerPrefs.SetString("territoriesBenifit10", t10.ToString());



                    System.Numerics.BigInteger t11 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
                    PlayerPrefs.SetString("territoriesBenifit11", t11.ToString());



                    System.Numerics.BigInteger t12 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
                    PlayerPrefs.SetString("territoriesBenifit12", t12.ToString());



                    System.Numerics.BigInteger t13 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
                    PlayerPrefs.SetString("territoriesBenifit13", t13.ToString());



                    System.Numerics.BigInteger t14 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
                    PlayerPrefs.SetString("territoriesBenifit14", t14.ToString());



                    System.Numerics.BigInteger t15 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
                    PlayerPrefs.SetString("territoriesBenifit15", t15.ToString());



                    System.Numerics.BigInteger t16 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
                    PlayerPrefs.SetString("territoriesBenifit16", t16.ToString());



                    System.Numerics.BigInteger t17 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
                    PlayerPrefs.SetString("territoriesBenifit17", t17.ToString());



                    System.Numerics.BigInteger t18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
                    PlayerPrefs.SetString("territoriesBenifit18", t18.ToString());



                    System.Numerics.BigInteger t19 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                    PlayerPrefs.SetString("territoriesBenifit19", t19.ToString());



                    System.Numerics.BigInteger t20 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
                    PlayerPrefs.SetString("territoriesBenifit20", t20.ToString());



                    System.Numerics.BigInteger t21 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
                    PlayerPrefs.SetString("territoriesBenifit21", t21.ToString());



                    System.Numerics.BigInteger t22 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
                    PlayerPrefs.SetString("territoriesBenifit22", t22.ToString());



                    System.Numerics.BigInteger t23 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
                    PlayerPrefs.SetString("territoriesBenifit23", t23.ToString());



                    System.Numerics.BigInteger t24 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
                    PlayerPrefs.SetString("territoriesBenifit24", t24.ToString());



                    System.Numerics.BigInteger t25 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
                    PlayerPrefs.SetString("territoriesBenifit25", t25.ToString());



                    System.Numerics.BigInteger t26 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
                    PlayerPrefs.SetString("territoriesBenifit26", t26.ToString());



                    System.Numerics.BigInteger t27 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
                    PlayerPrefs.SetString("territoriesBenifit27", t27.ToString());



                    System.Numerics.BigInteger t28 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
                    // Index 28 is the last territory key handled, so the benefit keys scaled here
                    // run from 0 to 28, 29 in all; a territory with a higher index would keep its
                    // old benefit.
                    PlayerPrefs.SetString("territoriesBenifit28", t28.ToString());





                  // The doubled benefit values for the same 29 indexes are multiplied by five
                  // directly; for example a stored "300" becomes "1500". Like the plain benefits,
                  // each key must already hold an integer string.
                  System.Numerics.BigInteger d0 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * System.Numerics.BigInteger.Parse("5");
                    // Each doubled value is saved under the same key it came from, so the next
                    // read of that key, here or elsewhere in GameManager, sees the scaled figure.
                    PlayerPrefs.SetString("doubleterritoriesBenifit0", d0.ToString());



                    System.Numerics.BigInteger d1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit1", d1.ToString());



                    System.Numerics.BigInteger d2 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit2", d2.ToString());



                    System.Numerics.BigInteger d3 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit3", d3.ToString());



                    System.Numerics.BigInteger d4 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit4", d4.ToString());



                    System.Numerics.BigInteger d5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit5", d5.ToString());



                    System.Numerics.BigInteger d6 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit6", d6.ToString());



                    System.Numerics.BigInteger d7 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit7", d7.ToString());



                    System.Numerics.BigInteger d8 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit8", d8.ToString());



                    System.Numerics.BigInteger d9 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit9", d9.ToString());



                    System.Numerics.BigInteger d10 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit10", d10.ToString());



                    System.Numerics.BigInteger d11 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit11", d11.ToString());



                    System.Numerics.BigInteger d12 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit12", d12.ToString());



                    System.Numerics.BigInteger d13 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit13", d13.ToString());



                    System.Numerics.BigInteger d14 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit14", d14.ToString());



                    System.Numerics.BigInteger d15 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit15", d15.ToString());



                    System.Numerics.BigInteger d16 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit16", d16.ToString());



                    System.Numerics.BigInteger d17 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit17", d17.ToString());



                    System.Numerics.BigInteger d18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit18", d18.ToString());



                    System.Numerics.BigInteger d19 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit19", d19.ToString());



                    System.Numerics.BigInteger d20 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit20", d20.ToString());



                    System.Numerics.BigInteger d21 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit21", d21.ToString());



                    System.Numerics.BigInteger d22 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit22", d22.ToString());



                    System.Numerics.BigInteger d23 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit23", d23.ToString());



                    System.Numerics.BigInteger d24 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit24", d24.ToString());



                    System.Numerics.BigInteger d25 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit25", d25.ToString());



                    System.Numerics.BigInteger d26 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit26", d26.ToString());



                    System.Numerics.BigInteger d27 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit27", d27.ToString());



                    // The last doubled key, index 28, completes the same 0 to 28 range used for
                    // the plain territory benefits, so both sets are scaled over identical
                    // indexes.
                    System.Numerics.BigInteger d28 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * System.Numerics.BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit28", d28.ToString());



                    // Unlike the keys above, the territory total is read from the territorytotal
                    // field rather than from PlayerPrefs, and it is added five times to give five
                    // times its value; for example "1000" becomes 5000. The field must hold an
                    // integer string for Parse to succeed.
                    System.Numerics.BigInteger t = System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(territorytotal);
                    // The scaled total goes into PlayerPrefs first, under the key that has the
                    // same name as the field.
                    PlayerPrefs.SetString("territorytotal", t.ToString());



                    // Reloading the field from the value just saved keeps the in-memory total and
                    // the stored total identical before the labels are refreshed.
                    territorytotal = PlayerPrefs.GetString("territorytotal");





                    // Called only after the score, every benefit key and the total have been
                    // rewritten, so anything it reads from PlayerPrefs or from territorytotal
                    // already holds the multiplied values.
                    commonlabelterritoryvalues();


                    // Shows the special-deal result popup; the loop and the index below then
                    // decide which of its labels is visible.
                    specialDealPopUpIAP.SetActive(true);//the special deal popup iAp
                    // Every label is hidden first, so only the one switched on after the loop
                    // shows, whatever state the labels were left in by an earlier deal.
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        // Each entry is a GameObject, so hiding it also hides all of its children.
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    // Label 13 is the one shown for this deal; the array must have at least 14
                    // entries, or this line throws IndexOutOfRangeException and the flag below is
                    // not written.
                    specialDealPopUpLabel[13].SetActive(true);



                    // The one-time flag is written last in the block. Every multiplication and
                    // label step above has to finish before it is saved, and an exception earlier
                    // in the block leaves it at 0.
                    PlayerPrefs.SetInt("fivexwinterdeal", 1);





                }



                // This and the following steps sit outside the flag check, so they run on every
                // successful callback, including ones after the deal was already applied. Buying
                // this deal therefore also records the no-ads purchase.
                PlayerPrefs.SetInt("purchasednoads", 1);


                //------------------phone admob nnativecode
                  Prime31.AdMob.destroyBanner();


                // The Facebook ad view is torn down only while facebookNoBannerBool is false, so
                // when that flag is true this step is skipped and the AdMob banner removal above
                // is the only ad cleanup.
                if (facebookNoBannerBool== false)
                    AdViewTest.instance.OnDestroy();



                // The special-deal popup is closed only on success; the failure branch does not
                // touch it.
                specialDealPopup.SetActive(false);



                // Success closes the wait overlay that was opened before the request.
                storeWaitPopUp.SetActive(false);



                // Sent only on success, after all the state changes above, so the event reaches
                // analytics only when the callback got this far without throwing.
                Analytics.CustomEvent("fivexwinterdeal.earth.success");
            }



            // Runs when the store reports failure or cancellation. No PlayerPrefs value, flag or
            // label is changed here, so a failed attempt leaves the saved game state as it was.
            if (didSucceed == false)
            {
                // The error value from the wrapper is logged as it is, for diagnosis.
                Debug.Log("purchase error: " + error);



                // The failure path closes the wait overlay too, so in both outcomes the player
                // gets control back once the store answers.
                storeWaitPopUp.SetActive(false);



                // This is the failure counterpart of the success event. With the attempt event
                // sent before the purchase, it lets finished and failed attempts be counted apart.
                Analytics.CustomEvent("fivexwinterdeal.earth.unsuccess");

            }



        });



    }







}
