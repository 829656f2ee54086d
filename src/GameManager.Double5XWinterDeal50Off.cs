/*
 * Handles a one-off in-app purchase for a GameManager special deal: clicking starts a
 * non-consumable purchase through the Prime31 IAP wrapper, and the result arrives in a callback.
 * On a successful purchase whose PlayerPrefs flag is still 0, the callback multiplies several
 * saved big-number values by five: the game score, 29 territory benefit entries, 29 matching
 * doubled-benefit entries and the territory total. It then refreshes labels, shows confirmation
 * label 13 and sets the flag. Every successful callback also turns on the no-ads flag and removes
 * banners, while a failed one only logs and closes the wait popup. All state moves through
 * PlayerPrefs string keys and GameManager fields shared with the rest of the partial class.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.UI;
using Doozy.Engine;
using Prime31;
using UnityEngine.EventSystems;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Shows the wait popup before starting the purchase, and the callback hides it again on both
    /// the success and the failure path. The reward work happens only inside that callback, not in
    /// this method body.
    /// </summary>
    public void Double5XWinterDeal50OFFClick()
    {
        specialDealPopupCommon();
        storeWaitPopUp.SetActive(true);
        // Records a click event before the outcome is known. The ".success" and ".unsuccess"
        // events sent from the callback let the three counts be compared.
        Analytics.CustomEvent("fivexwinterdeal50off.earth");
        // The same string serves as the store product id and as the PlayerPrefs key of the
        // once-only reward flag checked below.
        string productId = "fivexwinterdeal50off";
        // The lambda receives a success bool and an error value, and every state change in this
        // method happens inside it. It captures productId and the GameManager fields it touches.
        IAP.purchaseNonconsumableProduct(productId, (success, error) => {
            Debug.Log("purchasing product " + productId + " result: " + success);

            if (success)
            {
                // GetInt returns 0 for a key that was never set, so the first successful purchase
                // enters this block. The flag is written as 1 only at its end, so any later
                // successful callback skips the whole reward and runs only the no-ads part below.
                if (PlayerPrefs.GetInt("fivexwinterdeal50off") == 0)
                {
                    // BigInteger keeps the score from overflowing as it grows. The stored string
                    // must parse as an integer, because Parse throws otherwise and the callback
                    // stops there. Example: a saved "1200" becomes 6000 and is written back as
                    // "6000".
                    BigInteger gamescorecal = (BigInteger.Parse("5") * BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", gamescorecal.ToString());
                    // The formatter is picked by the digit count of the saved string, not by the
                    // numeric value. "6000" has 4 characters and goes to CalculationBelow, while
                    // "5000000" has 7 and goes to Calculations. A score of exactly 6 digits, such
                    // as "999999", still takes the first branch.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        // The label is built from the value just written to PlayerPrefs, so it
                        // already shows the multiplied score.
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The stored value is read five times and summed, which equals multiplying it
                    // by 5. Example: "40" gives 40+40+40+40+40 = 200. The key is the prefix joined
                    // with the index, here "territoriesBenifit0", and the same pattern repeats for
                    // every index from 0 to 28.
                    BigInteger bigInteger0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 0)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 0)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 0)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 0)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 0));
                    // Each index is written back right after it is computed, so no entry depends
                    // on another and the order between indices does not matter.
                    PlayerPrefs.SetString("territoriesBenifit" + 0, bigInteger0.ToString());
                    BigInteger bigInteger1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 1)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 1)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 1)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 1)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 1));
                    PlayerPrefs.SetString("territoriesBenifit" + 1, bigInteger1.ToString());
                    BigInteger bigInteger2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 2)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 2)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 2)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 2)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 2));
                    PlayerPrefs.SetString("territoriesBenifit" + 2, bigInteger2.ToString());
                    BigInteger bigInteger3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 3)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 3)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 3)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 3)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 3));
                    PlayerPrefs.SetString("territoriesBenifit" + 3, bigInteger3.ToString());
                    BigInteger bigInteger4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 4)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 4)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 4)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 4)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 4));
                    PlayerPrefs.SetString("territoriesBenifit" + 4, bigInteger4.ToString());
                    // Same five-fold sum for index 5. A value of "3" becomes 15 and is saved as
                    // "15".
                    BigInteger bigInteger5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 5)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 5)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 5)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 5)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 5));
                    PlayerPrefs.SetString("territoriesBenifit" + 5, bigInteger5.ToString());
                    BigInteger bigInteger6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 6)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 6)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 6)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 6)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 6));
                    PlayerPrefs.SetString("territoriesBenifit" + 6, bigInteger6.ToString());
                    BigInteger bigInteger7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 7)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 7)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 7)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 7)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 7));
                    PlayerPrefs.SetString("territoriesBenifit" + 7, bigInteger7.ToString());
                    BigInteger bigInteger8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 8)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 8)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 8)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 8)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 8));
                    PlayerPrefs.SetString("territoriesBenifit" + 8, bigInteger8.ToString());
                    BigInteger bigInteger9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 9)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 9)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 9)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 9)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 9));
                    PlayerPrefs.SetString("territoriesBenifit" + 9, bigInteger9.ToString());
                    // From index 10 on the key is "territoriesBenifit10" and so on, so keys with
                    // one and two digits never collide.
                    BigInteger bigInteger10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 10)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 10)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 10)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 10)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 10));
                    PlayerPrefs.SetString("territoriesBenifit" + 10, bigInteger10.ToString());
                    BigInteger bigInteger11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 11));
                    PlayerPrefs.SetString("territoriesBenifit" + 11, bigInteger11.ToString());
                    BigInteger bigInteger12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 12));
                    PlayerPrefs.SetString("territoriesBenifit" + 12, bigInteger12.ToString());
                    BigInteger bigInteger13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 13));
                    PlayerPrefs.SetString("territoriesBenifit" + 13, bigInteger13.ToString());
                    BigInteger bigInteger14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 14)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 14)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 14)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 14)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 14));
                    PlayerPrefs.SetString("territoriesBenifit" + 14, bigInteger14.ToString());
                    BigInteger bigInteger15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 15)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 15)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 15)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 15)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 15));
                    PlayerPrefs.SetString("territoriesBenifit" + 15, bigInteger15.ToString());
                    BigInteger bigInteger16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 16)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 16)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 16)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 16)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 16));
                    PlayerPrefs.SetString("territoriesBenifit" + 16, bigInteger16.ToString());
                    BigInteger bigInteger17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 17)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 17)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 17)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 17)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 17));
                    PlayerPrefs.SetString("territoriesBenifit" + 17, bigInteger17.ToString());
                    BigInteger bigInteger18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 18)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 18)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 18)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 18)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 18));
                    PlayerPrefs.SetString("territoriesBenifit" + 18, bigInteger18.ToString());
                    BigInteger bigInteger19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 19)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 19)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 19)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 19)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 19));
                    PlayerPrefs.SetString("territoriesBenifit" + 19, bigInteger19.ToString());
                    BigInteger bigInteger20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 20)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 20)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 20)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 20)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 20));
                    PlayerPrefs.SetString("territoriesBenifit" + 20, bigInteger20.ToString());
                    BigInteger bigInteger21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 21)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 21)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 21)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 21)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 21));
                    PlayerPrefs.SetString("territoriesBenifit" + 21, bigInteger21.ToString());
                    BigInteger bigInteger22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 22)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 22)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 22)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 22)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 22));
                    PlayerPrefs.SetString("territoriesBenifit" + 22, bigInteger22.ToString());
                    BigInteger bigInteger23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 23)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 23)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 23)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 23)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 23));
                    PlayerPrefs.SetString("territoriesBenifit" + 23, bigInteger23.ToString());
                    BigInteger bigInteger24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 24)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 24)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 24)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 24)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 24));
                    PlayerPrefs.SetString("territoriesBenifit" + 24, bigInteger24.ToString());
                    BigInteger bigInteger25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 25)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 25)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 25)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 25)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 25));
                    PlayerPrefs.SetString("territoriesBenifit" + 25, bigInteger25.ToString());
                    BigInteger bigInteger26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 26)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 26)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 26)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 26)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 26));
                    PlayerPrefs.SetString("territoriesBenifit" + 26, bigInteger26.ToString());
                    BigInteger bigInteger27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 27)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 27)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 27)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 27)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 27));
                    PlayerPrefs.SetString("territoriesBenifit" + 27, bigInteger27.ToString());
                    // Index 28 is the last territory entry scaled here. Any territoriesBenifit key
                    // above 28 keeps its old value after the purchase.
                    BigInteger bigInteger28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 28)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 28)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 28)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 28)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 28));
                    PlayerPrefs.SetString("territoriesBenifit" + 28, bigInteger28.ToString());

                    // The doubled-benefit entries use a direct multiplication by 5 rather than a
                    // repeated sum, which gives the same result. Example: "12" becomes 60. Keys
                    // "doubleterritoriesBenifit0" through "doubleterritoriesBenifit28" are
                    // covered, matching the 29 territory indices above.
                    BigInteger doubleterritoriesBenifitcalc0 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 0)) * BigInteger.Parse("5");
                    // As with the territory entries, each result is saved immediately under the
                    // same key it was read from.
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 0, doubleterritoriesBenifitcalc0.ToString());
                    BigInteger doubleterritoriesBenifitcalc1 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 1)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 1, doubleterritoriesBenifitcalc1.ToString());
                    BigInteger doubleterritoriesBenifitcalc2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 2)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 2, doubleterritoriesBenifitcalc2.ToString());
                    BigInteger doubleterritoriesBenifitcalc3 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 3)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 3, doubleterritoriesBenifitcalc3.ToString());
                    BigInteger doubleterritoriesBenifitcalc4 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 4)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 4, doubleterritoriesBenifitcalc4.ToString());
                    BigInteger doubleterritoriesBenifitcalc5 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 5)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 5, doubleterritoriesBenifitcalc5.ToString());
                    BigInteger doubleterritoriesBenifitcalc6 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 6)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 6, doubleterritoriesBenifitcalc6.ToString());
                    BigInteger doubleterritoriesBenifitcalc7 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 7)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 7, doubleterritoriesBenifitcalc7.ToString());
                    BigInteger doubleterritoriesBenifitcalc8 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 8)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 8, doubleterritoriesBenifitcalc8.ToString());
                    BigInteger doubleterritoriesBenifitcalc9 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 9)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 9, doubleterritoriesBenifitcalc9.ToString());
                    BigInteger doubleterritoriesBenifitcalc10 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 10)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 10, doubleterritoriesBenifitcalc10.ToString());
                    BigInteger doubleterritoriesBenifitcalc11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 11)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 11, doubleterritoriesBenifitcalc11.ToString());
                    BigInteger doubleterritoriesBenifitcalc12 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 12)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 12, doubleterritoriesBenifitcalc12.ToString());
                    BigInteger doubleterritoriesBenifitcalc13 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 13)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 13, doubleterritoriesBenifitcalc13.ToString());
                    BigInteger doubleterritoriesBenifitcalc14 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 14)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 14, doubleterritoriesBenifitcalc14.ToString());
                    BigInteger doubleterritoriesBenifitcalc15 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 15)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 15, doubleterritoriesBenifitcalc15.ToString());
                    BigInteger doubleterritoriesBenifitcalc16 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 16)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 16, doubleterritoriesBenifitcalc16.ToString());
                    BigInteger doubleterritoriesBenifitcalc17 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 17)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 17, doubleterritoriesBenifitcalc17.ToString());
                    BigInteger doubleterritoriesBenifitcalc18 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 18)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 18, doubleterritoriesBenifitcalc18.ToString());
                    BigInteger doubleterritoriesBenifitcalc19 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 19)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 19, doubleterritoriesBenifitcalc19.ToString());
                    BigInteger doubleterritoriesBenifitcalc20 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 20)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 20, doubleterritoriesBenifitcalc20.ToString());
                    BigInteger doubleterritoriesBenifitcalc21 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 21)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 21, doubleterritoriesBenifitcalc21.ToString());
                    BigInteger doubleterritoriesBenifitcalc22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 22)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 22, doubleterritoriesBenifitcalc22.ToString());
                    BigInteger doubleterritoriesBenifitcalc23 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 23)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 23, doubleterritoriesBenifitcalc23.ToString());
                    BigInteger doubleterritoriesBenifitcalc24 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 24)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 24, doubleterritoriesBenifitcalc24.ToString());
                    BigInteger doubleterritoriesBenifitcalc25 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 25)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 25, doubleterritoriesBenifitcalc25.ToString());
                    BigInteger doubleterritoriesBenifitcalc26 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 26)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 26, doubleterritoriesBenifitcalc26.ToString());
                    BigInteger doubleterritoriesBenifitcalc27 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 27)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 27, doubleterritoriesBenifitcalc27.ToString());
                    // Index 28 is also the last doubled-benefit entry, so both key families are
                    // scaled over the same index range.
                    BigInteger doubleterritoriesBenifitcalc28 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit" + 28)) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit" + 28, doubleterritoriesBenifitcalc28.ToString());

                    // The source here is the territorytotal field, not the PlayerPrefs key of the
                    // same name. The saved result is five times whatever the field held at this
                    // moment. Example: a field value of "500" saves "2500".
                    BigInteger bigIntegerter = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);
                    PlayerPrefs.SetString("territorytotal", bigIntegerter.ToString());

                    // Reloads the field from the value just saved, so the in-memory total and the
                    // stored total agree before any label refresh reads them.
                    territorytotal = PlayerPrefs.GetString("territorytotal");

                    // Runs only after every score, benefit and total above has been written and
                    // the field reloaded, so whichever of these values it reads are already the
                    // multiplied ones.
                    commonlabelterritoryvalues();

                    // Opens the purchase confirmation popup. The success path further down closes
                    // only specialDealPopup and the wait popup, so this one stays visible.
                    specialDealPopUpIAP.SetActive(true);

                    // Hides every label in the popup first, so exactly one message shows even if
                    // another deal had left its label active.
                    for (int x = 0; x < specialDealPopUpLabel.Length; x++)
                    {
                        specialDealPopUpLabel[x].SetActive(false);
                    }

                    // Index 13 is the label for this deal. The array must hold at least 14
                    // entries, or this line throws and the flag below is never set.
                    specialDealPopUpLabel[13].SetActive(true);

                    // Marks the reward as granted. It is written only after every multiplication
                    // and UI update above, so later successful callbacks for this product skip the
                    // block entirely.
                    PlayerPrefs.SetInt("fivexwinterdeal50off", 1);

                }

                // Runs on every successful callback, whether or not the reward block ran, so a
                // repeated success still grants the no-ads state without multiplying anything
                // again.
                PlayerPrefs.SetInt("purchasednoads", 1);
                // Removes the AdMob banner right away instead of waiting for the next session to
                // read the purchasednoads flag.
                AdMob.destroyBanner();
                // The second banner view is torn down only when facebookNoBannerBool is false.
                // When that field is true, AdViewTest.instance is not touched at all.
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                // Closes the deal popup and the wait popup that was opened before the purchase
                // started.
                specialDealPopup.SetActive(false);
                storeWaitPopUp.SetActive(false);

                // Sent once per successful callback, including ones where the reward flag was
                // already 1.
                Analytics.CustomEvent("fivexwinterdeal50off.earth.success");

            }

            // A separate if instead of else, but because success is a bool, exactly one of the two
            // branches runs for each callback.
            if (!success)
            {
                // The error value comes from the IAP callback and is only logged. Nothing in
                // GameManager is changed on failure apart from the popup below.
                Debug.Log("purchase error: " + error);
                // Only the wait popup is closed on failure. specialDealPopup stays open, unlike on
                // the success path, and no PlayerPrefs key is written.
                storeWaitPopUp.SetActive(false);

                // Failure event paired with the click and success events sent above, so every
                // click that gets a callback ends in exactly one of the two outcome events.
                Analytics.CustomEvent("fivexwinterdeal50off.earth.unsuccess");
            }
        });
    }
}
