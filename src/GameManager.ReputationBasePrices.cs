/*
 * Stores a ladder of 29 reputation prices in PlayerPrefs, under keys reputationPrice0 to
 * reputationPrice28, choosing one of five fixed tables by the integer saved under bongBarValue5.
 * All five tables have the same shape. Tier 0 holds the full prices, and each higher tier removes
 * another five percent of them, so tier 4 sits at 80 percent. Once a table is written,
 * checkforreputation is called, so the stored prices are current before that method runs. A call
 * with a tier from 0 to 4 rewrites all 29 keys, so repeating the call for the same tier stores the
 * same values again.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class GameManager : MonoBehaviour
{
    #region Reputation Perfs
    /// <summary>
    /// Returns nothing. Its whole result is the set of PlayerPrefs entries it leaves behind.
    /// Nothing in this method watches bongBarValue5, so call it again after that key changes to
    /// bring the stored prices in line with the new tier. A value outside 0 to 4 matches no block.
    /// In that case no key is written, the previously stored prices stay as they were, and
    /// checkforreputation is not called.
    /// </summary>
    public void reputationPlayerperfs()
    {
        // PlayerPrefs.GetInt returns 0 when the key is missing. A save that never stored
        // bongBarValue5 therefore gets this full-price table.
        if (PlayerPrefs.GetInt("bongBarValue5") == 0)
        {
            // The tier 0 base table. Index 0 costs 400, and prices grow with the index up to index
            // 28. The other four tables are this one scaled down by fixed percentages, so editing
            // a value here means editing the same index in every tier block to keep the tiers
            // consistent.
            PlayerPrefs.SetString("reputationPrice0", "400");
            PlayerPrefs.SetString("reputationPrice1", "6280");
            PlayerPrefs.SetString("reputationPrice2", "136000");
            PlayerPrefs.SetString("reputationPrice3", "2720000");
            PlayerPrefs.SetString("reputationPrice4", "54400000");
            PlayerPrefs.SetString("reputationPrice5", "1080000000");
            PlayerPrefs.SetString("reputationPrice6", "21600000000");
            PlayerPrefs.SetString("reputationPrice7", "432000000000");
            PlayerPrefs.SetString("reputationPrice8", "8640000000000");
            PlayerPrefs.SetString("reputationPrice9", "172800000000000");
            PlayerPrefs.SetString("reputationPrice10", "3450000000000000");
            PlayerPrefs.SetString("reputationPrice11", "69000000000000000");
            PlayerPrefs.SetString("reputationPrice12", "1380000000000000000");
            // From this index on, the values exceed the largest long, which is about 9.22e18.
            // PlayerPrefs only has int, float and string setters, so the full digits survive only
            // as strings. Code that reads these keys back needs a numeric type wider than long to
            // parse them exactly. Indices 0 to 12 would still fit in a long.
            PlayerPrefs.SetString("reputationPrice13", "27600000000000000000");
            PlayerPrefs.SetString("reputationPrice14", "552000000000000000000");
            PlayerPrefs.SetString("reputationPrice15", "11000000000000000000000");
            PlayerPrefs.SetString("reputationPrice16", "220000000000000000000000");
            PlayerPrefs.SetString("reputationPrice17", "4400000000000000000000000");
            PlayerPrefs.SetString("reputationPrice18", "88000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice19", "1760000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice20", "35200000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice21", "704000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice22", "36000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice23", "40000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice24", "80000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice25", "120000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice26", "160000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice27", "900000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice28", "18000000000000000000000000000000000");

            // Called only after every key of this table has been written, so it sees a complete
            // set of prices for the tier rather than a mix of old and new entries.
            checkforreputation();

        }
        // Tier 1 is 95 percent of the tier 0 prices, index for index.
        if (PlayerPrefs.GetInt("bongBarValue5") == 1)
        {
            // Worked example of the 95 percent factor: 400 × 0.95 = 380, 6280 × 0.95 = 5966, and
            // at index 10, 3450000000000000 × 0.95 = 3277500000000000.
            PlayerPrefs.SetString("reputationPrice0", "380");
            PlayerPrefs.SetString("reputationPrice1", "5966");
            PlayerPrefs.SetString("reputationPrice2", "129200");
            PlayerPrefs.SetString("reputationPrice3", "2584000");
            PlayerPrefs.SetString("reputationPrice4", "51680000");
            PlayerPrefs.SetString("reputationPrice5", "1026000000");
            PlayerPrefs.SetString("reputationPrice6", "20520000000");
            PlayerPrefs.SetString("reputationPrice7", "410400000000");
            PlayerPrefs.SetString("reputationPrice8", "8208000000000");
            PlayerPrefs.SetString("reputationPrice9", "164160000000000");
            PlayerPrefs.SetString("reputationPrice10", "3277500000000000");
            PlayerPrefs.SetString("reputationPrice11", "65550000000000000");
            PlayerPrefs.SetString("reputationPrice12", "1311000000000000000");
            PlayerPrefs.SetString("reputationPrice13", "26220000000000000000");
            PlayerPrefs.SetString("reputationPrice14", "524400000000000000000");
            PlayerPrefs.SetString("reputationPrice15", "10450000000000000000000");
            PlayerPrefs.SetString("reputationPrice16", "209000000000000000000000");
            PlayerPrefs.SetString("reputationPrice17", "4180000000000000000000000");
            PlayerPrefs.SetString("reputationPrice18", "83600000000000000000000000");
            PlayerPrefs.SetString("reputationPrice19", "1672000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice20", "33440000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice21", "668800000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice22", "34200000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice23", "38000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice24", "76000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice25", "114000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice26", "152000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice27", "855000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice28", "17100000000000000000000000000000000");

            // As in every block, the check comes after the whole tier 1 ladder has replaced the
            // previous values.
            checkforreputation();
        }
        // Tier 2 is 90 percent of the tier 0 prices.
        if (PlayerPrefs.GetInt("bongBarValue5") == 2)
        {
            // Worked example of the 90 percent factor: 400 × 0.9 = 360, 136000 × 0.9 = 122400, and
            // at index 28, 18000000000000000000000000000000000 × 0.9 =
            // 16200000000000000000000000000000000.
            PlayerPrefs.SetString("reputationPrice0", "360");
            PlayerPrefs.SetString("reputationPrice1", "5652");
            PlayerPrefs.SetString("reputationPrice2", "122400");
            PlayerPrefs.SetString("reputationPrice3", "2448000");
            PlayerPrefs.SetString("reputationPrice4", "48960000");
            PlayerPrefs.SetString("reputationPrice5", "972000000");
            PlayerPrefs.SetString("reputationPrice6", "19440000000");
            PlayerPrefs.SetString("reputationPrice7", "388800000000");
            PlayerPrefs.SetString("reputationPrice8", "7776000000000");
            PlayerPrefs.SetString("reputationPrice9", "155520000000000");
            PlayerPrefs.SetString("reputationPrice10", "3105000000000000");
            PlayerPrefs.SetString("reputationPrice11", "62100000000000000");
            PlayerPrefs.SetString("reputationPrice12", "1242000000000000000");
            PlayerPrefs.SetString("reputationPrice13", "24840000000000000000");
            PlayerPrefs.SetString("reputationPrice14", "496800000000000000000");
            PlayerPrefs.SetString("reputationPrice15", "9900000000000000000000");
            PlayerPrefs.SetString("reputationPrice16", "198000000000000000000000");
            PlayerPrefs.SetString("reputationPrice17", "3960000000000000000000000");
            PlayerPrefs.SetString("reputationPrice18", "79200000000000000000000000");
            PlayerPrefs.SetString("reputationPrice19", "1584000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice20", "31680000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice21", "633600000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice22", "32400000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice23", "36000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice24", "72000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice25", "108000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice26", "144000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice27", "810000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice28", "16200000000000000000000000000000000");
            // Runs once this block's 29 keys are stored. Because the tables differ only by scale,
            // each index keeps the same rank relative to its neighbours in every tier.
            checkforreputation();
        }
        // Tier 3 is 85 percent of the tier 0 prices.
        if (PlayerPrefs.GetInt("bongBarValue5") == 3)
        {
            // Worked example of the 85 percent factor: 400 × 0.85 = 340, 6280 × 0.85 = 5338, and
            // at index 15, 11000000000000000000000 × 0.85 = 9350000000000000000000.
            PlayerPrefs.SetString("reputationPrice0", "340");
            PlayerPrefs.SetString("reputationPrice1", "5338");
            PlayerPrefs.SetString("reputationPrice2", "115600");
            PlayerPrefs.SetString("reputationPrice3", "2312000");
            PlayerPrefs.SetString("reputationPrice4", "46240000");
            PlayerPrefs.SetString("reputationPrice5", "918000000");
            PlayerPrefs.SetString("reputationPrice6", "18360000000");
            PlayerPrefs.SetString("reputationPrice7", "367200000000");
            PlayerPrefs.SetString("reputationPrice8", "7344000000000");
            PlayerPrefs.SetString("reputationPrice9", "146880000000000");
            PlayerPrefs.SetString("reputationPrice10", "2932500000000000");
            PlayerPrefs.SetString("reputationPrice11", "58650000000000000");
            PlayerPrefs.SetString("reputationPrice12", "1173000000000000000");
            PlayerPrefs.SetString("reputationPrice13", "23460000000000000000");
            PlayerPrefs.SetString("reputationPrice14", "469200000000000000000");
            PlayerPrefs.SetString("reputationPrice15", "9350000000000000000000");
            PlayerPrefs.SetString("reputationPrice16", "187000000000000000000000");
            PlayerPrefs.SetString("reputationPrice17", "3740000000000000000000000");
            PlayerPrefs.SetString("reputationPrice18", "74800000000000000000000000");
            PlayerPrefs.SetString("reputationPrice19", "1496000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice20", "29920000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice21", "598400000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice22", "30600000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice23", "34000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice24", "68000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice25", "102000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice26", "136000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice27", "765000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice28", "15300000000000000000000000000000000");
            // The tier 3 ladder is complete before the check runs, as in the other blocks.
            checkforreputation();
        }
        // Tier 4 is 80 percent of the tier 0 prices. It is the cheapest table here, and no block
        // handles a higher tier.
        if (PlayerPrefs.GetInt("bongBarValue5") == 4)
        {
            // Worked example of the 80 percent factor: 400 × 0.8 = 320, 6280 × 0.8 = 5024, and at
            // index 27, 900000000000000000000000000000000 × 0.8 =
            // 720000000000000000000000000000000.
            PlayerPrefs.SetString("reputationPrice0", "320");
            PlayerPrefs.SetString("reputationPrice1", "5024");
            PlayerPrefs.SetString("reputationPrice2", "108800");
            PlayerPrefs.SetString("reputationPrice3", "2176000");
            PlayerPrefs.SetString("reputationPrice4", "43520000");
            PlayerPrefs.SetString("reputationPrice5", "864000000");
            PlayerPrefs.SetString("reputationPrice6", "17280000000");
            PlayerPrefs.SetString("reputationPrice7", "345600000000");
            PlayerPrefs.SetString("reputationPrice8", "6912000000000");
            PlayerPrefs.SetString("reputationPrice9", "138240000000000");
            PlayerPrefs.SetString("reputationPrice10", "2760000000000000");
            PlayerPrefs.SetString("reputationPrice11", "55200000000000000");
            PlayerPrefs.SetString("reputationPrice12", "1104000000000000000");
            PlayerPrefs.SetString("reputationPrice13", "22080000000000000000");
            PlayerPrefs.SetString("reputationPrice14", "441600000000000000000");
            PlayerPrefs.SetString("reputationPrice15", "8800000000000000000000");
            PlayerPrefs.SetString("reputationPrice16", "176000000000000000000000");
            PlayerPrefs.SetString("reputationPrice17", "3520000000000000000000000");
            PlayerPrefs.SetString("reputationPrice18", "70400000000000000000000000");
            PlayerPrefs.SetString("reputationPrice19", "1408000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice20", "28160000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice21", "563200000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice22", "28800000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice23", "32000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice24", "64000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice25", "96000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice26", "128000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice27", "720000000000000000000000000000000");
            PlayerPrefs.SetString("reputationPrice28", "14400000000000000000000000000000000");
            // The last branch. A bongBarValue5 of 5 or more, or a negative one, falls through
            // every test, so no price is rewritten and this call never runs.
            checkforreputation();
        }

    }
    #endregion
}
