/*
 * Runs the in-app purchase for the winterboost50off product and, on success, raises the saved game
 * score and turns off ads. The click handler shows a wait popup and starts the purchase, and all
 * later work happens inside the purchase callback. The score is kept in PlayerPrefs as a decimal
 * string under the gamescore key and is raised in two tiered passes, where the second pass reads
 * the result of the first. A saved flag lets the score credit and its popup run only while that
 * flag is 0, but the no-ads steps run on every successful callback.
 */
using UnityEngine;
using UnityEngine.UI;
using Prime31;
using UnityEngine.SceneManagement;
using System.Numerics;



public partial class GameManager : MonoBehaviour
{

/// <summary>
/// Button handler for the offer. The method returns as soon as the purchase starts, and the outcome
/// arrives later through the lambda.
/// </summary>
public void WinterBoost50OFFClick()
{
  specialDealPopupCommon();
  // The wait popup stays visible until one of the callback branches hides it, on both success and
  // failure.
  storeWaitPopUp.SetActive(true);
     UnityEngine.Analytics.Analytics.CustomEvent("winterboost50off.earth");
     string productId = "winterboost50off";
            // Any success or failure work has to go inside this callback, because nothing after
            // this call waits for the purchase to finish.
            IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
            {
                Debug.Log("purchasing product " + productId + " result: " + didSucceed);


                if (didSucceed)
                {


                    if (PlayerPrefs.GetInt("winterboost50off") == 0)
                    {
       
                        // First pass. The current score picks a band and gets the addition for
                        // that band: 10^10, 10^16, 10^24, 10^27 or 10^33. A negative score matches
                        // no band and is left alone. The gamescore value must already hold a
                        // decimal integer string for these parses to succeed.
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
                        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                        {
                            superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                            PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                        }

 

                        // Second pass. It re-reads the score that the first pass just saved, so
                        // the band can move up. For example, 1.5×10^10 becomes 2.5×10^10 after the
                        // first pass and then gets 10^15 here, not 10^9.
                        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                        {
                            crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                            PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                        }
                        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                        {
                            crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                            PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                        }

                        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                        {
                            crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                            PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                        }
                        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                        {
                            crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                            PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                        }
                        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                        {
                            crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                            PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                        }


                        // Strings of six characters or fewer are formatted with CalculationBelow,
                        // and longer ones with Calculations, before "$ " is put in front.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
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
                         // Hides every label so that only the one chosen next is shown.
                         for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                        {
                            specialDealPopUpLabel[i].SetActive(false);
                        }
                        // Index 14 is the label for this offer. The array must hold at least 15
                        // entries, or this line throws.
                        specialDealPopUpLabel[14].SetActive(true);
                        // Set only after the score and popup steps are done, so the credit above
                        // is applied once.
                        PlayerPrefs.SetInt("winterboost50off", 1);
                    }

                    // The no-ads flag and banner removal sit outside the flag check, so they apply
                    // again on every successful purchase callback.
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner();
                     
                    // The AdViewTest instance is torn down only when facebookNoBannerBool is
                    // false.
                    if(!facebookNoBannerBool)
                    {
                          AdViewTest.instance.OnDestroy(); 
                    }
                    specialDealPopup.SetActive(false);
                    storeWaitPopUp.SetActive(false);
                    UnityEngine.Analytics.Analytics.CustomEvent("winterboost50off.earth.success");

                }


                if (!didSucceed)
                {
                    Debug.Log("purchase error: " + error);
                    storeWaitPopUp.SetActive(false);
                    UnityEngine.Analytics.Analytics.CustomEvent("winterboost50off.earth.unsuccess");


                }
       
            });


    
    }

}
