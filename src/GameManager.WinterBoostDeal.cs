/*
 * Runs the winter boost deal purchase: it shows a waiting popup, starts a non-consumable store
 * purchase and does all follow-up work in the callback. On the first successful purchase it adds
 * coins chosen by the size of the saved score, refreshes the score label and shows a confirmation
 * label. Every successful purchase turns off banner ads. Failure only hides the waiting popup and
 * logs an event.
 */
using UnityEngine;
using Prime31;
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

using UnityEngine.SocialPlatforms;


public partial class GameManager : MonoBehaviour {

    //================IAP deals================

    public void WinterBoostDealClick()
    {
        specialDealPopupCommon();
        storeWaitPopUp.SetActive(true);

        Analytics.CustomEvent("winterboostdeal.earth");

        var productId = "winterboostdeal";

        // The callback runs after the store replies, so nothing is granted or hidden before the
        // result is known.
        IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
        {
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if( didSucceed )
            {
                // GetInt returns 0 for a missing key, so the first purchase gets the coins; once
                // the flag is set to 1 below, a repeated purchase skips the grant but still
                // removes ads.
                if(PlayerPrefs.GetInt("winterboostdeal") == 0)
                {
                    //coin add first time purchase
                    if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000")) //0-20d
                    {
                        // The saved score is a decimal string parsed to BigInteger for each test;
                        // tiers use inclusive upper bounds, so a score of 5000 lands here and
                        // becomes 10000000005000, while a negative score matches no tier and stays
                        // unchanged.
                        superCrazyBoost = BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000")) //20d-20q
                    {
                        superCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000")) //20q-20S
                    {
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000")) //20S-20oc
                    {
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // This last tier has no upper bound and catches every score above the
                        // previous limit.
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }

                    // Scores of up to six digits use CalculationBelow and longer ones use
                    // Calculations; the 14-digit example above takes the second path.
                    if(PlayerPrefs.GetString("gamescore").Length <=6 )
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    storeWaitPopUp.SetActive(false);
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    specialDealPopUpIAP.SetActive(true);
                    // All labels are hidden first so only index 12 shows, which needs at least 13
                    // entries in the array.
                    for(int i=0;i<specialDealPopUpLabel.Length;i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[12].SetActive(true);

                    PlayerPrefs.SetInt("winterboostdeal", 1);
                }

                // This runs on every successful purchase, so the no-ads flag and banner removal
                // apply even when no coins were added.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if(!facebookNoBannerBool)
                {
                    // This second banner is torn down only when facebookNoBannerBool is false.
                    AdViewTest.instance.OnDestroy(); //fb banner destroy
                }
                specialDealPopup.SetActive(false);
                storeWaitPopUp.SetActive(false); 
                Analytics.CustomEvent("winterboostdeal.earth.success");

            }
            if(!didSucceed)
            {
                Debug.Log( "purchase error: " + error );
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("winterboostdeal.earth.unsuccess");
            }
        } );
    }
}
