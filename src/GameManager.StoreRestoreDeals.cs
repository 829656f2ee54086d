/*
 * Handles store purchases and restores for the game. Each public method is a UI click handler that
 * starts a Prime31 purchase or restore request and applies the reward inside its callback.
 * Ownership and rewards are saved as PlayerPrefs keys that the rest of GameManager reads, and the
 * score is kept as a decimal string under "gamescore" and changed with BigInteger arithmetic.
 * Every successful paid path sets "purchasednoads" and destroys the AdMob banner, and calls
 * AdViewTest.instance.OnDestroy only when facebookNoBannerBool is false. The purchase handlers
 * show storeWaitPopUp before the request and hide it in both the success and failure branches, and
 * the one-time score bonuses are guarded by per-pack flags that the restore handler also sets.
 */
using UnityEngine;

using Prime31;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using System.Linq;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using System.Numerics;
using UnityEngine.EventSystems;
using System;
using UnityEngine.Networking;
using BigInteger = System.Numerics.BigInteger;

public partial class GameManager : MonoBehaviour
{


    /// <summary>
    /// Restore button handler: asks Prime31 to restore earlier purchases, rebuilds the store
    /// overlay boxes, then queries the Google inventory for every known product id; the PlayerPrefs
    /// writes happen only in the restore callback.
    /// </summary>
    public void Restoreclick()
    {
        Analytics.CustomEvent("restore.earth");
        // The callback receives one product id at a time and tests it against each known id with
        // string.Contains, which is ordinal and case-sensitive. Every matching block runs, not
        // just the first, so an id that embeds a shorter id runs both blocks; for example
        // "oiltycoon2starterpacknac50off" matches the blocks for "oiltycoon2starterpack",
        // "oiltycoon2starterpacknac" and "oiltycoon2starterpacknac50off".
        IAP.restoreCompletedTransactions((productId) =>
         {
             Debug.Log("restored purchased product: " + productId);

             // Remove-ads product: sets only the no-ads flag and tears down banners, granting
             // nothing else.
             if (productId.Contains("removeadsoiltycoon2"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
             }
             // Lifetime auto-clicker: saves both the owned flag and the on flag, then syncs the
             // three toggle objects from those saved values.
             if (productId.Contains("autoclickerforeveroiltycoon2"))
             {
                 PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                 PlayerPrefs.SetInt("autoclickerlifeon", 1);

                 // Both keys were just written as 1, so in this flow autoClickLife and
                 // autoClickLifeOn end up shown and autoClickLifeOff hidden.
                 if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
                 {
                     autoClickLife.SetActive(true);

                 }
                 else
                 {
                     autoClickLife.SetActive(false);
                 }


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

             }

             // Setting starterpackoiltycoon here is what stops Deal1Click from adding the starter
             // score bonus again after a restore. This block also runs for the nac and 50off
             // starter ids, since each of them contains this id.
             if (productId.Contains("oiltycoon2starterpack"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("starterpackoiltycoon", 1);

             }
             // Matches every id that contains "oiltycoon2bestdeal", including the nac and 50off
             // variants, so restoring "oiltycoon2bestdealnac" also sets the auto-clicker keys and
             // bestdealpackoiltycoon. That last flag makes Deal2Click skip its score bonus
             // afterwards.
             if (productId.Contains("oiltycoon2bestdeal"))
             {
                 PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                 PlayerPrefs.SetInt("autoclickerlifeon", 1);
                 PlayerPrefs.SetInt("bestdealpackoiltycoon", 1);
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
             }
             // Sets the flag that starterPackNoAutoClickerClick checks before granting its bonus.
             if (productId.Contains("oiltycoon2starterpacknac"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("starterpacknoautoclickeroiltycoon", 1);

             }
             if (productId.Contains("oiltycoon2bestdealnac"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("bestdealnoautoclickeroiltycoon", 1);

             }
             if (productId.Contains("oiltycoon2starterpack50off"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("starterpack50offoiltycoon", 1);

             }
             if (productId.Contains("oiltycoon2bestdeal50off"))
             {
                 PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                 PlayerPrefs.SetInt("autoclickerlifeon", 1);
                 PlayerPrefs.SetInt("bestdealpackoiltycoon50off", 1);
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
             }
             if (productId.Contains("oiltycoon2starterpacknac50off"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("starterpack50offnacoiltycoon", 1);

             }
             if (productId.Contains("oiltycoon2bestdealnac50off"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("bestdealpackoiltycoon50offnac", 1);

             }
             // Double deal: no-ads plus its own ownership flag, with no auto-clicker keys.
             if (productId.Contains("oiltycoon2doubledeal"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("ultradoubledealoiltycoon", 1);

             }

             if (productId.Contains("insanedealoiltycoon2"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
             }
             if (productId.Contains("oiltycoon2easyclickdeal"))
             {
                 PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                 PlayerPrefs.SetInt("autoclickerlifeon", 1);
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("crazydealoiltycoon", 1);

             }
             // Only this id and its flag use mixed case; Contains would not match a differently
             // cased id.
             if (productId.Contains("EasyCreditDeal"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("EasyCreditDeal", 1);

             }
             // Also entered for "winterspecial50off", which contains this id, so both flags get
             // set for that product.
             if (productId.Contains("winterspecial"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("winterspecial", 1);

             }
             // Entered for "winterboost", "winterboostdeal", "winterboost50off" and
             // "winterboostdeal50off", because all four contain this id.
             if (productId.Contains("winterboost"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("winterboost", 1);


             }
             // Grants the lifetime auto-clicker keys. Through Contains it is also entered for
             // "easywinterdealnac", "easywinterdeal50off" and "easywinterdealnac50off", so
             // restoring any of them sets those keys and the easywinterdeal flag as well.
             if (productId.Contains("easywinterdeal"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("easywinterdeal", 1);

                 PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                 PlayerPrefs.SetInt("autoclickerlifeon", 1);

             }
             // Matches "easywinterdealnac" and "easywinterdealnac50off".
             if (productId.Contains("easywinterdealnac"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("easywinterdealnac", 1);

             }
             if (productId.Contains("winterboostdeal"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("winterboostdeal", 1);

             }
             if (productId.Contains("coolholidaydeal"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("coolholidaydeal", 1);

             }
             if (productId.Contains("fivexwinterdeal"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("fivexwinterdeal", 1);

             }
             // Reached only for the 50off id. The shorter "winterspecial" block above runs for the
             // same id as well.
             if (productId.Contains("winterspecial50off"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("winterspecial50off", 1);

             }
             if (productId.Contains("winterboost50off"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("winterboost50off", 1);


             }
             // Grants auto-clicker keys as its base id does. "easywinterdealnac50off" does not
             // contain this string, so it does not enter this block.
             if (productId.Contains("easywinterdeal50off"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("easywinterdeal50off", 1);

                 PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                 PlayerPrefs.SetInt("autoclickerlifeon", 1);

             }
             if (productId.Contains("easywinterdealnac50off"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("easywinterdealnac50off", 1);

             }
             if (productId.Contains("winterboostdeal50off"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("winterboostdeal50off", 1);

             }
             if (productId.Contains("coolholidaydeal50off"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("coolholidaydeal50off", 1);

             }
             if (productId.Contains("fivexwinterdeal50off"))
             {
                 PlayerPrefs.SetInt("purchasednoads", 1);
                 AdMob.destroyBanner();

                 if (!facebookNoBannerBool)
                 {
                     AdViewTest.instance.OnDestroy();

                 }
                 PlayerPrefs.SetInt("fivexwinterdeal50off", 1);

             }
         });

       

        // This step runs in the same call right after the restore request is issued, and does not
        // wait for any restored ids. It hides every store overlay box before showing one.
        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        // Index 9 is hard-coded, so storeTransperntBox must hold at least ten entries or this line
        // throws.
        storeTransperntBox[9].gameObject.SetActive(true);


        // The same 28 ids the restore callback checks, in the same order. A new product needs an
        // entry here and a matching block in the callback.
        string[] productIdentifiers = new string[] {
   "removeadsoiltycoon2",
    "autoclickerforeveroiltycoon2",
    "oiltycoon2starterpack",
    "oiltycoon2bestdeal",
    "oiltycoon2starterpacknac",
    "oiltycoon2bestdealnac",
    "oiltycoon2starterpack50off",
    "oiltycoon2bestdeal50off",
    "oiltycoon2starterpacknac50off",
    "oiltycoon2bestdealnac50off",
    "oiltycoon2doubledeal",
    "insanedealoiltycoon2",
    "oiltycoon2easyclickdeal",
    "EasyCreditDeal",
    "winterspecial",
    "winterboost",
    "easywinterdeal",
    "easywinterdealnac",
    "winterboostdeal",
    "coolholidaydeal",
    "fivexwinterdeal",
    "winterspecial50off",
    "winterboost50off",
    "easywinterdeal50off",
    "easywinterdealnac50off",
    "winterboostdeal50off",
    "coolholidaydeal50off",
    "fivexwinterdeal50off"
};
        // Asks the Google billing plugin for these products' inventory. Nothing in this method
        // reads the result.
        GoogleIAB.queryInventory(productIdentifiers);

    }

    /// <summary>
    /// Close handler for the shared IAP popup; it only hides the popup.
    /// </summary>
    public void commonIAPPopupClick()
    {
        commonIAPPopup.SetActive(false);
    }
    /// <summary>
    /// Buys the consumable 5-card pack. On success it adds 5 to the saved "wildcards" count,
    /// refreshes the label from the saved value and, like the other paid items, turns off ads.
    /// </summary>
    public void fbicard5pcsclick()
    {
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("5pcs.earth");
        string productId = "wildcard5pcsoiltycoon2";



        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // Read, add and write back; a missing key reads as 0, so a first purchase stores
                // 5, and a player holding 12 ends with 17.
                int tempCards = PlayerPrefs.GetInt("wildcards") + 5;
                PlayerPrefs.SetInt("wildcards", tempCards);
                // The label is reloaded from PlayerPrefs rather than from tempCards, so it always
                // shows what was saved.
                fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                storeWaitPopUp.SetActive(false);

                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();

                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();

                }

                Analytics.CustomEvent("5pcs.earth.success");

            }
            // Written as a second if rather than else. Because it tests the same boolean, exactly
            // one of the two branches runs.
            if (didSucceed == false)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);

                Analytics.CustomEvent("5pcs.earth.unsuccess");
            }
        });
    }
    /// <summary>
    /// Same flow as fbicard5pcsclick with a 20-card consumable; for example 3 owned becomes 23.
    /// </summary>
    public void fbicard20pcsclick()
    {
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("20pcs.earth");
        string productId = "wildcard20pcsoiltycoon2";



        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                int tempCards = PlayerPrefs.GetInt("wildcards") + 20;
                PlayerPrefs.SetInt("wildcards", tempCards);
                fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                storeWaitPopUp.SetActive(false);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();

                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();

                }

                Analytics.CustomEvent("20pcs.earth.success");
            }
            if (didSucceed == false)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);

                Analytics.CustomEvent("20pcs.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Starter pack purchase. On the first success it adds a score bonus scaled to the current
    /// score, shows the reward popup and auto-clicker popup, and sets one-time flags. Every success
    /// removes ads and records starterpackBrought.
    /// </summary>
    public void Deal1Click()
    {
        // Called before the wait popup is shown and before the purchase request starts.
        specialDealPopupCommon();

        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("starterpack.earth");
        string productId = "oiltycoon2starterpack";


        // Non-consumable purchase: the callback gets a success flag and an error, and only the
        // success path changes saved state.
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {

            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {


                // One-time guard: the bonus and reward popups are given only while
                // starterpackoiltycoon is 0. This handler and Restoreclick both set the flag to 1,
                // so a repeat purchase or an earlier restore skips the bonus.
                if (PlayerPrefs.GetInt("starterpackoiltycoon") == 0)
                {

                    // Five tiers by current score, each reparsed from the saved string. Up to 2e10
                    // adds 6e6, up to 2e16 adds 6e11, up to 2e22 adds 6e17, up to 2e28 adds 6e23,
                    // and above that adds 6e29. A negative score matches no tier and stays
                    // unchanged.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // Example: a saved score of 5000000000 falls in the first tier and becomes
                        // 5006000000. A score of 30000000000 falls in the second tier and becomes
                        // 630000000000.
                        extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        // The result is kept in the extraBoost field and saved back as its decimal
                        // string, so later reads of "gamescore" see the boosted value.
                        PlayerPrefs.SetString("gamescore", extraBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("gamescore", extraBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("gamescore", extraBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("gamescore", extraBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("gamescore", extraBoost + "");
                    }

                    // Chooses the formatter by the saved string's length: "999999" (six
                    // characters) goes to CalculationBelow, while "1006000" goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Only the starter pack with auto-clicker shows this popup and sets
                    // magicautoclick60sec; the no-auto-clicker variant below does neither.
                    autoclickerPopUp.SetActive(true);

                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    PlayerPrefs.SetInt("magicautoclick60sec", 1);

                    specialDealPopUpIAP.SetActive(true);

                    // Hides every reward label so that only the one for this pack is visible;
                    // index 0 belongs to this pack.
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);

                    }

                    specialDealPopUpLabel[0].SetActive(true);

                    // Set last inside the guard, after the score is written and the popups are
                    // shown.
                    PlayerPrefs.SetInt("starterpackoiltycoon", 1);
                }

                // Outside the one-time guard, so no-ads and banner removal are applied on every
                // successful callback, even when the bonus was already given.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();

                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();

                }

                specialDealPopup.SetActive(false);
                storeWaitPopUp.SetActive(false);

                Analytics.CustomEvent("starterpack.earth.success");


                // Recorded on every success. starterPackNoAutoClickerClick writes the same key.
                PlayerPrefs.SetInt("starterpackBrought", 1);



            }
            // Failure only closes the wait popup and logs; specialDealPopup stays open and no
            // flags change.
            if (didSucceed == false)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);

                Analytics.CustomEvent("starterpack.earth.unsuccess");
            }

        });
    }
    /// <summary>
    /// Best deal purchase: same structure as Deal1Click, but with larger bonuses and the crazyBoost
    /// field, reward label 1, and lifetime auto-clicker keys granted on every success.
    /// </summary>
    public void Deal2Click()
    {
        specialDealPopupCommon();

        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("bestdeal.earth");
        string productId = "oiltycoon2bestdeal";



        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {

            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {


                // Guarded by bestdealpackoiltycoon, which Restoreclick also sets for any id
                // containing "oiltycoon2bestdeal".
                if (PlayerPrefs.GetInt("bestdealpackoiltycoon") == 0)
                {
                    // Same score tiers as the starter pack with larger amounts: up to 2e10 adds
                    // 1e9, up to 2e16 adds 1e15, up to 2e22 adds 1e20, up to 2e28 adds 1e26, and
                    // above that adds 1e32.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // Example: a score of 20000000000 is still in the first tier because its
                        // bound is inclusive, and becomes 21000000000.
                        crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Unlike the starter pack, this path sets noFbiOnpurchase but not
                    // magicautoclick60sec and does not show autoclickerPopUp.
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);

                    specialDealPopUpIAP.SetActive(true);
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);

                    }

                    specialDealPopUpLabel[1].SetActive(true);

                    PlayerPrefs.SetInt("bestdealpackoiltycoon", 1);


                }
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();

                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();

                }

                // Written outside the guard, so every successful purchase saves the lifetime
                // auto-clicker as owned and switched on. The toggle objects are not refreshed
                // here.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);

                specialDealPopup.SetActive(false);
                storeWaitPopUp.SetActive(false);

                Analytics.CustomEvent("bestdeal.earth.success");


                // Separate from starterpackBrought, so buying both packs records both keys.
                PlayerPrefs.SetInt("bestdealBrought", 1);

            }
            if (didSucceed == false)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);

                Analytics.CustomEvent("bestdeal.earth.unsuccess");
            }

        });
    }
    /// <summary>
    /// Starter pack without the auto-clicker: the same score tiers and amounts as Deal1Click, but
    /// with its own one-time flag, reward label 2, and no auto-clicker popup or magic flag.
    /// </summary>
    public void starterPackNoAutoClickerClick()
    {
        specialDealPopupCommon();

        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("starterpacknoautoclicker.earth");
        string productId = "oiltycoon2starterpacknac";



        // The extra parentheses around the lambda only group it; the callback is passed the same
        // way as in the other handlers.
        Prime31.IAP.purchaseNonconsumableProduct(productId, ((didSucceed, error) =>
        {

            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {


                // Uses its own flag, so a player who already got the Deal1Click bonus can still
                // get this one. Restoreclick sets this flag for any id containing
                // "oiltycoon2starterpacknac".
                if (PlayerPrefs.GetInt("starterpacknoautoclickeroiltycoon") == 0)
                {

                    // Same bounds and amounts as Deal1Click, writing through the shared extraBoost
                    // field; for example 25000000000000000 is above 2e16 and becomes
                    // 625000000000000000.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("gamescore", extraBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("gamescore", extraBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("gamescore", extraBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("gamescore", extraBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("gamescore", extraBoost + "");
                    }

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    

                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);

                    specialDealPopUpIAP.SetActive(true);

                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);

                    }

                    // Index 2 is this pack's reward label, so specialDealPopUpLabel needs at least
                    // three entries.
                    specialDealPopUpLabel[2].SetActive(true);

                    PlayerPrefs.SetInt("starterpacknoautoclickeroiltycoon", 1);


                }
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();

                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();

                }
                // Closes the wait popup and then the deal popup, the reverse of Deal1Click; both
                // are plain hides.
                storeWaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);


                Analytics.CustomEvent("starterpacknoautoclicker.earth.success");


                // Shares the key with Deal1Click, so either starter variant marks the starter pack
                // as bought.
                PlayerPrefs.SetInt("starterpackBrought", 1);


            }
            // A failed or cancelled purchase logs the error, closes only the wait popup and sends
            // the failure event.
            if (didSucceed == false)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);

                Analytics.CustomEvent("starterpacknoautoclicker.earth.unsuccess");
            }

        }));
    }

}
