/*
 * Rescales the prices of 29 reputation purchases. Each price is stored in PlayerPrefs as a decimal
 * string, so it can grow past the range of the built-in integer types. For each purchase the code
 * reads an integer counter key and, by its value, either overwrites the price with the "-" marker,
 * multiplies it by 2 or by 2.5 (truncated), or parses it and writes it back with the same value.
 * Each block reads and writes only its own counter and price key, so the order of the blocks does
 * not change the results. Every call scales whatever is already stored, so repeated calls with the
 * same counter compound the price.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing; all input and output goes through PlayerPrefs. A
    /// counter that matches none of a block's tests leaves that price untouched, for example 4, a
    /// negative value, or 3 in the first block, which only tests 0, 1 and 2. If any Parse throws,
    /// the blocks before it have already written their keys and the blocks after it do not run.
    /// </summary>
    void checkforreputation()
    {
        // The first block's top value is 2 rather than 3, and it has no 2.5-fold tier: 2 writes
        // "-", 1 doubles and 0 rewrites. Writing "-" never reads the old price, so it succeeds
        // whatever the key holds. Counters 0 and 1 call Parse, which throws FormatException on
        // "-", so the key must still hold a number for them.
        if (PlayerPrefs.GetInt("StudentClick") == 2)
            PlayerPrefs.SetString("reputationPrice0", "-");

        else if (PlayerPrefs.GetInt("StudentClick") == 1)
        {
            // Doubling is exact because BigInteger has no upper bound. "150" becomes "300", and a
            // second call with the counter still at 1 makes it "600".
            BigInteger reputationPrice0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")) * 2;
            PlayerPrefs.SetString("reputationPrice0", reputationPrice0.ToString());
        }

        else if (PlayerPrefs.GetInt("StudentClick") == 0)
        {
            // Counter 0 keeps the numeric value but still round-trips it through BigInteger. If
            // the key does not already hold an integer string, the method stops here with an
            // exception and none of the later blocks run.
            BigInteger reputationPrice0 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
            PlayerPrefs.SetString("reputationPrice0", reputationPrice0.ToString());
        }

        /////////// 1 ///////////
        if (PlayerPrefs.GetInt("JunkieClick") == 3)
            PlayerPrefs.SetString("reputationPrice1", "-");

        else if (PlayerPrefs.GetInt("JunkieClick") == 2)
        {
            // Scales by 2.5 using integers only: multiply by 25 first, then divide by 10, so no
            // fraction is ever formed. Dividing first would lose far more: 15 / 10 = 1 and 1 × 25
            // = 25, whereas 15 × 25 = 375 and 375 / 10 = 37.
            var rp1num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")), BigInteger.Parse("25"));
            // BigInteger.Divide truncates toward zero, so an odd price loses the half: 15 × 2.5 =
            // 37.5 is stored as "37", and a price of 1 becomes 25 / 10 = 2.
            var rp1den = BigInteger.Divide(rp1num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice1", rp1den.ToString());
        }

        else if (PlayerPrefs.GetInt("JunkieClick") == 1)
        {
            // With counter 1 the price is multiplied by exactly 2, so "40" is written back as
            // "80".
            BigInteger reputationPrice1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")) * 2;
            PlayerPrefs.SetString("reputationPrice1", reputationPrice1.ToString());
        }

        else if (PlayerPrefs.GetInt("JunkieClick") == 0)
        {
            // Same value, rewritten. ToString() with no format gives plain digits with no group
            // separators, so the next call can parse the text again.
            BigInteger reputationPrice1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
            PlayerPrefs.SetString("reputationPrice1", reputationPrice1.ToString());
        }

        /////////// 2 ///////////
        if (PlayerPrefs.GetInt("LocalHippyClick") == 3)
            PlayerPrefs.SetString("reputationPrice2", "-");
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 2)
        {
            // A worked chain for this key: from "100", a call at counter 1 gives "200", a later
            // call at counter 2 gives 200 × 25 / 10 = "500", and a call at counter 3 replaces it
            // with "-".
            var rp2num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")), BigInteger.Parse("25"));
            var rp2den = BigInteger.Divide(rp2num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice2", rp2den.ToString());
        }

        else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)
        {
            BigInteger reputationPrice2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")) * 2;
            PlayerPrefs.SetString("reputationPrice2", reputationPrice2.ToString());
        }

        else if (PlayerPrefs.GetInt("LocalHippyClick") == 0)
        {
            BigInteger reputationPrice2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
            PlayerPrefs.SetString("reputationPrice2", reputationPrice2.ToString());
        }

        /////////// 3 ///////////
        if (PlayerPrefs.GetInt("InternClick") == 3)
            PlayerPrefs.SetString("reputationPrice3", "-");
        else if (PlayerPrefs.GetInt("InternClick") == 2)
        {
            // The constants 25 and 10 are produced by BigInteger.Parse on each call and equal the
            // integer literals. The ratio is written out separately in each of the 28 blocks that
            // have this tier.
            var rp3num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")), BigInteger.Parse("25"));
            var rp3den = BigInteger.Divide(rp3num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice3", rp3den.ToString());
        }

        else if (PlayerPrefs.GetInt("InternClick") == 1)
        {
            BigInteger reputationPrice3 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")) * 2;
            PlayerPrefs.SetString("reputationPrice3", reputationPrice3.ToString());
        }

        else if (PlayerPrefs.GetInt("InternClick") == 0)
        {
            BigInteger reputationPrice3 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
            PlayerPrefs.SetString("reputationPrice3", reputationPrice3.ToString());
        }

        /////////// 4 ///////////
        if (PlayerPrefs.GetInt("RunnerClick") == 3)
            PlayerPrefs.SetString("reputationPrice4", "-");
        else if (PlayerPrefs.GetInt("RunnerClick") == 2)
        {
            // A price of 0 stays 0 under every tier, so a zero price never grows however often the
            // method runs. A price of 1 becomes 2 here.
            var rp4num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")), BigInteger.Parse("25"));
            var rp4den = BigInteger.Divide(rp4num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice4", rp4den.ToString());
        }

        else if (PlayerPrefs.GetInt("RunnerClick") == 1)
        {
            BigInteger reputationPrice4 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")) * 2;
            PlayerPrefs.SetString("reputationPrice4", reputationPrice4.ToString());
        }

        else if (PlayerPrefs.GetInt("RunnerClick") == 0)
        {
            BigInteger reputationPrice4 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
            PlayerPrefs.SetString("reputationPrice4", reputationPrice4.ToString());
        }

        /////////// 5 ///////////
        if (PlayerPrefs.GetInt("ThrusterClick") == 3)
            PlayerPrefs.SetString("reputationPrice5", "-");

        else if (PlayerPrefs.GetInt("ThrusterClick") == 2)
        {
            // Parse accepts a leading minus sign, so negative prices scale as well. "-7" gives
            // -175 / 10 = -17 because the division truncates toward zero. Only the bare "-" marker
            // fails to parse.
            var rp5num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")), BigInteger.Parse("25"));
            var rp5den = BigInteger.Divide(rp5num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice5", rp5den.ToString());
        }

        else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
        {
            // At counter 1 "-8" becomes "-16"; doubling keeps the sign and only grows the
            // magnitude.
            BigInteger reputationPrice5 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")) * 2;
            PlayerPrefs.SetString("reputationPrice5", reputationPrice5.ToString());
        }

        else if (PlayerPrefs.GetInt("ThrusterClick") == 0)
        {
            BigInteger reputationPrice5 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
            PlayerPrefs.SetString("reputationPrice5", reputationPrice5.ToString());
        }

        /////////// 6 ///////////
        if (PlayerPrefs.GetInt("DeliveryBoyClick") == 3)
            PlayerPrefs.SetString("reputationPrice6", "-");
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
        {
            // Truncation happens on every call and compounds: 3 → 7 (7.5) → 17 (17.5) → 42 (42.5).
            // Exact 2.5-fold growth over the same three calls would give 46.875.
            var rp6num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")), BigInteger.Parse("25"));
            var rp6den = BigInteger.Divide(rp6num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice6", rp6den.ToString());
        }

        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
        {
            BigInteger reputationPrice6 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")) * 2;
            PlayerPrefs.SetString("reputationPrice6", reputationPrice6.ToString());
        }

        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
        {
            // No arithmetic here; the only visible effect on a well-formed key is a fresh write of
            // the same digits.
            BigInteger reputationPrice6 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
            PlayerPrefs.SetString("reputationPrice6", reputationPrice6.ToString());
        }

        /////////// 7 ///////////
        if (PlayerPrefs.GetInt("CandymanClick") == 3)
            PlayerPrefs.SetString("reputationPrice7", "-");
        else if (PlayerPrefs.GetInt("CandymanClick") == 2)
        {
            var rp7num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")), BigInteger.Parse("25"));
            var rp7den = BigInteger.Divide(rp7num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice7", rp7den.ToString());
        }

        else if (PlayerPrefs.GetInt("CandymanClick") == 1)
        {
            // Doubling works on numbers of any size. A price such as 10000000000000000000, already
            // above the range of long, is written back as 20000000000000000000 without
            // overflowing.
            BigInteger reputationPrice7 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")) * 2;
            PlayerPrefs.SetString("reputationPrice7", reputationPrice7.ToString());
        }

        else if (PlayerPrefs.GetInt("CandymanClick") == 0)
        {
            BigInteger reputationPrice7 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
            PlayerPrefs.SetString("reputationPrice7", reputationPrice7.ToString());
        }

        /////////// 8 ///////////
        if (PlayerPrefs.GetInt("PusherClick") == 3)
            PlayerPrefs.SetString("reputationPrice8", "-");
        else if (PlayerPrefs.GetInt("PusherClick") == 2)
        {
            var rp8num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")), BigInteger.Parse("25"));
            var rp8den = BigInteger.Divide(rp8num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice8", rp8den.ToString());
        }

        else if (PlayerPrefs.GetInt("PusherClick") == 1)
        {
            // Ten successive calls at counter 1 multiply a price by 2^10 = 1024, so "5" becomes
            // "5120".
            BigInteger reputationPrice8 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")) * 2;
            PlayerPrefs.SetString("reputationPrice8", reputationPrice8.ToString());
        }

        else if (PlayerPrefs.GetInt("PusherClick") == 0)
        {
            BigInteger reputationPrice8 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
            PlayerPrefs.SetString("reputationPrice8", reputationPrice8.ToString());
        }

        /////////// 9 ///////////
        if (PlayerPrefs.GetInt("BagmanClick") == 3)
            PlayerPrefs.SetString("reputationPrice9", "-");
        else if (PlayerPrefs.GetInt("BagmanClick") == 2)
        {
            // Only one branch per block runs on each call. A counter of 2 fails the first test and
            // takes this branch, so the doubling branch below is skipped.
            var rp9num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), BigInteger.Parse("25"));
            var rp9den = BigInteger.Divide(rp9num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice9", rp9den.ToString());
        }

        else if (PlayerPrefs.GetInt("BagmanClick") == 1)
        {
            // If the stored text has a decimal point, for example "12.5", Parse throws here too.
            // BigInteger holds only whole numbers, and the default styles allow neither a decimal
            // point nor an exponent.
            BigInteger reputationPrice9 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * 2;
            PlayerPrefs.SetString("reputationPrice9", reputationPrice9.ToString());
        }

        else if (PlayerPrefs.GetInt("BagmanClick") == 0)
        {
            BigInteger reputationPrice9 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
            PlayerPrefs.SetString("reputationPrice9", reputationPrice9.ToString());
        }

        /////////// 10 ///////////
        if (PlayerPrefs.GetInt("SchwagDealerClick") == 3)
            PlayerPrefs.SetString("reputationPrice10", "-");

        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
        {
            var rp10num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), BigInteger.Parse("25"));
            var rp10den = BigInteger.Divide(rp10num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice10", rp10den.ToString());
        }

        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
        {
            BigInteger reputationPrice10 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")) * 2;
            PlayerPrefs.SetString("reputationPrice10", reputationPrice10.ToString());
        }

        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
        {
            // Parse with its default styles accepts surrounding white space, leading zeros and a
            // leading sign. So "  0042 " or "+42" is written back as "42"; the numeric value never
            // changes.
            BigInteger reputationPrice10 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
            PlayerPrefs.SetString("reputationPrice10", reputationPrice10.ToString());
        }

        /////////// 11 ///////////
        if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 3)
            PlayerPrefs.SetString("reputationPrice11", "-");

        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
        {
            // Moving from counter 1 to counter 2 raises the factor from 2 to 2.5. A price of 40
            // becomes 80 at counter 1 but 40 × 25 / 10 = 100 at counter 2.
            var rp11num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")), BigInteger.Parse("25"));
            var rp11den = BigInteger.Divide(rp11num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice11", rp11den.ToString());
        }

        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
        {
            BigInteger reputationPrice11 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")) * 2;
            PlayerPrefs.SetString("reputationPrice11", reputationPrice11.ToString());
        }

        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
        {
            BigInteger reputationPrice11 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
            PlayerPrefs.SetString("reputationPrice11", reputationPrice11.ToString());
        }

        /////////// 12 ///////////
        if (PlayerPrefs.GetInt("EliteSalesmanClick") == 3)
            PlayerPrefs.SetString("reputationPrice12", "-");

        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
        {
            // For any price of 0 or more, the result here is at least twice the old price, because
            // floor(2.5 × p) ≥ 2 × p when p is a whole number. For example, 1 → 2 and 3 → 7.
            var rp12num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")), BigInteger.Parse("25"));
            var rp12den = BigInteger.Divide(rp12num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice12", rp12den.ToString());
        }

        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
        {
            BigInteger reputationPrice12 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")) * 2;
            PlayerPrefs.SetString("reputationPrice12", reputationPrice12.ToString());
        }

        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
        {
            BigInteger reputationPrice12 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
            PlayerPrefs.SetString("reputationPrice12", reputationPrice12.ToString());
        }

        /////////// 13 ///////////
        if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 3)
            PlayerPrefs.SetString("reputationPrice13", "-");

        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
        {
            // Even prices scale exactly: 2 × 25 = 50 and 50 / 10 = 5 with nothing dropped. An odd
            // positive price ends 0.5 below the exact value, so 13 gives 325 / 10 = 32.
            var rp13num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")), BigInteger.Parse("25"));
            var rp13den = BigInteger.Divide(rp13num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice13", rp13den.ToString());
        }

        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
        {
            BigInteger reputationPrice13 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")) * 2;
            PlayerPrefs.SetString("reputationPrice13", reputationPrice13.ToString());
        }

        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
        {
            BigInteger reputationPrice13 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
            PlayerPrefs.SetString("reputationPrice13", reputationPrice13.ToString());
        }


        /////////// 14 ///////////
        if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 3)
            PlayerPrefs.SetString("reputationPrice14", "-");

        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
        {
            // After the counter moves on, this key is never rounded back up. Whatever truncation
            // dropped in earlier calls stays lost, because each call starts from the stored
            // string.
            var rp14num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")), BigInteger.Parse("25"));
            var rp14den = BigInteger.Divide(rp14num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice14", rp14den.ToString());
        }

        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
        {
            BigInteger reputationPrice14 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) * 2;
            PlayerPrefs.SetString("reputationPrice14", reputationPrice14.ToString());
        }

        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
        {
            BigInteger reputationPrice14 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
            PlayerPrefs.SetString("reputationPrice14", reputationPrice14.ToString());
        }

        /////////// 15 ///////////
        if (PlayerPrefs.GetInt("EliteGrowerClick") == 3)
            PlayerPrefs.SetString("reputationPrice15", "-");

        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
        {
            // BigInteger.Multiply and BigInteger.Divide are the static forms of the * and /
            // operators and give the same results. The doubling and rewrite tiers use the operator
            // form.
            var rp15num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")), BigInteger.Parse("25"));
            var rp15den = BigInteger.Divide(rp15num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice15", rp15den.ToString());
        }

        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
        {
            BigInteger reputationPrice15 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")) * 2;
            PlayerPrefs.SetString("reputationPrice15", reputationPrice15.ToString());
        }

        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
        {
            BigInteger reputationPrice15 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
            PlayerPrefs.SetString("reputationPrice15", reputationPrice15.ToString());
        }

        /////////// 16 ///////////
        if (PlayerPrefs.GetInt("HustlerClick") == 3)
            PlayerPrefs.SetString("reputationPrice16", "-");

        else if (PlayerPrefs.GetInt("HustlerClick") == 2)
        {
            // A price of 4 becomes 10 here, 8 at counter 1, and stays "4" at counter 0.
            var rp16num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")), BigInteger.Parse("25"));
            var rp16den = BigInteger.Divide(rp16num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice16", rp16den.ToString());
        }

        else if (PlayerPrefs.GetInt("HustlerClick") == 1)
        {
            BigInteger reputationPrice16 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 2;
            PlayerPrefs.SetString("reputationPrice16", reputationPrice16.ToString());
        }

        else if (PlayerPrefs.GetInt("HustlerClick") == 0)
        {
            BigInteger reputationPrice16 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
            PlayerPrefs.SetString("reputationPrice16", reputationPrice16.ToString());
        }

        /////////// 17 ///////////
        if (PlayerPrefs.GetInt("EnterprenurClick") == 3)
            PlayerPrefs.SetString("reputationPrice17", "-");

        else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
        {
            var rp17num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")), BigInteger.Parse("25"));
            var rp17den = BigInteger.Divide(rp17num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice17", rp17den.ToString());
        }

        else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
        {
            BigInteger reputationPrice17 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * 2;
            PlayerPrefs.SetString("reputationPrice17", reputationPrice17.ToString());
        }

        else if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
        {
            // PlayerPrefs.GetInt returns 0 for a counter key that was never set. In that case this
            // block takes the plain rewrite path, and the price key must still hold an integer.
            BigInteger reputationPrice17 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
            PlayerPrefs.SetString("reputationPrice17", reputationPrice17.ToString());
        }

        /////////// 18 ///////////
        if (PlayerPrefs.GetInt("VeteranClick") == 3)
            PlayerPrefs.SetString("reputationPrice18", "-");

        else if (PlayerPrefs.GetInt("VeteranClick") == 2)
        {
            // Repeated calls at counter 2 stay exact while the price is even, and the first loss
            // comes at an odd value: 8 → 20 → 50 → 125 → 312 (312.5).
            var rp18num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")), BigInteger.Parse("25"));
            var rp18den = BigInteger.Divide(rp18num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice18", rp18den.ToString());
        }

        else if (PlayerPrefs.GetInt("VeteranClick") == 1)
        {
            BigInteger reputationPrice18 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")) * 2;
            PlayerPrefs.SetString("reputationPrice18", reputationPrice18.ToString());
        }

        else if (PlayerPrefs.GetInt("VeteranClick") == 0)
        {
            BigInteger reputationPrice18 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
            PlayerPrefs.SetString("reputationPrice18", reputationPrice18.ToString());
        }

        /////////// 19 ///////////
        if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 3)
            PlayerPrefs.SetString("reputationPrice19", "-");

        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
        {
            var rp19num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")), BigInteger.Parse("25"));
            var rp19den = BigInteger.Divide(rp19num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice19", rp19den.ToString());
        }

        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
        {
            // Doubling makes any whole price even, so a following call at counter 2 scales that
            // result exactly: 9 → 18 at counter 1, then 18 → 45 at counter 2.
            BigInteger reputationPrice19 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")) * 2;
            PlayerPrefs.SetString("reputationPrice19", reputationPrice19.ToString());
        }

        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
        {
            BigInteger reputationPrice19 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
            PlayerPrefs.SetString("reputationPrice19", reputationPrice19.ToString());
        }

        /////////// 20 ///////////
        if (PlayerPrefs.GetInt("HighRollerClick") == 3)
            PlayerPrefs.SetString("reputationPrice20", "-");

        else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
        {
            // The intermediate product holds ten times the scaled value plus the digit that the
            // division drops.
            var rp20num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")), BigInteger.Parse("25"));
            var rp20den = BigInteger.Divide(rp20num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice20", rp20den.ToString());
        }

        else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
        {
            BigInteger reputationPrice20 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * 2;
            PlayerPrefs.SetString("reputationPrice20", reputationPrice20.ToString());
        }

        else if (PlayerPrefs.GetInt("HighRollerClick") == 0)
        {
            // Even with the value unchanged, counter 0 still writes this key on every call.
            BigInteger reputationPrice20 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
            PlayerPrefs.SetString("reputationPrice20", reputationPrice20.ToString());
        }

        /////////// 21 ///////////
        if (PlayerPrefs.GetInt("ProfessionalClick") == 3)
            PlayerPrefs.SetString("reputationPrice21", "-");

        else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
        {
            // Tracing a three-digit price: 123 × 25 = 3075, and dividing by 10 drops the final 5,
            // which leaves 307.
            var rp21num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), BigInteger.Parse("25"));
            var rp21den = BigInteger.Divide(rp21num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice21", rp21den.ToString());
        }

        else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
        {
            BigInteger reputationPrice21 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * 2;
            PlayerPrefs.SetString("reputationPrice21", reputationPrice21.ToString());
        }

        else if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
        {
            BigInteger reputationPrice21 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
            PlayerPrefs.SetString("reputationPrice21", reputationPrice21.ToString());
        }

        /////////// 22 ///////////
        if (PlayerPrefs.GetInt("MainstreamSellerClick") == 3)
            PlayerPrefs.SetString("reputationPrice22", "-");

        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
        {
            var rp22num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")), BigInteger.Parse("25"));
            var rp22den = BigInteger.Divide(rp22num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice22", rp22den.ToString());
        }

        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
        {
            // Under repeated calls at counter 1, a price is multiplied by 2^n after n calls, so 12
            // becomes 96 after three.
            BigInteger reputationPrice22 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * 2;
            PlayerPrefs.SetString("reputationPrice22", reputationPrice22.ToString());
        }

        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
        {
            BigInteger reputationPrice22 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
            PlayerPrefs.SetString("reputationPrice22", reputationPrice22.ToString());
        }

        /////////// 23 ///////////
        if (PlayerPrefs.GetInt("DrugTraffickerClick") == 3)
            PlayerPrefs.SetString("reputationPrice23", "-");

        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 2)
        {
            // Prices in the thousands follow the same rule: 1999 × 25 = 49975, and 49975 / 10 =
            // 4997, losing the .5.
            var rp23num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")), BigInteger.Parse("25"));
            var rp23den = BigInteger.Divide(rp23num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice23", rp23den.ToString());
        }

        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 1)
        {
            BigInteger reputationPrice23 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) * 2;
            PlayerPrefs.SetString("reputationPrice23", reputationPrice23.ToString());
        }

        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 0)
        {
            BigInteger reputationPrice23 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
            PlayerPrefs.SetString("reputationPrice23", reputationPrice23.ToString());
        }

        /////////// 24 ///////////
        if (PlayerPrefs.GetInt("DopePeddlerClick") == 3)
            PlayerPrefs.SetString("reputationPrice24", "-");

        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
        {
            var rp24num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")), BigInteger.Parse("25"));
            var rp24den = BigInteger.Divide(rp24num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice24", rp24den.ToString());
        }

        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
        {
            BigInteger reputationPrice24 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * 2;
            PlayerPrefs.SetString("reputationPrice24", reputationPrice24.ToString());
        }

        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
        {
            // A key holding "1e3" or anything other than an optionally signed run of digits throws
            // FormatException here. The method then ends without reaching the final blocks.
            BigInteger reputationPrice24 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
            PlayerPrefs.SetString("reputationPrice24", reputationPrice24.ToString());
        }

        /////////// 25 ///////////
        if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 3)
            PlayerPrefs.SetString("reputationPrice25", "-");

        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
        {
            // From "2", four calls with the counter held at 2 give 5, 12 (12.5), 30 and 75.
            var rp25num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")), BigInteger.Parse("25"));
            var rp25den = BigInteger.Divide(rp25num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice25", rp25den.ToString());
        }

        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
        {
            BigInteger reputationPrice25 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) * 2;
            PlayerPrefs.SetString("reputationPrice25", reputationPrice25.ToString());
        }

        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0)
        {
            BigInteger reputationPrice25 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
            PlayerPrefs.SetString("reputationPrice25", reputationPrice25.ToString());
        }

        /////////// 26 ///////////
        if (PlayerPrefs.GetInt("KingpinClick") == 3)
            PlayerPrefs.SetString("reputationPrice26", "-");

        else if (PlayerPrefs.GetInt("KingpinClick") == 2)
        {
            // Multiples of 10 scale without any remainder: 10 → 25, 100 → 250, 1000 → 2500.
            var rp26num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")), BigInteger.Parse("25"));
            var rp26den = BigInteger.Divide(rp26num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice26", rp26den.ToString());
        }

        else if (PlayerPrefs.GetInt("KingpinClick") == 1)
        {
            BigInteger reputationPrice26 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")) * 2;
            PlayerPrefs.SetString("reputationPrice26", reputationPrice26.ToString());
        }

        else if (PlayerPrefs.GetInt("KingpinClick") == 0)
        {
            BigInteger reputationPrice26 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
            PlayerPrefs.SetString("reputationPrice26", reputationPrice26.ToString());
        }

        /////////// 27 ///////////
        if (PlayerPrefs.GetInt("DrugLordClick") == 3)
            PlayerPrefs.SetString("reputationPrice27", "-");

        else if (PlayerPrefs.GetInt("DrugLordClick") == 2)
        {
            // Each tier branch reads this price key once and writes it once.
            var rp27num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")), BigInteger.Parse("25"));
            var rp27den = BigInteger.Divide(rp27num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice27", rp27den.ToString());
        }

        else if (PlayerPrefs.GetInt("DrugLordClick") == 1)
        {
            BigInteger reputationPrice27 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")) * 2;
            PlayerPrefs.SetString("reputationPrice27", reputationPrice27.ToString());
        }

        else if (PlayerPrefs.GetInt("DrugLordClick") == 0)
        {
            BigInteger reputationPrice27 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
            PlayerPrefs.SetString("reputationPrice27", reputationPrice27.ToString());
        }

        /////////// 28 ///////////
        if (PlayerPrefs.GetInt("DrugBaronClick") == 3)
            PlayerPrefs.SetString("reputationPrice28", "-");

        else if (PlayerPrefs.GetInt("DrugBaronClick") == 2)
        {
            // Last 2.5-fold tier: 6 becomes 150 / 10 = 15, and 7 becomes 175 / 10 = 17.
            var rp28num = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")), BigInteger.Parse("25"));
            var rp28den = BigInteger.Divide(rp28num, BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice28", rp28den.ToString());
        }

        else if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
        {
            BigInteger reputationPrice28 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")) * 2;
            PlayerPrefs.SetString("reputationPrice28", reputationPrice28.ToString());
        }

        else if (PlayerPrefs.GetInt("DrugBaronClick") == 0)
        {
            // After this final block, each of the 29 price keys holds one of three things: a
            // rescaled or rewritten number, the "-" marker, or, for an unmatched counter, its
            // previous text.
            BigInteger reputationPrice28 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
            PlayerPrefs.SetString("reputationPrice28", reputationPrice28.ToString());
        }

    }
}
