/*
 * Grants the contents of two one-time store purchases on top of the saved game economy. Each click
 * handler shows a wait popup, logs an analytics event and asks the IAP plugin to buy a
 * non-consumable product; everything else happens in the result callback. On success, a
 * per-product PlayerPrefs flag decides whether the in-game rewards are granted, so they are
 * applied at most once, while ad removal and popup cleanup run on every successful result. Game
 * values are stored in PlayerPrefs as decimal BigInteger strings and are read, changed and written
 * back one key at a time, after which shared label-refresh methods redraw the UI.
 */
using UnityEngine;
using UnityEngine.UI;
using Prime31;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles the winter special purchase. On a first successful grant it doubles the saved score,
    /// every territory benefit key, the territory total and the three farm production values; on
    /// any success it also turns off ads.
    /// </summary>
    public void WinterSpecialClick()
    {
        // Shared popup setup runs before the wait popup is shown, so the wait popup is left
        // visible while the store request is pending.
        specialDealPopupCommon();
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("winterspecial.earth");
        var productId = "winterspecial";
        // The purchase is asynchronous: the lambda runs when the store answers, and the wait popup
        // stays up until one of its branches hides it. Both branches test didSucceed, so exactly
        // one of them runs for each result.
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed.ToString());
            if (didSucceed)
            {
                // GetInt gives 0 when the key has never been set, so the rewards below run only
                // until the flag is written as 1 at the end of this block. A repeated success
                // callback or a later restore of the same product therefore skips the doubling and
                // goes straight to the ad-removal steps.
                if (PlayerPrefs.GetInt("winterspecial") == 0)
                {
                    // Score is kept as a decimal string so it can exceed the range of long; for
                    // example a saved "125000" becomes "250000". Every key parsed in this block
                    // must already hold integer text, or BigInteger.Parse throws and none of the
                    // following steps run.
                    var X = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", X.ToString());

                    // A score of six digits or fewer (below 1,000,000 when non-negative) is
                    // formatted with CalculationBelow and anything longer with Calculations;
                    // "250000" takes the first path and "2500000" the second.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Each value is added to itself, which doubles it, for territoriesBenifit0
                    // through territoriesBenifit28, 29 keys in all. The local names count from 1
                    // while the keys count from 0, so benifit1Total belongs to
                    // territoriesBenifit0. A new territory key would need its own pair of lines
                    // here to be doubled as well.
                    BigInteger benifit1Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
                    PlayerPrefs.SetString("territoriesBenifit0", benifit1Total.ToString());

                    BigInteger benifit2Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
                    PlayerPrefs.SetString("territoriesBenifit1", benifit2Total.ToString());

                    BigInteger benifit3Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
                    PlayerPrefs.SetString("territoriesBenifit2", benifit3Total.ToString());

                    BigInteger benifit4Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                    PlayerPrefs.SetString("territoriesBenifit3", benifit4Total.ToString());

                    BigInteger benifit5Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                    PlayerPrefs.SetString("territoriesBenifit4", benifit5Total.ToString());

                    BigInteger benifit6Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                    PlayerPrefs.SetString("territoriesBenifit5", benifit6Total.ToString());

                    BigInteger benifit7Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                    PlayerPrefs.SetString("territoriesBenifit6", benifit7Total.ToString());

                    BigInteger benifit8Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                    PlayerPrefs.SetString("territoriesBenifit7", benifit8Total.ToString());

                    BigInteger benifit9Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                    PlayerPrefs.SetString("territoriesBenifit8", benifit9Total.ToString());

                    BigInteger benifit10Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
                    PlayerPrefs.SetString("territoriesBenifit9", benifit10Total.ToString());

                    BigInteger benifit11Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
                    PlayerPrefs.SetString("territoriesBenifit10", benifit11Total.ToString());

                    BigInteger benifit12Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
                    PlayerPrefs.SetString("territoriesBenifit11", benifit12Total.ToString());

                    BigInteger benifit13Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
                    PlayerPrefs.SetString("territoriesBenifit12", benifit13Total.ToString());

                    BigInteger benifit14Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
                    PlayerPrefs.SetString("territoriesBenifit13", benifit14Total.ToString());

                    BigInteger benifit15Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
                    PlayerPrefs.SetString("territoriesBenifit14", benifit15Total.ToString());

                    BigInteger benifit16Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
                    PlayerPrefs.SetString("territoriesBenifit15", benifit16Total.ToString());

                    BigInteger benifit17Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
                    PlayerPrefs.SetString("territoriesBenifit16", benifit17Total.ToString());

                    BigInteger benifit18Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
                    PlayerPrefs.SetString("territoriesBenifit17", benifit18Total.ToString());

                    BigInteger benifit19Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
                    PlayerPrefs.SetString("territoriesBenifit18", benifit19Total.ToString());

                    BigInteger benifit20Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                    PlayerPrefs.SetString("territoriesBenifit19", benifit20Total.ToString());

                    BigInteger benifit21Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
                    PlayerPrefs.SetString("territoriesBenifit20", benifit21Total.ToString());

                    BigInteger benifit22Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
                    PlayerPrefs.SetString("territoriesBenifit21", benifit22Total.ToString());

                    BigInteger benifit23Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
                    PlayerPrefs.SetString("territoriesBenifit22", benifit23Total.ToString());

                    BigInteger benifit24Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
                    PlayerPrefs.SetString("territoriesBenifit23", benifit24Total.ToString());

                    BigInteger benifit25Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
                    PlayerPrefs.SetString("territoriesBenifit24", benifit25Total.ToString());

                    BigInteger benifit26Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
                    PlayerPrefs.SetString("territoriesBenifit25", benifit26Total.ToString());

                    BigInteger benifit27Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
                    PlayerPrefs.SetString("territoriesBenifit26", benifit27Total.ToString());

                    BigInteger benifit28Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
                    PlayerPrefs.SetString("territoriesBenifit27", benifit28Total.ToString());

                    BigInteger benifit29Total = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
                    PlayerPrefs.SetString("territoriesBenifit28", benifit29Total.ToString());

                    // The doubleterritoriesBenifit0 to doubleterritoriesBenifit28 keys are doubled
                    // by multiplying by 2, which gives the same result as the self-addition used
                    // above; for example "40" becomes "80".
                    BigInteger doubleBenifit1Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit0", doubleBenifit1Total.ToString());

                    BigInteger doubleBenifit2Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit1", doubleBenifit2Total.ToString());

                    BigInteger doubleBenifit3Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit2", doubleBenifit3Total.ToString());

                    BigInteger doubleBenifit4Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit3", doubleBenifit4Total.ToString());

                    BigInteger doubleBenifit5Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit4", doubleBenifit5Total.ToString());

                    BigInteger doubleBenifit6Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit5", doubleBenifit6Total.ToString());

                    BigInteger doubleBenifit7Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit6", doubleBenifit7Total.ToString());

                    BigInteger doubleBenifit8Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit7", doubleBenifit8Total.ToString());

                    BigInteger doubleBenifit9Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit8", doubleBenifit9Total.ToString());

                    BigInteger doubleBenifit10Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit9", doubleBenifit10Total.ToString());

                    BigInteger doubleBenifit11Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit10", doubleBenifit11Total.ToString());

                    BigInteger doubleBenifit12Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit11", doubleBenifit12Total.ToString());

                    BigInteger doubleBenifit13Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit12", doubleBenifit13Total.ToString());

                    BigInteger doubleBenifit14Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit13", doubleBenifit14Total.ToString());

                    BigInteger doubleBenifit15Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit14", doubleBenifit15Total.ToString());

                    BigInteger doubleBenifit16Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit15", doubleBenifit16Total.ToString());

                    BigInteger doubleBenifit17Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit16", doubleBenifit17Total.ToString());

                    BigInteger doubleBenifit18Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit17", doubleBenifit18Total.ToString());

                    BigInteger doubleBenifit19Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit18", doubleBenifit19Total.ToString());

                    BigInteger doubleBenifit20Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit19", doubleBenifit20Total.ToString());

                    BigInteger doubleBenifit21Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit20", doubleBenifit21Total.ToString());

                    BigInteger doubleBenifit22Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit21", doubleBenifit22Total.ToString());

                    BigInteger doubleBenifit23Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit22", doubleBenifit23Total.ToString());

                    BigInteger doubleBenifit24Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit23", doubleBenifit24Total.ToString());

                    BigInteger doubleBenifit25Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit24", doubleBenifit25Total.ToString());

                    BigInteger doubleBenifit26Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit25", doubleBenifit26Total.ToString());

                    BigInteger doubleBenifit27Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit26", doubleBenifit27Total.ToString());

                    BigInteger doubleBenifit28Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit27", doubleBenifit28Total.ToString());

                    BigInteger doubleBenifit29Total = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit28", doubleBenifit29Total.ToString());

                    // Unlike the keys above, the territory total is read from the territorytotal
                    // field instead of from PlayerPrefs, so the field must already match the saved
                    // value when this runs.
                    BigInteger territoryTotalBenifit = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);
                    PlayerPrefs.SetString("territorytotal", territoryTotalBenifit.ToString());
                    // The field is reloaded from the value just saved, so field and PlayerPrefs
                    // agree before commonlabelterritoryvalues redraws the territory labels from
                    // them.
                    territorytotal = PlayerPrefs.GetString("territorytotal");
                    commonlabelterritoryvalues();

                    // The noFbiOnpurchase flag is set to 1 here and again after the farm values
                    // are doubled; it is only ever set, never cleared, in these handlers.
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);

                    // The doubled farm values are kept in the doublefarmproduction fields as well
                    // as saved; totalcapacity, totalhrs and earnedvalue each go through the same
                    // read, add-to-itself and write sequence, then commonlabeloperationvalues
                    // refreshes the operation labels.
                    doublefarmproductionPerSecond = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
                    PlayerPrefs.SetString("totalcapacity", doublefarmproductionPerSecond.ToString());
                    doublefarmproductioncapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
                    PlayerPrefs.SetString("totalhrs", doublefarmproductioncapacity.ToString());
                    doublefarmproductionearnedvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
                    PlayerPrefs.SetString("earnedvalue", doublefarmproductionearnedvalue.ToString());
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    commonlabeloperationvalues();
                    specialDealPopUpIAP.SetActive(true);
                    // Every deal label is hidden first so that only the winter special label is
                    // visible in the result popup; specialDealPopUpLabel must hold at least 11
                    // entries for index 10 to exist.
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[10].SetActive(true);
                    // The grant flag is written last, after all the doubling, so a value of 1
                    // records a grant that reached the end of this block.
                    PlayerPrefs.SetInt("winterspecial", 1);

                }
                // Ad removal sits outside the first-grant check, so it runs on every successful
                // result, including a repeat of an already granted purchase. The purchasednoads
                // flag is saved and the AdMob banner destroyed straight away.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                // The second banner is torn down through the AdViewTest singleton only when
                // facebookNoBannerBool is not true; AdViewTest.instance must be set whenever that
                // flag is false.
                if (facebookNoBannerBool != true)
                {
                AdViewTest.instance.OnDestroy();
                }

                // Both the deal popup and the wait popup are closed on success, whether or not
                // rewards were granted in this call.
                specialDealPopup.SetActive(false);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("winterspecial.earth.success");


            }
            // On failure nothing in PlayerPrefs changes; the error is logged, the wait popup is
            // closed and a separate unsuccess event is recorded, while the deal popup is left as
            // it was.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);

                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("winterspecial.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Handles the cool holiday deal purchase. It follows the same flow as the winter special, but
    /// instead of doubling values it adds a one-time cash bonus whose size depends on the current
    /// score, then turns off ads.
    /// </summary>
    public void CoolHolidayDealClick()
    {
        specialDealPopupCommon();
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("coolholidaydeal.earth");
        var productId = "coolholidaydeal";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed.ToString());
            if (didSucceed)
            {
                // The coolholidaydeal flag plays the same role as the winter special one: GetInt
                // gives 0 until it is set, so the bonus is added only on the first successful
                // grant.
                if (PlayerPrefs.GetInt("coolholidaydeal") == 0)
                {
                    // The score is sorted into five ranges and a fixed bonus is added, a larger
                    // bonus for each higher range. A score from 0 to 20,000,000,000 inclusive gets
                    // 1,000,000,000, so a saved "5000000000" becomes "6000000000". The lower bound
                    // of each range is exclusive and the upper bound inclusive, so a value sitting
                    // exactly on a boundary falls into the lower range, and a negative score
                    // matches no branch and gets no bonus.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // crazyBoost is a field of the class, so after this block it keeps the new
                        // score value.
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
                        // The top range has no upper bound, so any score above the fourth range
                        // always gets this largest fixed bonus.
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    // The label is reformatted with the same six-digit split as in the winter
                    // special, based on the new length of the saved score.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The wait popup is closed here before the result popup is shown, and closed
                    // again below in the shared success steps.
                    storeWaitPopUp.SetActive(false);
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    specialDealPopUpIAP.SetActive(true);
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    // Labels are reset the same way as in the winter special, but index 11 is
                    // shown, so specialDealPopUpLabel needs at least 12 entries.
                    specialDealPopUpLabel[11].SetActive(true);
                    PlayerPrefs.SetInt("coolholidaydeal", 1);
                }
                // As with the winter special, ad removal and popup cleanup run on every successful
                // result, whether or not the bonus was granted in this call.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (facebookNoBannerBool != true)
                {
                    AdViewTest.instance.OnDestroy();
                }

                specialDealPopup.SetActive(false);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("coolholidaydeal.earth.success");

            }
            // A failed purchase only logs the error, closes the wait popup and records the
            // unsuccess event; the score and flags stay as they were.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);

                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("coolholidaydeal.earth.unsuccess");
            }
        });
    }
}
