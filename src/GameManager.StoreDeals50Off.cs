/*
 * Handles the purchase buttons for five non-consumable store deals: each one starts a Prime31 IAP
 * purchase and applies the deal's rewards in the completion callback. Every handler runs the same
 * steps: shared popup handling through specialDealPopupCommon, a waiting overlay, an analytics
 * event, then the purchase call. Its callback either grants the deal or logs the error. A grant
 * reads the balance stored as a decimal string under "gamescore", adds a bonus sized to that
 * balance, writes the total back and refreshes gameScoreLabel. Per-product PlayerPrefs flags make
 * the money bonus one-time, while the ad-removal steps run on each successful callback.
 */
using System.Numerics;
using Prime31;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys the "best deal, no auto-clicker" product. It grants the large crazyBoost bonus tier and
    /// shows special-deal label 3, and it sets no auto-clicker flags.
    /// </summary>
    public void bestDealNoAutoClickerClick()
    {
        // Shared deal-popup handling runs first. The wait overlay turned on next is switched off
        // only inside the callback, on both the success and the failure path.
        specialDealPopupCommon();
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("bestdealnoautoclicker.earth");
        // The product id is captured by the callback below, so the log line there names the
        // product the result belongs to.
        string productId = "oiltycoon2bestdealnac";

        // The callback tests didSucceed with two separate ifs, one for true and one for false, so
        // exactly one branch runs for each result.
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // The money bonus and reward popup are guarded by a per-product flag that starts
                // at 0 and is set to 1 at the end of this block. A later successful callback for
                // the same product skips the bonus but still repeats the ad-removal steps below.
                if (PlayerPrefs.GetInt("bestdealnoautoclickeroiltycoon") == 0)
                {
                    // The bonus depends on the current balance, in five tiers with limits of 2e10,
                    // 2e16, 2e22 and 2e28. Each lower limit is exclusive and each upper limit
                    // inclusive, so exactly 20,000,000,000 falls in this first tier. A negative
                    // balance matches no branch and is left unchanged.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") &&
                        BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // crazyBoost holds the new total, which is then saved as a string.
                        // Example: a balance of 5,000,000,000 is in the first tier and becomes
                        // 6,000,000,000.
                        crazyBoost = BigInteger.Parse("1000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000") &&
                             BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                             BigInteger.Parse("20000000000000000"))
                    {
                        // Second tier, above 2e10 and up to 2e16, adds 1e15. Example:
                        // 30,000,000,000 becomes 1,000,030,000,000,000.
                        crazyBoost = BigInteger.Parse("1000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000") &&
                             BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                             BigInteger.Parse("20000000000000000000000"))
                    {
                        // Third tier, above 2e16 and up to 2e22, adds 1e20.
                        crazyBoost = BigInteger.Parse("100000000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000000000") &&
                             BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                             BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // Fourth tier, above 2e22 and up to 2e28, adds 1e26.
                        crazyBoost = BigInteger.Parse("100000000000000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // The top tier has no upper limit and adds 1e32 to any balance above 2e28.
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }

                    // The label is formatted from the saved string, not from crazyBoost. Strings
                    // of six characters or fewer, meaning non-negative balances below 1,000,000,
                    // go through CalculationBelow; longer ones go through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // This flag is set only on the first grant of the deal, because it sits inside
                    // the one-time block.
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    // Opens the reward popup and hides every label in specialDealPopUpLabel, so
                    // that only the label for this deal stays visible.
                    specialDealPopUpIAP.SetActive(true);
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    // Index 3 is the label for both no-auto-clicker best deals. The array must
                    // hold at least four entries, or this line throws.
                    specialDealPopUpLabel[3].SetActive(true);
                    // Marks the bonus as granted. This is the last step, so an exception in the
                    // lines above leaves the flag at 0.
                    PlayerPrefs.SetInt("bestdealnoautoclickeroiltycoon", 1);
                }
                // From here on the code runs on every successful callback, whether or not the
                // bonus was granted. It records the no-ads purchase and removes the AdMob banner.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                // The second ad view is torn down only when facebookNoBannerBool is false.
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                // The overlay and the deal popup are hidden after the reward popup was shown, so
                // the reward popup stays as the visible result.
                storeWaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("bestdealnoautoclicker.earth.success");
                // This best-deal marker is written on every success, unlike the per-product flag
                // above.
                PlayerPrefs.SetInt("bestdealBrought", 1);
            }

            // On failure no PlayerPrefs are changed. The error is logged, the overlay is removed
            // so the player can retry, and a failure event is sent.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("bestdealnoautoclicker.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Buys the 50%-off starter pack. It uses the smaller extraBoost tiers, shows label 0, and is
    /// the only handler here that opens autoclickerPopUp and sets the 60-second magic auto-click
    /// flag.
    /// </summary>
    public void Deal150offClick()
    {
        specialDealPopupCommon();
        // The overlay stays up until the callback resolves on either path.
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("starterpack50offoiltycoon.earth");
        string productId = "oiltycoon2starterpack50off";

        // Same callback shape as the other handlers: a success branch, then a separate failure
        // branch.
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // The one-time guard uses this product's own flag, which is independent of the
                // flags of the other deals.
                if (PlayerPrefs.GetInt("starterpack50offoiltycoon") == 0)
                {
                    // The starter tiers use the same balance limits as the best deals but smaller
                    // bonuses: 6e6, 6e11, 6e17, 6e23 and 6e29. Example: a balance of 1,000,000
                    // becomes 7,000,000.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") &&
                        BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000") &&
                             BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                             BigInteger.Parse("20000000000000000"))
                    {
                        // Second tier adds 6e11. Example: 50,000,000,000 becomes 650,000,000,000.
                        extraBoost = BigInteger.Parse("600000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000") &&
                             BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                             BigInteger.Parse("20000000000000000000000"))
                    {
                        // Third tier, above 2e16 and up to 2e22, adds 6e17.
                        extraBoost = BigInteger.Parse("600000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000000000") &&
                             BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                             BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // Fourth tier, above 2e22 and up to 2e28, adds 6e23.
                        extraBoost = BigInteger.Parse("600000000000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // Top tier, above 2e28, adds 6e29 with no upper limit.
                        extraBoost = BigInteger.Parse("600000000000000000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }

                    // Example: a new balance of 7,000,000 has seven digits, so it is formatted by
                    // Calculations rather than CalculationBelow.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    // The auto-clicker reward is part of the one-time block. The popup opens and
                    // the 60-second flag is stored only on the first grant.
                    autoclickerPopUp.SetActive(true);
                    PlayerPrefs.SetInt("magicautoclick60sec", 1);
                    // The reward popup opens on top of the auto-clicker popup. Clearing every
                    // label first leaves only label 0 visible.
                    specialDealPopUpIAP.SetActive(true);
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[0].SetActive(true);
                    // Set last, so a repeated success does not grant the money or the auto-clicker
                    // a second time.
                    PlayerPrefs.SetInt("starterpack50offoiltycoon", 1);
                }
                // Ad removal runs on every success, as in the other handlers.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                specialDealPopup.SetActive(false);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("starterpack50offoiltycoon.earth.success");
                // The starter-pack marker is written on every success, whether or not the bonus
                // was granted this time.
                PlayerPrefs.SetInt("starterpackBrought", 1);
            }

            // Failure path: the error is logged, the overlay cleared and a failure event recorded,
            // with no reward state touched.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("starterpack50offoiltycoon.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Buys the 50%-off best deal. It grants the crazyBoost tiers and shows label 1. It also turns
    /// on the lifetime auto-clicker flags, which are written outside the one-time block.
    /// </summary>
    public void Deal250offClick()
    {
        specialDealPopupCommon();
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("bestdealpackoiltycoon50off.earth");
        // Different product id and analytics names from bestDealNoAutoClickerClick, but the same
        // bonus table.
        string productId = "oiltycoon2bestdeal50off";

        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // Guarded by this product's own flag, so buying the no-auto-clicker best deal does
                // not block this bonus.
                if (PlayerPrefs.GetInt("bestdealpackoiltycoon50off") == 0)
                {
                    // Same five tiers as the other best deals. Example: 20,000,000,001 is past the
                    // first limit and receives 1e15 instead of 1e9.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") &&
                        BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // First tier adds 1e9 to balances from 0 to 2e10.
                        crazyBoost = BigInteger.Parse("1000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000") &&
                             BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                             BigInteger.Parse("20000000000000000"))
                    {
                        // Second tier adds 1e15.
                        crazyBoost = BigInteger.Parse("1000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000") &&
                             BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                             BigInteger.Parse("20000000000000000000000"))
                    {
                        // Third tier adds 1e20.
                        crazyBoost = BigInteger.Parse("100000000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000000000") &&
                             BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                             BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // Fourth tier adds 1e26.
                        crazyBoost = BigInteger.Parse("100000000000000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // Top tier adds 1e32 above 2e28.
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }

                    // Formats the saved total for display, using the same six-character cutoff as
                    // the other handlers.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The reward popup and label 1 are shown only on the first grant.
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    specialDealPopUpIAP.SetActive(true);
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[1].SetActive(true);
                    // Records that this deal's bonus has been paid.
                    PlayerPrefs.SetInt("bestdealpackoiltycoon50off", 1);
                }
                // Runs on every success, including repeats after the flag is set.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                // Both lifetime auto-clicker flags sit outside the one-time guard, so every
                // successful callback for this product sets them again.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                specialDealPopup.SetActive(false);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("bestdealpackoiltycoon50off.earth.success");
                // Shares the best-deal marker with the other two best-deal handlers.
                PlayerPrefs.SetInt("bestdealBrought", 1);
            }

            // Failure leaves every flag unchanged, including the auto-clicker ones.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("bestdealpackoiltycoon50off.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Buys the 50%-off starter pack without auto-clicker. It uses the extraBoost tiers and shows
    /// label 2, and it does not open autoclickerPopUp or set any auto-clicker flag.
    /// </summary>
    public void starterPackNoAutoClicker50offClick()
    {
        specialDealPopupCommon();
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("starterpack50offnacoiltycoon.earth");
        // Distinct product id, so it has its own one-time flag.
        string productId = "oiltycoon2starterpacknac50off";

        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // A balance bonus has already been paid once this flag is 1.
                if (PlayerPrefs.GetInt("starterpack50offnacoiltycoon") == 0)
                {
                    // Same starter tiers as Deal150offClick. Example: a balance of 0 becomes
                    // 6,000,000.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") &&
                        BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000") &&
                             BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                             BigInteger.Parse("20000000000000000"))
                    {
                        // Second tier adds 6e11 to balances above 2e10 and up to 2e16.
                        extraBoost = BigInteger.Parse("600000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000") &&
                             BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                             BigInteger.Parse("20000000000000000000000"))
                    {
                        // Third tier adds 6e17.
                        extraBoost = BigInteger.Parse("600000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000000000") &&
                             BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                             BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // Fourth tier adds 6e23.
                        extraBoost = BigInteger.Parse("600000000000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // Top tier adds 6e29.
                        extraBoost = BigInteger.Parse("600000000000000000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }

                    // The saved string decides the formatter, so the label matches what was
                    // stored.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    // Shows the reward popup with only label 2 visible after all labels are
                    // hidden.
                    specialDealPopUpIAP.SetActive(true);
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[2].SetActive(true);
                    // Flag set after the grant so that a repeat success skips it.
                    PlayerPrefs.SetInt("starterpack50offnacoiltycoon", 1);
                }
                // Ad removal runs on every success.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                storeWaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("starterpack50offnacoiltycoon.earth.success");
                // Shares the starter-pack marker with Deal150offClick.
                PlayerPrefs.SetInt("starterpackBrought", 1);
            }

            // Failure path mirrors the other handlers.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("starterpack50offnacoiltycoon.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Buys the 50%-off best deal without auto-clicker. It uses the crazyBoost tiers and shows the
    /// same label 3 as bestDealNoAutoClickerClick, but it is tracked by a separate one-time flag.
    /// </summary>
    public void bestDealNoAutoClicker50offClick()
    {
        specialDealPopupCommon();
        storeWaitPopUp.SetActive(true);
        Analytics.CustomEvent("bestdealpackoiltycoon50offnac.earth");
        // Separate product id, so buying bestDealNoAutoClickerClick does not stop this bonus from
        // being granted.
        string productId = "oiltycoon2bestdealnac50off";

        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // One-time guard for this product only.
                if (PlayerPrefs.GetInt("bestdealpackoiltycoon50offnac") == 0)
                {
                    // Same five-tier table as the other best deals.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") &&
                        BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // First tier adds 1e9.
                        crazyBoost = BigInteger.Parse("1000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000") &&
                             BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                             BigInteger.Parse("20000000000000000"))
                    {
                        // Second tier adds 1e15.
                        crazyBoost = BigInteger.Parse("1000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000") &&
                             BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                             BigInteger.Parse("20000000000000000000000"))
                    {
                        // Third tier adds 1e20.
                        crazyBoost = BigInteger.Parse("100000000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000000000") &&
                             BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                             BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // Fourth tier adds 1e26.
                        crazyBoost = BigInteger.Parse("100000000000000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // Top tier adds 1e32.
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") +
                                     BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }

                    // Below 1,000,000 the shorter formatter is used, otherwise Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    // Label 3 again, the same as bestDealNoAutoClickerClick. No auto-clicker state
                    // is set here.
                    specialDealPopUpIAP.SetActive(true);
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[3].SetActive(true);
                    PlayerPrefs.SetInt("bestdealpackoiltycoon50offnac", 1);
                }
                // On every success the no-ads flag is stored and the banner removed.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                storeWaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("bestdealpackoiltycoon50offnac.earth.success");
                // Best-deal marker shared with the other two best-deal handlers.
                PlayerPrefs.SetInt("bestdealBrought", 1);
            }

            // Failure logs the error, clears the overlay and sends the failure event.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
                Analytics.CustomEvent("bestdealpackoiltycoon50offnac.earth.unsuccess");
            }
        });
    }
}
