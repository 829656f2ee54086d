/*
 * Runs once when this GameManager component starts and does all the start-up setup for the scene
 * in one long pass. On a first launch it seeds PlayerPrefs with every price, benefit, level,
 * trigger, layout and counter value the game later reads. Very large numbers are kept as decimal
 * strings so BigInteger can handle values beyond 64-bit range. On every launch it then schedules
 * repeating timers by method name, refreshes labels, starts the purchase, ad and analytics
 * services, and picks which special-deal panel to show from stored flags and device memory. Last,
 * it lays out or strips the draggable props, restores saved FBI progress and reopens pending
 * auto-click popups.
 */
using Prime31;
using UnityEngine;
using I2.Loc;
using System.Numerics;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.Advertisements;
using System.Text;
using UnityEngine.UI;
using UnityEngine.Analytics;
using Random = UnityEngine.Random;
using Vector3 = UnityEngine.Vector3;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Unity calls Start once for this component before its first frame. Nearly every step reads or
    /// writes PlayerPrefs, so the order of the blocks below matters: the first-run block must
    /// finish writing before the later readers run.
    /// </summary>
    void Start()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never written, so this event is sent
        // only on the first launch; the flag is set right after so later launches skip it.
        if (PlayerPrefs.GetInt("gamelaunch.earth") == 0)
        {

            Analytics.CustomEvent("gamelaunch.earth");
            PlayerPrefs.SetInt("gamelaunch.earth", 1);
        }

        // Same one-shot pattern as above for a second analytics event. Each event has its own flag
        // key, so clearing one flag resends only that event.
        if (PlayerPrefs.GetInt("L1.earth") == 0)
        {


            Analytics.CustomEvent("L1.earth");
            PlayerPrefs.SetInt("L1.earth", 1);


        }
        // The leaderboard icon stays hidden until the tutorial-finished flag is exactly 1. A
        // missing key reads as 0 and also hides it.
        if (PlayerPrefs.GetInt("didtutorialfinish") == 1)
        {
            leaderboardIcon.SetActive(true);
        }
        else {
            leaderboardIcon.SetActive(false);
        }

        // First-run seeding block. runonlyonce defaults to 0 and is set to 1 only as the block's
        // last step, so if the app stops part-way through, the whole block runs again on the next
        // launch and rewrites every key from the start.
        if (PlayerPrefs.GetInt("runonlyonce") == 0)
        {
            #region reserved territoriesPrice

            // Territory prices for indices 0 to 28 are stored as decimal strings keyed
            // "territoriesPrice" plus the index. Code that reads them must build the same key and
            // parse the string rather than call GetInt.
            PlayerPrefs.SetString("territoriesPrice0", "80");
            PlayerPrefs.SetString("territoriesPrice1", "400");
            PlayerPrefs.SetString("territoriesPrice2", "1600");
            PlayerPrefs.SetString("territoriesPrice3", "8000");
            PlayerPrefs.SetString("territoriesPrice4", "39000");
            PlayerPrefs.SetString("territoriesPrice5", "156000");
            PlayerPrefs.SetString("territoriesPrice6", "650000");
            PlayerPrefs.SetString("territoriesPrice7", "1620000");
            PlayerPrefs.SetString("territoriesPrice8", "3250000");
            PlayerPrefs.SetString("territoriesPrice9", "5200000");
            PlayerPrefs.SetString("territoriesPrice10", "48750000");
            PlayerPrefs.SetString("territoriesPrice11", "520000000");
            PlayerPrefs.SetString("territoriesPrice12", "7800000000");
            PlayerPrefs.SetString("territoriesPrice13", "650000000000");
            PlayerPrefs.SetString("territoriesPrice14", "22000000000000");
            PlayerPrefs.SetString("territoriesPrice15", "96500000000000");
            PlayerPrefs.SetString("territoriesPrice16", "1200000000000000");
            PlayerPrefs.SetString("territoriesPrice17", "26000000000000000");
            PlayerPrefs.SetString("territoriesPrice18", "190000000000000000");
            PlayerPrefs.SetString("territoriesPrice19", "590000000000000000");
            // Up to index 20 (3480000000000000000) the value still fits in a long. Index 21
            // (9990000000000000000) is larger than long.MaxValue (9223372036854775807), so only an
            // arbitrary-precision parse such as BigInteger can read entries from here on.
            PlayerPrefs.SetString("territoriesPrice20", "3480000000000000000");
            PlayerPrefs.SetString("territoriesPrice21", "9990000000000000000");
            PlayerPrefs.SetString("territoriesPrice22", "70000000000000000000");
            PlayerPrefs.SetString("territoriesPrice23", "1550000000000000000000");
            PlayerPrefs.SetString("territoriesPrice24", "4200000000000000000000");
            PlayerPrefs.SetString("territoriesPrice25", "12000000000000000000000");
            PlayerPrefs.SetString("territoriesPrice26", "144000000000000000000000");
            PlayerPrefs.SetString("territoriesPrice27", "220000000000000000000000");
            // Index 28 is the last entry. The loops below that reset levels also cover exactly
            // indices 0 to 28 (a < 29), so the table and the level keys line up one to one.
            PlayerPrefs.SetString("territoriesPrice28", "330000000000000000000000");
            #endregion

            #region reserved territoriesBenifit

            // Per-territory benefit values for the same 29 indices. The largest,
            // 9160000000000000000 at index 28, is still below long.MaxValue, but they are kept as
            // strings like the prices.
            PlayerPrefs.SetString("territoriesBenifit0", "1");
            PlayerPrefs.SetString("territoriesBenifit1", "2");
            PlayerPrefs.SetString("territoriesBenifit2", "3");
            PlayerPrefs.SetString("territoriesBenifit3", "16");
            PlayerPrefs.SetString("territoriesBenifit4", "50");
            PlayerPrefs.SetString("territoriesBenifit5", "200");
            PlayerPrefs.SetString("territoriesBenifit6", "833");
            PlayerPrefs.SetString("territoriesBenifit7", "3050");
            PlayerPrefs.SetString("territoriesBenifit8", "10550");
            PlayerPrefs.SetString("territoriesBenifit9", "27770");
            PlayerPrefs.SetString("territoriesBenifit10", "72220");
            PlayerPrefs.SetString("territoriesBenifit11", "2250000");
            PlayerPrefs.SetString("territoriesBenifit12", "9720000");
            PlayerPrefs.SetString("territoriesBenifit13", "277770000");
            // Values rise steeply here, from 277770000 at index 13 to 13330000000 at index 14,
            // about 48 times, so any display code must handle widths from one digit up to
            // nineteen.
            PlayerPrefs.SetString("territoriesBenifit14", "13330000000");
            PlayerPrefs.SetString("territoriesBenifit15", "55550000000");
            PlayerPrefs.SetString("territoriesBenifit16", "122220000000");
            PlayerPrefs.SetString("territoriesBenifit17", "13050000000000");
            PlayerPrefs.SetString("territoriesBenifit18", "94400000000000");
            PlayerPrefs.SetString("territoriesBenifit19", "237000000000000");
            PlayerPrefs.SetString("territoriesBenifit20", "12800000000000000");
            PlayerPrefs.SetString("territoriesBenifit21", "21600000000000000");
            PlayerPrefs.SetString("territoriesBenifit22", "29200000000000000");
            PlayerPrefs.SetString("territoriesBenifit23", "70700000000000000");
            PlayerPrefs.SetString("territoriesBenifit24", "184000000000000000");
            PlayerPrefs.SetString("territoriesBenifit25", "861000000000000000");
            PlayerPrefs.SetString("territoriesBenifit26", "1100000000000000000");
            PlayerPrefs.SetString("territoriesBenifit27", "3100000000000000000");
            PlayerPrefs.SetString("territoriesBenifit28", "9160000000000000000");
            #endregion

            #region reserved doubleterritoriesBenifit
            // A second benefit table under its own key prefix, holding the same 29 starting values
            // as territoriesBenifit. Code that changes one table leaves the other untouched,
            // because the two key families are separate.
            PlayerPrefs.SetString("doubleterritoriesBenifit0", "1");
            PlayerPrefs.SetString("doubleterritoriesBenifit1", "2");
            PlayerPrefs.SetString("doubleterritoriesBenifit2", "3");
            PlayerPrefs.SetString("doubleterritoriesBenifit3", "16");
            PlayerPrefs.SetString("doubleterritoriesBenifit4", "50");
            PlayerPrefs.SetString("doubleterritoriesBenifit5", "200");
            PlayerPrefs.SetString("doubleterritoriesBenifit6", "833");
            PlayerPrefs.SetString("doubleterritoriesBenifit7", "3050");
            PlayerPrefs.SetString("doubleterritoriesBenifit8", "10550");
            PlayerPrefs.SetString("doubleterritoriesBenifit9", "27770");
            PlayerPrefs.SetString("doubleterritoriesBenifit10", "72220");
            PlayerPrefs.SetString("doubleterritoriesBenifit11", "2250000");
            PlayerPrefs.SetString("doubleterritoriesBenifit12", "9720000");
            PlayerPrefs.SetString("doubleterritoriesBenifit13", "277770000");
            PlayerPrefs.SetString("doubleterritoriesBenifit14", "13330000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit15", "55550000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit16", "122220000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit17", "13050000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit18", "94400000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit19", "237000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit20", "12800000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit21", "21600000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit22", "29200000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit23", "70700000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit24", "184000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit25", "861000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit26", "1100000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit27", "3100000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit28", "9160000000000000000");
            #endregion

            #region reserved reputationPrice
            // Reputation prices for indices 0 to 28, stored as strings. They grow faster than the
            // territory tables and reach 35 digits at index 28.
            PlayerPrefs.SetString("reputationPrice0", "400");
            PlayerPrefs.SetString("reputationPrice1", "6280");
            // From index 2 to index 21 each price is close to 20 times the one before. For example
            // 2720000 × 20 = 54400000 at index 4, and 1080000000 × 20 = 21600000000 at index 6.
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
            // Index 12 (1380000000000000000) still fits in a long. Index 13 (27600000000000000000)
            // already goes past long.MaxValue, so reputation prices from here on need BigInteger
            // parsing.
            PlayerPrefs.SetString("reputationPrice12", "1380000000000000000");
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
            #endregion

            #region reserved reputationBenifit
            // Unlike the other tables, reputation benefits are stored as display strings with a
            // unit suffix rather than plain digits. BigInteger.Parse would throw on values such as
            // "1K", so readers must treat these as text.
            PlayerPrefs.SetString("reputationBenifit0", "2");
            PlayerPrefs.SetString("reputationBenifit1", "10");
            PlayerPrefs.SetString("reputationBenifit2", "100");
            // From index 1 on, each entry is ten times the previous one, written with a suffix.
            // For example index 3 is "1K", index 4 "10K" and index 5 "100K", before the suffix
            // moves on to "M".
            PlayerPrefs.SetString("reputationBenifit3", "1K");
            PlayerPrefs.SetString("reputationBenifit4", "10K");
            PlayerPrefs.SetString("reputationBenifit5", "100K");
            PlayerPrefs.SetString("reputationBenifit6", "1M");
            PlayerPrefs.SetString("reputationBenifit7", "10M");
            PlayerPrefs.SetString("reputationBenifit8", "100M");
            PlayerPrefs.SetString("reputationBenifit9", "1B");
            PlayerPrefs.SetString("reputationBenifit10", "10B");
            PlayerPrefs.SetString("reputationBenifit11", "100B");
            PlayerPrefs.SetString("reputationBenifit12", "1T");
            PlayerPrefs.SetString("reputationBenifit13", "10T");
            PlayerPrefs.SetString("reputationBenifit14", "100T");
            // After "100T" at index 14 the suffix changes to two letters: "1AA" at index 15, then
            // "1AB" at index 18, rising by one letter every three entries up to "10AE" at index
            // 28.
            PlayerPrefs.SetString("reputationBenifit15", "1AA");
            PlayerPrefs.SetString("reputationBenifit16", "10AA");
            PlayerPrefs.SetString("reputationBenifit17", "100AA");
            PlayerPrefs.SetString("reputationBenifit18", "1AB");
            PlayerPrefs.SetString("reputationBenifit19", "10AB");
            PlayerPrefs.SetString("reputationBenifit20", "100AB");
            PlayerPrefs.SetString("reputationBenifit21", "1AC");
            PlayerPrefs.SetString("reputationBenifit22", "10AC");
            PlayerPrefs.SetString("reputationBenifit23", "100AC");
            PlayerPrefs.SetString("reputationBenifit24", "1AD");
            PlayerPrefs.SetString("reputationBenifit25", "10AD");
            PlayerPrefs.SetString("reputationBenifit26", "100AD");
            PlayerPrefs.SetString("reputationBenifit27", "1AE");
            PlayerPrefs.SetString("reputationBenifit28", "10AE");
            #endregion

            #region reserved operationsPrice

            // Operation prices for indices 0 to 28, stored as decimal strings like the territory
            // prices.
            PlayerPrefs.SetString("operationsPrice0", "400");
            PlayerPrefs.SetString("operationsPrice1", "780");
            PlayerPrefs.SetString("operationsPrice2", "1200");
            PlayerPrefs.SetString("operationsPrice3", "6500");
            PlayerPrefs.SetString("operationsPrice4", "13200");
            PlayerPrefs.SetString("operationsPrice5", "50000");
            PlayerPrefs.SetString("operationsPrice6", "400000");
            PlayerPrefs.SetString("operationsPrice7", "4000000");
            PlayerPrefs.SetString("operationsPrice8", "15000000");
            PlayerPrefs.SetString("operationsPrice9", "80000000");
            PlayerPrefs.SetString("operationsPrice10", "3600000000");
            PlayerPrefs.SetString("operationsPrice11", "20000000000");
            PlayerPrefs.SetString("operationsPrice12", "130000000000");
            PlayerPrefs.SetString("operationsPrice13", "4000000000000");
            PlayerPrefs.SetString("operationsPrice14", "80000000000000");
            PlayerPrefs.SetString("operationsPrice15", "120000000000000");
            PlayerPrefs.SetString("operationsPrice16", "4000000000000000");
            PlayerPrefs.SetString("operationsPrice17", "9000000000000000");
            PlayerPrefs.SetString("operationsPrice18", "36400000000000000");
            PlayerPrefs.SetString("operationsPrice19", "226000000000000000");
            // Index 20 (4770000000000000000) fits in a long. Index 21 (555000000000000000000) does
            // not, so the later operation prices must be parsed with BigInteger.
            PlayerPrefs.SetString("operationsPrice20", "4770000000000000000");
            PlayerPrefs.SetString("operationsPrice21", "555000000000000000000");
            PlayerPrefs.SetString("operationsPrice22", "600000000000000000000");
            PlayerPrefs.SetString("operationsPrice23", "888000000000000000000");
            PlayerPrefs.SetString("operationsPrice24", "7000000000000000000000");
            PlayerPrefs.SetString("operationsPrice25", "8880000000000000000000");
            PlayerPrefs.SetString("operationsPrice26", "90000000000000000000000");
            PlayerPrefs.SetString("operationsPrice27", "266000000000000000000000");
            PlayerPrefs.SetString("operationsPrice28", "400000000000000000000000");
            #endregion

            #region reserved operationsBenifit

            // Operation benefits for indices 0 to 28, again as decimal strings. The values do not
            // rise at every step, so code must not assume a higher index always has a larger
            // benefit.
            PlayerPrefs.SetString("operationsBenifit0", "600");
            PlayerPrefs.SetString("operationsBenifit1", "4500");
            PlayerPrefs.SetString("operationsBenifit2", "21000");
            PlayerPrefs.SetString("operationsBenifit3", "18000");
            PlayerPrefs.SetString("operationsBenifit4", "84000");
            PlayerPrefs.SetString("operationsBenifit5", "480000");
            PlayerPrefs.SetString("operationsBenifit6", "1800000");
            PlayerPrefs.SetString("operationsBenifit7", "3600000");
            PlayerPrefs.SetString("operationsBenifit8", "10800000");
            PlayerPrefs.SetString("operationsBenifit9", "168000000");
            PlayerPrefs.SetString("operationsBenifit10", "4800000000");
            PlayerPrefs.SetString("operationsBenifit11", "120000000000");
            PlayerPrefs.SetString("operationsBenifit12", "60000000000");
            PlayerPrefs.SetString("operationsBenifit13", "7200000000000");
            PlayerPrefs.SetString("operationsBenifit14", "36000000000000");
            PlayerPrefs.SetString("operationsBenifit15", "36000000000000");
            PlayerPrefs.SetString("operationsBenifit16", "2010000000000000");
            PlayerPrefs.SetString("operationsBenifit17", "21900000000000000");
            PlayerPrefs.SetString("operationsBenifit18", "36000000000000000");
            PlayerPrefs.SetString("operationsBenifit19", "201000000000000000");
            PlayerPrefs.SetString("operationsBenifit20", "2640000000000000000");
            PlayerPrefs.SetString("operationsBenifit21", "660000000000000000000");
            PlayerPrefs.SetString("operationsBenifit22", "9000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit23", "26400000000000000000000");
            PlayerPrefs.SetString("operationsBenifit24", "23310000000000000000000");
            PlayerPrefs.SetString("operationsBenifit25", "42000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit26", "600000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit27", "1200000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit28", "1800000000000000000000000");
            #endregion


            // Resets the per-index level and total counters for all 29 indices to "0". This runs
            // after the price tables and before the single overrides below, so those overrides are
            // not lost.
            for (int a = 0; a < 29; a++)
            {
                #region reserved level the first time only for all territories and operations

                // Levels are stored as strings even though they start small. Readers must use
                // GetString and parse; GetInt on these keys would return the default 0.
                PlayerPrefs.SetString("operationsLevel" + a, "0");
                PlayerPrefs.SetString("reputationLevel" + a, "0");
                PlayerPrefs.SetString("territoriesLevel" + a, "0");
                PlayerPrefs.SetString("territoriesTotal" + a, "0");
                #endregion
            }

            // Unlocks only the first reputation entry at the start. Other reputationlock keys stay
            // missing and therefore read as 0.
            PlayerPrefs.SetInt("reputationlock0", 1);
            // Running totals start as strings, "0" for territories and "1" for reputation. Start
            // reads them back into the territorytotal and tatalreput fields further down.
            PlayerPrefs.SetString("territorytotal", "0");
            PlayerPrefs.SetString("tatalreput", "1");
            // The starting balance is "15000", which has 5 characters. The length checks further
            // down therefore take the at-most-6-characters path on a first launch.
            PlayerPrefs.SetString("gamescore", "15000");
            // Marks level 1 as reached. The tempCustBtn checks below read other currentlevel keys,
            // so on a first launch only keys already in storage can trigger them.
            PlayerPrefs.SetInt("currentlevel1", 1);

            // The numeric game level starts at 1 and is shown later in gameLevelLabel.
            PlayerPrefs.SetInt("gamelevel", 1);
            PlayerPrefs.SetString("levelindicate", "0");
            PlayerPrefs.SetInt("maincurrentlevel1", 1);
            PlayerPrefs.SetInt("mainonlyonelevel1", 1);
            // Must come after the reset loop above. That loop writes "0" to reputationLevel0, and
            // this line raises it to "1"; swapping the order would leave the first reputation
            // entry at level 0.
            PlayerPrefs.SetString("reputationLevel0", "1");
            PlayerPrefs.SetString("FBIscore", "0");
            // The event score starts at the same "15000" as gamescore, and the FBI score starts at
            // "0".
            PlayerPrefs.SetString("eventscore", "15000");

            // One-shot analytics event kept inside the first-run block. Its own flag still guards
            // it, so it is sent at most once even if the block runs again after an interrupted
            // first launch.
            if (PlayerPrefs.GetInt("R1.earth.lvl_1") == 0)
            {


                Analytics.CustomEvent("R1.earth.lvl_1");
                PlayerPrefs.SetInt("R1.earth.lvl_1", 1);


            }

            #region fbi triggers
            // Draws five random FBI trigger bases. Unity's integer Random.Range excludes the upper
            // bound, so fbiride1 falls in 280–319 and fbiride3 in 990–999.
            fbiride1 = Random.Range(280, 320);
            fbiride2 = Random.Range(120, 130);
            fbiride3 = Random.Range(990, 1000);
            fbiride4 = Random.Range(7500, 8000);
            fbiride5 = Random.Range(900, 1000);

            // The unscaled draws are written first and then read straight back for scaling. Each
            // key is overwritten below, so only the scaled value stays stored.
            PlayerPrefs.SetString("fbiride1", fbiride1.ToString());
            PlayerPrefs.SetString("fbiride2", fbiride2.ToString());
            PlayerPrefs.SetString("fbiride3", fbiride3.ToString());
            PlayerPrefs.SetString("fbiride4", fbiride4.ToString());
            PlayerPrefs.SetString("fbiride5", fbiride5.ToString());


            // Scales each base by a power of ten using BigInteger, because the products go past
            // 64-bit range. Example: fbiride1 = 300 gives 300 × 10^15 = 300000000000000000, which
            // is stored as a string.
            tempfbiride1 = BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) * BigInteger.Parse("1000000000000000");
            PlayerPrefs.SetString("fbiride1", tempfbiride1.ToString());
            tempfbiride2 = BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) * BigInteger.Parse("1000000000000000000");
            PlayerPrefs.SetString("fbiride2", tempfbiride2.ToString());
            tempfbiride3 = BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) * BigInteger.Parse("1000000000000000000000");
            PlayerPrefs.SetString("fbiride3", tempfbiride3.ToString());
            tempfbiride4 = BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) * BigInteger.Parse("1000000000000000000000000");
            PlayerPrefs.SetString("fbiride4", tempfbiride4.ToString());
            // fbiride5 is multiplied by 10^30, so a draw of 950 stores 950 followed by 30 zeros.
            // This 33-digit value can only be compared against other BigInteger amounts.
            tempfbiride5 = BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
            PlayerPrefs.SetString("fbiride5", tempfbiride5.ToString());
			#endregion fbi triggers


			#region event triggers
			// Draws twelve event trigger bases. The upper bounds are exclusive, so eventride3 is
			// 1–4 and eventride5 is 1–9.
			eventride1 = Random.Range(100, 200);
			eventride2 = Random.Range(500, 700);
			eventride3 = Random.Range(1, 5);
			eventride4 = Random.Range(10, 50);
			eventride5 = Random.Range(1, 10);
			eventride6 = Random.Range(800, 1000);
			eventride7 = Random.Range(50, 70);
			eventride8 = Random.Range(800, 900);
			eventride9 = Random.Range(300, 500);
			eventride10 = Random.Range(200, 500);
			eventride11 = Random.Range(900, 1000);
			eventride12 = Random.Range(200, 300);


			// As with the FBI triggers, the raw draws are stored and then replaced below by scaled
			// values under the same keys.
			PlayerPrefs.SetString("eventride1", eventride1.ToString());
			PlayerPrefs.SetString("eventride2", eventride2.ToString());
			PlayerPrefs.SetString("eventride3", eventride3.ToString());
			PlayerPrefs.SetString("eventride4", eventride4.ToString());
			PlayerPrefs.SetString("eventride5", eventride5.ToString());
			PlayerPrefs.SetString("eventride6", eventride6.ToString());
			PlayerPrefs.SetString("eventride7", eventride7.ToString());
			PlayerPrefs.SetString("eventride8", eventride8.ToString());
			PlayerPrefs.SetString("eventride9", eventride9.ToString());
			PlayerPrefs.SetString("eventride10", eventride10.ToString());
			PlayerPrefs.SetString("eventride11", eventride11.ToString());
			PlayerPrefs.SetString("eventride12", eventride12.ToString());

			// Both event triggers 1 and 2 are scaled by 1000. For example an eventride1 draw of
			// 150 is stored as "150000".
			tempeventride1 = BigInteger.Parse (PlayerPrefs.GetString ("eventride1")) * BigInteger.Parse ("1000");
			PlayerPrefs.SetString ("eventride1", tempeventride1.ToString ());
			tempeventride2 = BigInteger.Parse (PlayerPrefs.GetString ("eventride2")) * BigInteger.Parse ("1000");
			PlayerPrefs.SetString ("eventride2", tempeventride2.ToString ());
			// eventride3 is multiplied by 10^6, so its stored value is one of 1000000, 2000000,
			// 3000000 or 4000000.
			tempeventride3 = BigInteger.Parse (PlayerPrefs.GetString ("eventride3")) * BigInteger.Parse ("1000000");
			PlayerPrefs.SetString ("eventride3", tempeventride3.ToString ());
			tempeventride4 = BigInteger.Parse (PlayerPrefs.GetString ("eventride4")) * BigInteger.Parse ("1000000");
			PlayerPrefs.SetString ("eventride4", tempeventride4.ToString ());
			// eventride5 and eventride6 use 10^15. A draw of 5 for eventride5 stores
			// 5000000000000000.
			tempeventride5 = BigInteger.Parse (PlayerPrefs.GetString ("eventride5")) * BigInteger.Parse ("1000000000000000");
			PlayerPrefs.SetString ("eventride5", tempeventride5.ToString ());
			tempeventride6 = BigInteger.Parse (PlayerPrefs.GetString ("eventride6")) * BigInteger.Parse ("1000000000000000");
			PlayerPrefs.SetString ("eventride6", tempeventride6.ToString ());
			tempeventride7 = BigInteger.Parse (PlayerPrefs.GetString ("eventride7")) * BigInteger.Parse ("1000000000000000000");
			PlayerPrefs.SetString ("eventride7", tempeventride7.ToString ());
			tempeventride8 = BigInteger.Parse (PlayerPrefs.GetString ("eventride8")) * BigInteger.Parse ("1000000000000000000");
			PlayerPrefs.SetString ("eventride8", tempeventride8.ToString ());
			tempeventride9 = BigInteger.Parse (PlayerPrefs.GetString ("eventride9")) * BigInteger.Parse ("1000000000000000000000");
			PlayerPrefs.SetString ("eventride9", tempeventride9.ToString ());
			tempeventride10 = BigInteger.Parse (PlayerPrefs.GetString ("eventride10")) * BigInteger.Parse ("1000000000000000000000000");
			PlayerPrefs.SetString ("eventride10", tempeventride10.ToString ());
			tempeventride11 = BigInteger.Parse (PlayerPrefs.GetString ("eventride11")) * BigInteger.Parse ("1000000000000000000000000");
			PlayerPrefs.SetString ("eventride11", tempeventride11.ToString ());
			// eventride12 uses the largest factor, 10^27, so a draw of 250 stores 250 followed by
			// 27 zeros. The temp fields keep the scaled BigInteger values after Start.
			tempeventride12 = BigInteger.Parse (PlayerPrefs.GetString ("eventride12")) * BigInteger.Parse ("1000000000000000000000000000");
			PlayerPrefs.SetString ("eventride12", tempeventride12.ToString ());
			#endregion event triggers

            // Resets the bong counters. The loop covers seven slots, indices 0 to 6, each with a
            // price of 5 and with percentage and bar values of 0.
            PlayerPrefs.SetInt("totalbongs", 0);
            for (int b = 0; b < 7; b++)
            {
                // Bong keys use GetInt/SetInt integers, unlike the string-based economy tables.
                // Readers must use the matching Int accessors.
                PlayerPrefs.SetInt("bongPriceValue" + b, 5);
                PlayerPrefs.SetInt("bongPercentageValue" + b, 0);
                PlayerPrefs.SetInt("bongBarValue" + b, 0);
            }

            #region territoriesPriceBong
            // Seeds territoriesPriceBong with the same 29 values as territoriesPrice. It is a
            // separate key family, so changes made to one later do not reach the other.
            PlayerPrefs.SetString("territoriesPriceBong0", "80");
            PlayerPrefs.SetString("territoriesPriceBong1", "400");
            PlayerPrefs.SetString("territoriesPriceBong2", "1600");
            PlayerPrefs.SetString("territoriesPriceBong3", "8000");
            PlayerPrefs.SetString("territoriesPriceBong4", "39000");
            PlayerPrefs.SetString("territoriesPriceBong5", "156000");
            PlayerPrefs.SetString("territoriesPriceBong6", "650000");
            PlayerPrefs.SetString("territoriesPriceBong7", "1620000");
            PlayerPrefs.SetString("territoriesPriceBong8", "3250000");
            PlayerPrefs.SetString("territoriesPriceBong9", "5200000");
            PlayerPrefs.SetString("territoriesPriceBong10", "48750000");
            PlayerPrefs.SetString("territoriesPriceBong11", "520000000");
            PlayerPrefs.SetString("territoriesPriceBong12", "7800000000");
            PlayerPrefs.SetString("territoriesPriceBong13", "650000000000");
            PlayerPrefs.SetString("territoriesPriceBong14", "22000000000000");
            PlayerPrefs.SetString("territoriesPriceBong15", "96500000000000");
            PlayerPrefs.SetString("territoriesPriceBong16", "1200000000000000");
            PlayerPrefs.SetString("territoriesPriceBong17", "26000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong18", "190000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong19", "590000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong20", "3480000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong21", "9990000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong22", "70000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong23", "1550000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong24", "4200000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong25", "12000000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong26", "144000000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong27", "220000000000000000000000");
            PlayerPrefs.SetString("territoriesPriceBong28", "330000000000000000000000");
            #endregion

            #region operationsPriceBong
            // Likewise seeds operationsPriceBong with the same 29 starting values as
            // operationsPrice, under its own keys.
            PlayerPrefs.SetString("operationsPriceBong0", "400");
            PlayerPrefs.SetString("operationsPriceBong1", "780");
            PlayerPrefs.SetString("operationsPriceBong2", "1200");
            PlayerPrefs.SetString("operationsPriceBong3", "6500");
            PlayerPrefs.SetString("operationsPriceBong4", "13200");
            PlayerPrefs.SetString("operationsPriceBong5", "50000");
            PlayerPrefs.SetString("operationsPriceBong6", "400000");
            PlayerPrefs.SetString("operationsPriceBong7", "4000000");
            PlayerPrefs.SetString("operationsPriceBong8", "15000000");
            PlayerPrefs.SetString("operationsPriceBong9", "80000000");
            PlayerPrefs.SetString("operationsPriceBong10", "3600000000");
            PlayerPrefs.SetString("operationsPriceBong11", "20000000000");
            PlayerPrefs.SetString("operationsPriceBong12", "130000000000");
            PlayerPrefs.SetString("operationsPriceBong13", "4000000000000");
            PlayerPrefs.SetString("operationsPriceBong14", "80000000000000");
            PlayerPrefs.SetString("operationsPriceBong15", "120000000000000");
            PlayerPrefs.SetString("operationsPriceBong16", "4000000000000000");
            PlayerPrefs.SetString("operationsPriceBong17", "9000000000000000");
            PlayerPrefs.SetString("operationsPriceBong18", "36400000000000000");
            PlayerPrefs.SetString("operationsPriceBong19", "226000000000000000");
            PlayerPrefs.SetString("operationsPriceBong20", "4770000000000000000");
            PlayerPrefs.SetString("operationsPriceBong21", "555000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong22", "600000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong23", "888000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong24", "7000000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong25", "8880000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong26", "90000000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong27", "266000000000000000000000");
            PlayerPrefs.SetString("operationsPriceBong28", "400000000000000000000000");
            #endregion

            // Sets the prestige level to 1 and starts the shared countdown.
            // CountDownTimer4.instance must already be assigned when this Start runs, or these
            // lines throw.
            PlayerPrefs.SetInt("prestigelevel", 1);
            CountDownTimer4.instance.counterValue = 900;
            CountDownTimer4.instance.activatetimer = true;
            // Saves the current time with DateTime.ToBinary as a string. To get it back, the
            // string must be parsed with long.Parse and passed to DateTime.FromBinary. The stored
            // 900 matches the counterValue set just above.
            PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("customizewatchadtimer", 900);


            // Each currentlevelN flag already in storage marks one customisation button as
            // available. Levels map to buttons in order: 2→0, 3→1, 4→2, 8→3 and so on up to 29→20.
            if (PlayerPrefs.GetInt("currentlevel2") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn0",1);
            }
            if (PlayerPrefs.GetInt("currentlevel3") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn1",1);
            }
            if (PlayerPrefs.GetInt("currentlevel4") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn2",1);
            }
            if (PlayerPrefs.GetInt("currentlevel8") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn3",1);
            }
            if (PlayerPrefs.GetInt("currentlevel9") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn4",1);
            }
            if (PlayerPrefs.GetInt("currentlevel10") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn5",1);
            }
            if (PlayerPrefs.GetInt("currentlevel11") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn6",1);
            }
            if (PlayerPrefs.GetInt("currentlevel12") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn7",1);
            }
            if (PlayerPrefs.GetInt("currentlevel13") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn8",1);
            }
            // Level 14 is skipped in this mapping, so level 15 maps to button 9. Levels 5–7, 21,
            // 22 and 25 also have no button.
            if (PlayerPrefs.GetInt("currentlevel15") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn9",1);
            }
            if (PlayerPrefs.GetInt("currentlevel16") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn10",1);
            }
            if (PlayerPrefs.GetInt("currentlevel17") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn11",1);
            }
            if (PlayerPrefs.GetInt("currentlevel18") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn12",1);
            }
            if (PlayerPrefs.GetInt("currentlevel19") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn13",1);
            }
            if (PlayerPrefs.GetInt("currentlevel20") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn14",1);
            }
            if (PlayerPrefs.GetInt("currentlevel23") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn15",1);
            }
            if (PlayerPrefs.GetInt("currentlevel24") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn16",1);
            }
            if (PlayerPrefs.GetInt("currentlevel26") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn17",1);
            }
            if (PlayerPrefs.GetInt("currentlevel27") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn18",1);
            }
            if (PlayerPrefs.GetInt("currentlevel28") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn19",1);
            }
            if (PlayerPrefs.GetInt("currentlevel29") == 1)
            {
                // The last mapping: level 29 unlocks button 20, making 21 buttons in all, indices
                // 0 to 20.
                PlayerPrefs.SetInt("tempCustBtn20",1);
            }
            // Resets spin statistics. Two separate families, spinnumbercount and spinnumbercounts,
            // each cover 21 indices, 0 to 20.
            PlayerPrefs.SetInt("totalspins", 0);
            for (int x = 0; x < 21; x++)
            {
                PlayerPrefs.SetInt("spinnumbercount" + x, 0);
            }

            for (int x = 0; x < 21; x++)
            {
                PlayerPrefs.SetInt("spinnumbercounts" + x, 0);
            }

                // Flags the player as a new user for other code that checks viewforthenewuser.
                PlayerPrefs.SetInt("viewforthenewuser", 1);

            // Clears 36 prestige bong slots, indices 0 to 35. The final value is stored as a
            // string "0" while the other two are integers.
            for (int z = 0; z < 36; z++)
            {
                PlayerPrefs.SetInt("prestigebongs" + z, 0);
                PlayerPrefs.SetInt("prestigebongvalue" + z, 0);
                PlayerPrefs.SetString("finalprestigebongvalue" + z, "0");
            }

            #region reserved movableX and movableY
            // Default local positions for the 22 movable objects. Keys are numbered 1 to 22, and
            // the layout loop later reads key x+1 for array slot x.
            PlayerPrefs.SetFloat("movableX1", -160f); 
            PlayerPrefs.SetFloat("movableY1", -75f);
            PlayerPrefs.SetFloat("movableX2", -316f);
            PlayerPrefs.SetFloat("movableY2", 161f);
            PlayerPrefs.SetFloat("movableX3", -94f);
            PlayerPrefs.SetFloat("movableY3", 141f);
            PlayerPrefs.SetFloat("movableX4", -247f);
            PlayerPrefs.SetFloat("movableY4", -16f);
            PlayerPrefs.SetFloat("movableX5", -194f);
            PlayerPrefs.SetFloat("movableY5", 234f);
            PlayerPrefs.SetFloat("movableX6", -63f);
            PlayerPrefs.SetFloat("movableY6", -27f);
            PlayerPrefs.SetFloat("movableX7", -80f);
            PlayerPrefs.SetFloat("movableY7", -194f);
            // Only a few objects start on the right side with positive X, for example object 8 at
            // (329, 178). Object 22 starts centred at X 0.
            PlayerPrefs.SetFloat("movableX8", 329f);
            PlayerPrefs.SetFloat("movableY8", 178f);
            PlayerPrefs.SetFloat("movableX9", -288f);
            PlayerPrefs.SetFloat("movableY9", 50f);
            PlayerPrefs.SetFloat("movableX10", 261f);
            PlayerPrefs.SetFloat("movableY10", -26f);
            PlayerPrefs.SetFloat("movableX11", 110f);
            PlayerPrefs.SetFloat("movableY11", 105f);
            PlayerPrefs.SetFloat("movableX12", 255f);
            PlayerPrefs.SetFloat("movableY12", 111f);
            PlayerPrefs.SetFloat("movableX13", 277f);
            PlayerPrefs.SetFloat("movableY13", - 90f);
            PlayerPrefs.SetFloat("movableX14", 148f);
            PlayerPrefs.SetFloat("movableY14", -198f);
            PlayerPrefs.SetFloat("movableX15", -300f);
            PlayerPrefs.SetFloat("movableY15", -75f);
            PlayerPrefs.SetFloat("movableX16", -192f);
            PlayerPrefs.SetFloat("movableY16", 33f);
            PlayerPrefs.SetFloat("movableX17", 212f);
            PlayerPrefs.SetFloat("movableY17", 260f);
            PlayerPrefs.SetFloat("movableX18", 205f);
            PlayerPrefs.SetFloat("movableY18", -20f);
            PlayerPrefs.SetFloat("movableX19", 118f);
            PlayerPrefs.SetFloat("movableY19", -105f);
            PlayerPrefs.SetFloat("movableX20", 313f);
            PlayerPrefs.SetFloat("movableY20", 29f);
            PlayerPrefs.SetFloat("movableX21", 21f);
            PlayerPrefs.SetFloat("movableY21", 305f);
            PlayerPrefs.SetFloat("movableX22", 0f);
            PlayerPrefs.SetFloat("movableY22", -195f);
            #endregion

            #region reserved movableSC
            // movableSC becomes the X scale of each object, so 1 leaves it as it is and -1 mirrors
            // it horizontally. The trailing comments give the two allowed values.
            PlayerPrefs.SetInt("movableSC1", 1);//1/-1
            PlayerPrefs.SetInt("movableSC2", 1);//1/-1
            PlayerPrefs.SetInt("movableSC3", 1);//1/-1
            PlayerPrefs.SetInt("movableSC4", 1);//1/-1
            PlayerPrefs.SetInt("movableSC5", 1);//1/-1
            PlayerPrefs.SetInt("movableSC6", 1);//1/-1
            PlayerPrefs.SetInt("movableSC7", 1);//1/-1
            PlayerPrefs.SetInt("movableSC8", 1);//1/-1
            // Objects 9 and 13 are the only ones that start mirrored, with SC -1.
            PlayerPrefs.SetInt("movableSC9", -1);//1/-1
            PlayerPrefs.SetInt("movableSC10", 1);//1/-1
            PlayerPrefs.SetInt("movableSC11", 1);//1/-1
            PlayerPrefs.SetInt("movableSC12", 1);//1/-1
            PlayerPrefs.SetInt("movableSC13", -1);//1/-1
            PlayerPrefs.SetInt("movableSC14", 1);//1/-1
            PlayerPrefs.SetInt("movableSC15", 1);//1/-1
            PlayerPrefs.SetInt("movableSC16", 1);//1/-1
            PlayerPrefs.SetInt("movableSC17", 1);//1/-1
            PlayerPrefs.SetInt("movableSC18", 1);//1/-1
            PlayerPrefs.SetInt("movableSC19", 1);//1/-1
            PlayerPrefs.SetInt("movableSC20", 1);//1/-1
            PlayerPrefs.SetInt("movableSC21", 1);//1/-1
            PlayerPrefs.SetInt("movableSC22", 1);//1/-1
            #endregion

            #region reserved movableLY
            // movableLY becomes the UIWidget depth of each object, so a higher value draws it
            // above a lower one. Values here run from 2 to 5.
            PlayerPrefs.SetInt("movableLY1", 2);
            PlayerPrefs.SetInt("movableLY2", 2);
            PlayerPrefs.SetInt("movableLY3", 3);
            PlayerPrefs.SetInt("movableLY4", 2);
            PlayerPrefs.SetInt("movableLY5", 3);
            PlayerPrefs.SetInt("movableLY6", 4);
            PlayerPrefs.SetInt("movableLY7", 2);
            PlayerPrefs.SetInt("movableLY8", 2);
            PlayerPrefs.SetInt("movableLY9", 2);
            PlayerPrefs.SetInt("movableLY10", 3);
            PlayerPrefs.SetInt("movableLY11", 3);
            PlayerPrefs.SetInt("movableLY12", 3);
            PlayerPrefs.SetInt("movableLY13", 2);
            PlayerPrefs.SetInt("movableLY14", 2);
            PlayerPrefs.SetInt("movableLY15", 2);
            PlayerPrefs.SetInt("movableLY16", 3);
            PlayerPrefs.SetInt("movableLY17", 3);
            PlayerPrefs.SetInt("movableLY18", 2);
            PlayerPrefs.SetInt("movableLY19", 2);
            PlayerPrefs.SetInt("movableLY20", 4);
            PlayerPrefs.SetInt("movableLY21", 2);
            // Object 22 gets the highest starting depth, 5.
            PlayerPrefs.SetInt("movableLY22", 5);
            #endregion
            
            // Mission progress starts at "0".
            PlayerPrefs.SetString("missionindicator","0");


            PlayerPrefs.SetString("doubleterritoriesBenifit0", "1");
            PlayerPrefs.SetString("doubleterritoriesBenifit1", "2");
            PlayerPrefs.SetString("doubleterritoriesBenifit2", "3");
            PlayerPrefs.SetString("doubleterritoriesBenifit3", "16");
            PlayerPrefs.SetString("doubleterritoriesBenifit4", "50");
            PlayerPrefs.SetString("doubleterritoriesBenifit5", "200");
            PlayerPrefs.SetString("doubleterritoriesBenifit6", "833");
            PlayerPrefs.SetString("doubleterritoriesBenifit7", "3050");
            PlayerPrefs.SetString("doubleterritoriesBenifit8", "10550");
            PlayerPrefs.SetString("doubleterritoriesBenifit9", "27770");
            PlayerPrefs.SetString("doubleterritoriesBenifit10", "72220");
            PlayerPrefs.SetString("doubleterritoriesBenifit11", "2250000");
            PlayerPrefs.SetString("doubleterritoriesBenifit12", "9720000");
            PlayerPrefs.SetString("doubleterritoriesBenifit13", "277770000");
            PlayerPrefs.SetString("doubleterritoriesBenifit14", "13330000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit15", "55550000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit16", "122220000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit17", "13050000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit18", "94400000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit19", "237000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit20", "12800000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit21", "21600000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit22", "29200000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit23", "70700000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit24", "184000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit25", "861000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit26", "1100000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit27", "3100000000000000000");
            PlayerPrefs.SetString("doubleterritoriesBenifit28", "9160000000000000000");

           // Adds the bong percentage of slot 0 to perclick and that of slot 3 to persecond. A
           // missing perclick or persecond key reads as 0. On this path both bong percentages were
           // just set to 0, so neither total changes.
           PlayerPrefs.SetInt("perclick",PlayerPrefs.GetInt("perclick") + PlayerPrefs.GetInt("bongPercentageValue0"));
           PlayerPrefs.SetInt("persecond",PlayerPrefs.GetInt("persecond") + PlayerPrefs.GetInt("bongPercentageValue3"));
            
            // Closes the first-run block. This must remain the block's last write so that an
            // interrupted seed runs again. PlayerPrefs may not reach disk until Save is called or
            // the app quits.
            PlayerPrefs.SetInt("runonlyonce", 1);
        }
        // A second one-shot stage that resets both deal-popup close flags. It also runs on the
        // very first launch, because runonlyonce was set to 1 just above.
        if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("firsttime2nd") == 0)
        {
            PlayerPrefs.SetInt("dealpopupclosechristmas", 0);
            PlayerPrefs.SetInt("dealpopupclose",0);
            PlayerPrefs.SetInt("firsttime2nd",1);
        }

        // The score's string length picks the tick rate. Six characters or fewer (under 1000000
        // for a plain digit string) uses timerFun every second; longer scores use timerFunDelay
        // every 4 seconds.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
        InvokeRepeating("timerFun",1f,1f);
        }
        else
        {
            InvokeRepeating("timerFunDelay", 4f, 4f);
        }
		// InvokeRepeating finds methods by name on this component. Renaming any of these methods
		// without changing its string makes the call fail at runtime, not at compile time.
		InvokeRepeating("timerFunLevelCal",1f,1f);
		InvokeRepeating("BufferTime",1f,1f);
		// gameUpdate runs every 0.3 seconds, faster than the 1-second timers. The level, buffer
		// and wait timers keep running no matter which score timer was chosen.
		InvokeRepeating("gameUpdate",0.3f,0.3f);
		InvokeRepeating("waittimeingame",1f,1f);

        // The pigeon-object timer only runs when SystemInfo.systemMemorySize, in megabytes, is
        // above 2000. Devices at exactly 2000 MB or less never schedule it.
        if(SystemInfo.systemMemorySize > 2000)
        {
		InvokeRepeating("pegionObjectFun",1f,1f);
        }
        // Sets up the earth props before the labels are filled in below.
        earthPropObjects();

		// Uses the same six-character threshold as the timer choice, so the score is formatted by
		// CalculationBelow for short strings and by Calculations for longer ones.
		if(PlayerPrefs.GetString("gamescore").Length <= 6)
		{
		gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
		}
		else
		{
			gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
		}

		// The level label shows the integer gamelevel, which is 1 after a first launch.
		gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

		// Loads the stored totals into fields before the refresh calls below run, so those calls
		// see the current values rather than the ones from the last session.
		tatalreput = PlayerPrefs.GetString("tatalreput");
		territorytotal = PlayerPrefs.GetString("territorytotal");

		// Refreshes the extra timers and the territory and operation labels after the stored
		// values are loaded.
		FuntimerExtra ();
		updateExtra();
		commonlabelterritoryvalues();
		commonlabeloperationvalues();
		commonlabelterrotriesvalues();

		// The product ID list for in-app purchases: 39 identifiers, with the same list given again
		// as array1. The two must stay in the same order and be changed together.
		string[] array = new string[]{
			"cashblastoiltycoon2",
			"extrablastoiltycoon2",
			"crazyblastoiltycoon2",
			"superinsaneblastoiltycoon2",
			"autoclicker02oiltycoon2",
			"autoclickerforeveroiltycoon2",
			"doublebalanceoiltycoon2",
			"doublemoneypersecondoiltycoon2",
			"doubleoilwellprodoiltycoon2",
			"wildcard5pcsoiltycoon2",
			"wildcard20pcsoiltycoon2",
			"removeadsoiltycoon2",
			"oiltycoon2starterpack",
			"oiltycoon2bestdeal",
			"oiltycoon2starterpacknac",
			"oiltycoon2bestdealnac",
			"oiltycoon2starterpack50off",
			"oiltycoon2bestdeal50off",
			"oiltycoon2starterpacknac50off",
			"oiltycoon2bestdealnac50off",
			"insanedealoiltycoon2",
			"oiltycoon2doubledeal",
			"oiltycoon2easyclickdeal",
			"oiltycoon2easycreditdeal",
			"cheatrestartoiltycoon2",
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
		/*prime31 plugin object creation*/
		string[] array1 = new string[]{
			"cashblastoiltycoon2",
			"extrablastoiltycoon2",
			"crazyblastoiltycoon2",
			"superinsaneblastoiltycoon2",
			"autoclicker02oiltycoon2",
			"autoclickerforeveroiltycoon2",
			"doublebalanceoiltycoon2",
			"doublemoneypersecondoiltycoon2",
			"doubleoilwellprodoiltycoon2",
			"wildcard5pcsoiltycoon2",
			"wildcard20pcsoiltycoon2",
			"removeadsoiltycoon2",
			"oiltycoon2starterpack",
			"oiltycoon2bestdeal",
			"oiltycoon2starterpacknac",
			"oiltycoon2bestdealnac",
			"oiltycoon2starterpack50off",
			"oiltycoon2bestdeal50off",
			"oiltycoon2starterpacknac50off",
			"oiltycoon2bestdealnac50off",
			"insanedealoiltycoon2",
			"oiltycoon2doubledeal",
			"oiltycoon2easyclickdeal",
			"oiltycoon2easycreditdeal",
			"cheatrestartoiltycoon2",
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
		/*prime31 plugin object creation*/
		IAP.requestProductData(array1, array, productList =>
			{
				// The product data request is asynchronous. The callback only logs the returned
				// list and changes no game state.
				Utils.logObject(productList);
			});

		// Initializes Unity Ads only on supported platforms and only once. The isInitialized check
		// stops a second initialize when the scene loads again.
		if (Advertisement.isSupported && !Advertisement.isInitialized)
		{
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
		}


		/*flurry plugin object creation*/
		FlurryAnalytics.startSession("FLURRY_API_KEY", true);
		/*flurry plugin object creation*/
		IAP.init ("GOOGLE_PLAY_LICENSE_PUBLIC_KEY");
		// above key Required for android/google play to verify all purchases

		int loadappcount = PlayerPrefs.GetInt ("reviewgamelaunchoffer") + 1;

		// Counts launches under reviewgamelaunchoffer. It rises by 1 on each Start, starting from
		// 0 when the key is missing.
		PlayerPrefs.SetInt ("reviewgamelaunchoffer", loadappcount);

		// The interstitial ad is requested only while the no-ads purchase flag is 0. Buying it
		// turns off both the request and the waitforadmob coroutine.
		if (PlayerPrefs.GetInt ("purchasednoads") == 0) {

			AdMob.requestInterstitial (
					"ADMOB_INTERSTITIAL_ANDROID_UNIT_ID",
					"ADMOB_INTERSTITIAL_IOS_UNIT_ID"
				);

			// Starts waitforadmob with a 5-second argument; it runs next to the rest of Start
			// rather than blocking it.
			StartCoroutine( waitforadmob (5f) );
			}


		// The rewarded ad is requested on every launch, even after the no-ads purchase, since that
		// flag only guards the interstitial.
		AdMob.requestRewardBasedAd ("ADMOB_REWARDED_ANDROID_UNIT_ID",
			"ADMOB_REWARDED_IOS_UNIT_ID");

		// Counts launches for the special-deal popup. The first launch stores 1, so the popup
		// condition below (at least 2) is first met on the second launch.
		int dealoffercount = PlayerPrefs.GetInt ("specialdealoffer") + 1;
		PlayerPrefs.SetInt ("specialdealoffer", dealoffercount);


		// The holiday window covers days of the year 356 to 365. In a leap year, day 366 is in
		// neither this window nor the reset window below, so the flags are left as they are that
		// day.
		if(System.DateTime.Now.DayOfYear >= 356)
		{
			if (System.DateTime.Now.DayOfYear <= 365) 
			{


                // excuteOnceshowchristmasdeal limits this setup to one run, and nothing in this
                // method clears it. It turns on the holiday deal and resets the one-time shown
                // flags.
                if (PlayerPrefs.GetInt("excuteOnceshowchristmasdeal") == 0)
                {


                    PlayerPrefs.SetInt("showchristmasdeal", 1);
                    PlayerPrefs.SetInt("specialdealofferonetime", 0);
                    PlayerPrefs.SetInt("excuteOnceshowchristmasdeal", 1);
                    PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);

                    // Steps the regular deal stage back by one when the holiday starts: 1 becomes
                    // 0, 2 becomes 1 and 3 becomes 2. A stage of 0 or any other value stays
                    // unchanged.
                    if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 1)
                    {
                        PlayerPrefs.SetInt("specialdealoffercloseonce", 0);
                    }
                    else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 2)
                    {
                        PlayerPrefs.SetInt("specialdealoffercloseonce", 1);
                    }
                    else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 3)
                    {
                        PlayerPrefs.SetInt("specialdealoffercloseonce", 2);
                    }
                }
			}
		}
        // DayOfYear is always at least 1, so this check comes down to days 1 to 355. On each
        // launch in that range the holiday deal flags are cleared.
        if (System.DateTime.Now.DayOfYear >= 1)
        {
            if (System.DateTime.Now.DayOfYear <= 355)
            {
                PlayerPrefs.SetInt("showchristmasdeal", 0);
                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
            }
        }
 
		// The popup needs all four conditions: at least two counted launches, the regular one-time
		// flag still 0, the tutorial finished, and the holiday one-time flag still 0.
		if (PlayerPrefs.GetInt("specialdealoffer") >= 2 &&
            PlayerPrefs.GetInt("specialdealofferonetime") == 0 && PlayerPrefs.GetInt ("didtutorialfinish") == 1 
            && PlayerPrefs.GetInt("specialdealofferonetimechristmas") == 0) 
		{

			// The popup is turned on first, and the branches below pick which of the ten deal
			// panels it holds. An unhandled stage value leaves the panels as they already are.
			specialDealPopup.SetActive (true);

			// The holiday branch is chosen by the specialdealoffercloseoncechristmas stage, 0 to
			// 5. Otherwise the regular branch uses specialdealoffercloseonce, 0 to 3.
			if (PlayerPrefs.GetInt ("showchristmasdeal") == 1) 
			{

				// Holiday stage 0 shows only deal5. Each branch turns the other nine panels off
				// itself, because panels keep whatever active state they had before.
				if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 0) 
				{

					deal1.SetActive (false);
					deal2.SetActive (false);
					deal3.SetActive (false);
					deal4.SetActive (false);
					deal5.SetActive (true);
					deal6.SetActive (false);
					deal7.SetActive (false);
					deal8.SetActive (false);
					deal9.SetActive (false);
					deal10.SetActive (false);
                    // The localization term chooses the heading. twospecialdeals goes with panels
                    // that show a pair of offers, and specialdeal with the single-offer versions.
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

				}
				else if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 1) 
				{

					// Stage 1 shows deal6 in one of two versions. Above 1900 MB it uses the normal
					// child; at 1900 MB or less it uses the noauto child.
					if (SystemInfo.systemMemorySize > 1900) {

						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (true);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal6normal.SetActive (true);
						deal6noauto.SetActive (false);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

					} else {

						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (true);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal6normal.SetActive (false);
						deal6noauto.SetActive (true);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
					}

				}
				else if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 2) 
				{

					// Stage 2 shows deal7 with no memory or purchase checks.
					deal1.SetActive (false);
					deal2.SetActive (false);
					deal3.SetActive (false);
					deal4.SetActive (false);
					deal5.SetActive (false);
					deal6.SetActive (false);
					deal7.SetActive (true);
					deal8.SetActive (false);
					deal9.SetActive (false);
					deal10.SetActive (false);
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

				}
				else if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 3) 
				{

					// Stage 3 first checks the winterspecial and winterboost purchases. Only when
					// both are bought does it go on to the deal9/deal10 chain; otherwise it shows
					// deal8.
					if(PlayerPrefs.GetInt ("winterspecial") == 1 && PlayerPrefs.GetInt ("winterboost") == 1)
					{

						// Above 1900 MB the chain checks easywinterdeal. At 1900 MB or less it
						// checks easywinterdealnac in the same place and shows the noauto
						// children.
						if(SystemInfo.systemMemorySize > 1900)
						{

							// With both deal9 offers bought, the last step looks at the deal10
							// pair, coolholidaydeal and fivexwinterdeal.
							if(PlayerPrefs.GetInt ("easywinterdeal") == 1 && PlayerPrefs.GetInt ("winterboostdeal") == 1)
							{

								// Once every holiday offer is bought, the holiday deal is turned
								// off and the popup hidden. specialDealCommon is still called
								// afterwards, as for the other branches.
								if(PlayerPrefs.GetInt ("coolholidaydeal") == 1 && PlayerPrefs.GetInt ("fivexwinterdeal") == 1)
								{
									PlayerPrefs.SetInt("showchristmasdeal",0);
                                    PlayerPrefs.SetInt("specialdealofferonetimechristmas",0);
									specialDealPopup.SetActive (false);

								}
								else if(PlayerPrefs.GetInt ("coolholidaydeal") == 1)
								{

									// Only coolholidaydeal is bought, so deal10 shows only its
									// other child, deal102. The child is moved to local Y -170,
									// since it now stands alone.
									deal1.SetActive (false);
									deal2.SetActive (false);
									deal3.SetActive (false);
									deal4.SetActive (false);
									deal5.SetActive (false);
									deal6.SetActive (false);
									deal7.SetActive (false);
									deal8.SetActive (false);
									deal9.SetActive (false);
									deal10.SetActive (true);
									deal101.SetActive (false);
									deal102.SetActive (true);
                                    deal102.transform.localPosition = new Vector3(0f,-170f,0f);
                                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

								}
								else if(PlayerPrefs.GetInt ("fivexwinterdeal") == 1)
								{

									// Only fivexwinterdeal is bought, so deal101 is shown alone
									// and moved to local Y 170.
									deal1.SetActive (false);
									deal2.SetActive (false);
									deal3.SetActive (false);
									deal4.SetActive (false);
									deal5.SetActive (false);
									deal6.SetActive (false);
									deal7.SetActive (false);
									deal8.SetActive (false);
									deal9.SetActive (false);
									deal10.SetActive (true);
									deal101.SetActive (true);
									deal102.SetActive (false);
                                    deal101.transform.localPosition = new Vector3(0f,170f,0f);
                                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

								}
								else
								{

									// Neither deal10 offer is bought, so deal10 shows both
									// children in their existing positions, under the
									// twospecialdeals heading.
									deal1.SetActive (false);
									deal2.SetActive (false);
									deal3.SetActive (false);
									deal4.SetActive (false);
									deal5.SetActive (false);
									deal6.SetActive (false);
									deal7.SetActive (false);
									deal8.SetActive (false);
									deal9.SetActive (false);
									deal10.SetActive (true);
                                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

								}
							}
							else if(PlayerPrefs.GetInt ("easywinterdeal") == 1)
							{

								// Only easywinterdeal is bought, so deal9 shows its normal version
								// with just dealnormal92, moved to local Y -170.
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (true);
								deal9normal.SetActive (true);
								deal9noauto.SetActive (false);
								dealnormal91.SetActive (false);
								dealnormal92.SetActive (true);
								deal10.SetActive (false);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                                dealnormal92.transform.localPosition = new Vector3(0f,-170f,0f);

							}
							else if(PlayerPrefs.GetInt ("winterboostdeal") == 1)
							{

								// Only winterboostdeal is bought, so the remaining child
								// dealnormal91 is shown and moved to local Y -170.
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (true);
								deal9normal.SetActive (true);
								deal9noauto.SetActive (false);
								dealnormal91.SetActive (true);
								dealnormal92.SetActive (false);
								deal10.SetActive (false);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                                dealnormal91.transform.localPosition = new Vector3(0f,-170f,0f);

							}
							else
							{

								// Neither deal9 offer is bought, so the normal deal9 version is
								// shown with its children left as they are.
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (true);
								deal9normal.SetActive (true);
								deal9noauto.SetActive (false);
								deal10.SetActive (false);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

							}
						}
						else
						{

							// The low-memory version of the same chain. It checks the purchase
							// flag easywinterdealnac in place of easywinterdeal, while
							// winterboostdeal stays the same.
							if(PlayerPrefs.GetInt ("easywinterdealnac") == 1 && PlayerPrefs.GetInt ("winterboostdeal") == 1)
							{

								if(PlayerPrefs.GetInt ("coolholidaydeal") == 1 && PlayerPrefs.GetInt ("fivexwinterdeal") == 1)
								{
									// As on the high-memory path, buying every remaining holiday
									// offer turns the holiday deal off and hides the popup.
									PlayerPrefs.SetInt("showchristmasdeal",0);
                                    PlayerPrefs.SetInt("specialdealofferonetimechristmas",0);
									specialDealPopup.SetActive (false);

								}
								else if(PlayerPrefs.GetInt ("coolholidaydeal") == 1)
								{

									deal1.SetActive (false);
									deal2.SetActive (false);
									deal3.SetActive (false);
									deal4.SetActive (false);
									deal5.SetActive (false);
									deal6.SetActive (false);
									deal7.SetActive (false);
									deal8.SetActive (false);
									deal9.SetActive (false);
									deal10.SetActive (true);
									deal101.SetActive (false);
									deal102.SetActive (true);
                                    deal102.transform.localPosition = new Vector3(0f,-170f,0f);
                                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

								}
								else if(PlayerPrefs.GetInt ("fivexwinterdeal") == 1)
								{

									deal1.SetActive (false);
									deal2.SetActive (false);
									deal3.SetActive (false);
									deal4.SetActive (false);
									deal5.SetActive (false);
									deal6.SetActive (false);
									deal7.SetActive (false);
									deal8.SetActive (false);
									deal9.SetActive (false);
									deal10.SetActive (true);
									deal101.SetActive (true);
									deal102.SetActive (false);
                                    deal101.transform.localPosition = new Vector3(0f,170f,0f);
                                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

								}
								else
								{

									deal1.SetActive (false);
									deal2.SetActive (false);
									deal3.SetActive (false);
									deal4.SetActive (false);
									deal5.SetActive (false);
									deal6.SetActive (false);
									deal7.SetActive (false);
									deal8.SetActive (false);
									deal9.SetActive (false);
									deal10.SetActive (true);
                                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

								}
							}
							else if(PlayerPrefs.GetInt ("easywinterdealnac") == 1)
							{

								// Low memory with only easywinterdealnac bought shows the noauto
								// deal9 version with dealnoauto92 alone at local Y -170.
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (true);
								deal9normal.SetActive (false);
								deal9noauto.SetActive (true);
								dealnoauto91.SetActive (false);
								dealnoauto92.SetActive (true);
								deal10.SetActive (false);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                                dealnoauto92.transform.localPosition = new Vector3(0f,-170f,0f);

							}
							else if(PlayerPrefs.GetInt ("winterboostdeal") == 1)
							{

								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (true);
								deal9normal.SetActive (false);
								deal9noauto.SetActive (true);
								dealnoauto91.SetActive (true);
								dealnoauto92.SetActive (false);
								deal10.SetActive (false);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                                dealnoauto91.transform.localPosition = new Vector3(0f,-170f,0f);

							}
							else
							{

								// Low memory with neither deal9 offer bought still turns on
								// deal9normal rather than deal9noauto, unlike the single-purchase
								// branches just above.
								deal1.SetActive (false);
								deal2.SetActive (false);
								deal3.SetActive (false);
								deal4.SetActive (false);
								deal5.SetActive (false);
								deal6.SetActive (false);
								deal7.SetActive (false);
								deal8.SetActive (false);
								deal9.SetActive (true);
								deal9normal.SetActive (true);
								deal9noauto.SetActive (false);
								deal10.SetActive (false);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

							}
						}
					}
					else if(PlayerPrefs.GetInt ("winterspecial") == 1)
					{

						// Only winterspecial is bought, so deal8 shows only deal82, moved to local
						// Y -170.
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (true);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal81.SetActive (false);
						deal82.SetActive (true);
                        deal82.transform.localPosition = new Vector3(0f,-170f,0f);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

					}
					else if(PlayerPrefs.GetInt ("winterboost") == 1)
					{
						// Only winterboost is bought, so deal8 shows only deal81, moved to local Y
						// 170.
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (true);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal81.SetActive (true);
						deal82.SetActive (false);
                        deal81.transform.localPosition = new Vector3(0f,170f,0f);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

					}
					else
					{

						// Neither deal8 offer is bought, so deal8 shows both children under the
						// twospecialdeals heading.
						deal1.SetActive (false);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (true);
						deal9.SetActive (false);
						deal10.SetActive (false);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

					}

				}
                else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 4)
                {


                    // Stage 4 repeats the stage-3 deal9/deal10 chain but skips the winterspecial
                    // and winterboost check, so deal8 is never shown from this stage.
                    if (SystemInfo.systemMemorySize > 1900)
                    {


                        // This matches the high-memory chain of stage 3 step for step. A change to
                        // one copy has to be made to the other as well.
                        if (PlayerPrefs.GetInt("easywinterdeal") == 1 && PlayerPrefs.GetInt("winterboostdeal") == 1)
                        {

                            if (PlayerPrefs.GetInt("coolholidaydeal") == 1 && PlayerPrefs.GetInt("fivexwinterdeal") == 1)
                            {
                                PlayerPrefs.SetInt("showchristmasdeal", 0);
                                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                                specialDealPopup.SetActive(false);

                            }
                            else if (PlayerPrefs.GetInt("coolholidaydeal") == 1)
                            {

                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                deal101.SetActive(false);
                                deal102.SetActive(true);
                                deal102.transform.localPosition = new Vector3(0f, -170f, 0f);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

                            }
                            else if (PlayerPrefs.GetInt("fivexwinterdeal") == 1)
                            {

                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                deal101.SetActive(true);
                                deal102.SetActive(false);
                                deal101.transform.localPosition = new Vector3(0f, 170f, 0f);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

                            }
                            else
                            {

                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

                            }
                        }
                        else if (PlayerPrefs.GetInt("easywinterdeal") == 1)
                        {

                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal9normal.SetActive(true);
                            deal9noauto.SetActive(false);
                            dealnormal91.SetActive(false);
                            dealnormal92.SetActive(true);
                            deal10.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                            dealnormal92.transform.localPosition = new Vector3(0f, -170f, 0f);

                        }
                        else if (PlayerPrefs.GetInt("winterboostdeal") == 1)
                        {

                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal9normal.SetActive(true);
                            deal9noauto.SetActive(false);
                            dealnormal91.SetActive(true);
                            dealnormal92.SetActive(false);
                            deal10.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                            dealnormal91.transform.localPosition = new Vector3(0f, -170f, 0f);

                        }
                        else
                        {

                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal9normal.SetActive(true);
                            deal9noauto.SetActive(false);
                            deal10.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

                        }
                    }
                    else
                    {

                        // The low-memory chain for stage 4, again checking easywinterdealnac in
                        // place of easywinterdeal.
                        if (PlayerPrefs.GetInt("easywinterdealnac") == 1 && PlayerPrefs.GetInt("winterboostdeal") == 1)
                        {

                            if (PlayerPrefs.GetInt("coolholidaydeal") == 1 && PlayerPrefs.GetInt("fivexwinterdeal") == 1)
                            {
                                PlayerPrefs.SetInt("showchristmasdeal", 0);
                                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                                specialDealPopup.SetActive(false);

                            }
                            else if (PlayerPrefs.GetInt("coolholidaydeal") == 1)
                            {

                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                deal101.SetActive(false);
                                deal102.SetActive(true);
                                deal102.transform.localPosition = new Vector3(0f,-170f,0f);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

                            }
                            else if (PlayerPrefs.GetInt("fivexwinterdeal") == 1)
                            {

                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                deal101.SetActive(true);
                                deal102.SetActive(false);
                                deal101.transform.localPosition = new Vector3(0f,170f,0f);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

                            }
                            else
                            {

                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

                            }
                        }
                        else if (PlayerPrefs.GetInt("easywinterdealnac") == 1)
                        {

                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal9normal.SetActive(false);
                            deal9noauto.SetActive(true);
                            dealnoauto91.SetActive(false);
                            dealnoauto92.SetActive(true);
                            deal10.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                            dealnoauto92.transform.localPosition = new Vector3(0f,-170f,0f);

                        }
                        else if (PlayerPrefs.GetInt("winterboostdeal") == 1)
                        {

                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal9normal.SetActive(false);
                            deal9noauto.SetActive(true);
                            dealnoauto91.SetActive(true);
                            dealnoauto92.SetActive(false);
                            deal10.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                            dealnoauto91.transform.localPosition = new Vector3(0f,-170f,0f);

                        }
                        else
                        {

                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal9normal.SetActive(true);
                            deal9noauto.SetActive(false);
                            deal10.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

                        }
                    }
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 5)
                {

                    // Stage 5 checks only the deal10 pair. Buying both hides the popup; otherwise
                    // deal10 shows whichever offers remain.
                    if (PlayerPrefs.GetInt("coolholidaydeal") == 1 && PlayerPrefs.GetInt("fivexwinterdeal") == 1)
                    {
                        PlayerPrefs.SetInt("showchristmasdeal", 0);
                        PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                        // This path and the other all-bought paths hide the popup after it was
                        // turned on above, so no panel is visible to the player.
                        specialDealPopup.SetActive(false);

                    }
                    else if (PlayerPrefs.GetInt("coolholidaydeal") == 1)
                    {

                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(true);
                        deal101.SetActive(false);
                        deal102.SetActive(true);
                        deal102.transform.localPosition = new Vector3(0f,-170f,0f);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

                    }
                    else if (PlayerPrefs.GetInt("fivexwinterdeal") == 1)
                    {
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(true);
                        deal101.SetActive(true);
                        deal102.SetActive(false);
                        deal101.transform.localPosition = new Vector3(0f,170f,0f);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

                    }
                    else
                    {
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(true);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

                    }
                }
            }
			else 
			{



				// Regular (non-holiday) stage 0 shows deal1. Above 1900 MB it uses the normal
				// child; otherwise the noauto child.
				if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 0) 
				{

					if (SystemInfo.systemMemorySize > 1900) 
					{

						deal1.SetActive (true);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal1normal.SetActive (true);
						deal1noauto.SetActive (false);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

					} 
					else 
					{

						deal1.SetActive (true);
						deal2.SetActive (false);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
						deal1normal.SetActive (false);
						deal1noauto.SetActive (true);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

					}
				}
				else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 1) 
				{

					// Regular stage 1 hides deal1, then picks deal2 or deal3 from the
					// bestdealBrought and starterpackBrought purchase flags.
					deal1.SetActive (false);

					// With both packs and the lifetime auto-clicker bought, deal3 is shown with
					// the single-deal heading. With only both packs bought, the next branch shows
					// deal3 with the two-deal heading.
					if (PlayerPrefs.GetInt ("bestdealBrought") == 1 && PlayerPrefs.GetInt ("starterpackBrought") == 1 && PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) 
					{

						deal2.SetActive (false);
						deal3.SetActive (true);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

					}
					else if (PlayerPrefs.GetInt ("bestdealBrought") == 1 && PlayerPrefs.GetInt ("starterpackBrought") == 1) 
					{

						deal2.SetActive (false);
						deal3.SetActive (true);
						deal4.SetActive (false);
						deal5.SetActive (false);
						deal6.SetActive (false);
						deal7.SetActive (false);
						deal8.SetActive (false);
						deal9.SetActive (false);
						deal10.SetActive (false);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

					}
					else if (PlayerPrefs.GetInt ("bestdealBrought") == 1) 
					{

						// Only bestdealBrought is set, so deal2 shows its first child for the
						// device's memory tier, moved to local Y -170.
						if (SystemInfo.systemMemorySize > 1900) {

							deal2.SetActive (true);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (false);
							deal9.SetActive (false);
							deal10.SetActive (false);
							deal2normal.SetActive (true);
							deal2noauto.SetActive (false);
							deal21normal.SetActive (true);
							deal22normal.SetActive (false);
							deal21normal.transform.localPosition = new Vector3 (0f, -170f, 0f);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

						} else {

							deal2.SetActive (true);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (false);
							deal9.SetActive (false);
							deal10.SetActive (false);
							deal2normal.SetActive (false);
							deal2noauto.SetActive (true);
							deal21noauto.SetActive (true);
							deal22noauto.SetActive (false);
							deal21noauto.transform.localPosition = new Vector3 (0f, -170f, 0f);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

						}
					}
					else if (PlayerPrefs.GetInt ("starterpackBrought") == 1) 
					{

						// Only starterpackBrought is set, so deal2 shows its second child for the
						// memory tier, moved to local Y -170.
						if (SystemInfo.systemMemorySize > 1900) 
						{

							deal2.SetActive (true);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (false);
							deal9.SetActive (false);
							deal10.SetActive (false);
							deal2normal.SetActive (true);
							deal2noauto.SetActive (false);
							deal21normal.SetActive (false);
							deal22normal.SetActive (true);
							deal22normal.transform.localPosition = new Vector3 (0f, -170f, 0f);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

						} 
						else 
						{

							deal2.SetActive (true);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (false);
							deal9.SetActive (false);
							deal10.SetActive (false);
							deal2normal.SetActive (false);
							deal2noauto.SetActive (true);
							deal21noauto.SetActive (false);
							deal22noauto.SetActive (true);
							deal22noauto.transform.localPosition = new Vector3 (0f, -170f, 0f);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

						}
					} 
					else 
					{

						// Neither pack is bought, so deal2 shows the version for the memory tier
						// with both children left as they are.
						if (SystemInfo.systemMemorySize > 1900) 
						{

							deal2.SetActive (true);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (false);
							deal9.SetActive (false);
							deal10.SetActive (false);
							deal2normal.SetActive (true);
							deal2noauto.SetActive (false);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

						} 
						else 
						{

							deal2.SetActive (true);
							deal3.SetActive (false);
							deal4.SetActive (false);
							deal5.SetActive (false);
							deal6.SetActive (false);
							deal7.SetActive (false);
							deal8.SetActive (false);
							deal9.SetActive (false);
							deal10.SetActive (false);
							deal2normal.SetActive (false);
							deal2noauto.SetActive (true);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

						}


					}
				}
				else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 2) 
				{

					// Regular stage 2 shows deal3 under the two-deal heading, with no purchase
					// checks.
					deal1.SetActive (false);
					deal2.SetActive (false);
					deal3.SetActive (true);
					deal4.SetActive (false);
					deal5.SetActive (false);
					deal6.SetActive (false);
					deal7.SetActive (false);
					deal8.SetActive (false);
					deal9.SetActive (false);
					deal10.SetActive (false);
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";

				}
				else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 3) 
				{

					// Regular stage 3 shows deal4 under the single-deal heading; the memory tier
					// picks its child.
					deal1.SetActive (false);
					deal2.SetActive (false);
					deal3.SetActive (false);
					deal4.SetActive (true);
					deal5.SetActive (false);
					deal6.SetActive (false);
					deal7.SetActive (false);
					deal8.SetActive (false);
					deal9.SetActive (false);
					deal10.SetActive (false);
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

					// Above 1900 MB deal41 is shown, otherwise deal42. The same threshold as the
					// other deal branches applies.
					if (SystemInfo.systemMemorySize > 1900)  
					{

						deal41.SetActive (true);
						deal42.SetActive (false);

					} 
					else 
					{

						deal41.SetActive (false);
						deal42.SetActive (true);
					}

				}
			}

			// Runs after the panel choice in both the holiday and regular branches, including the
			// cases that hid the popup again.
			specialDealCommon ();
		}

		// The special-deal object stays visible while either food timer is above 0. It is hidden
		// only when both are 0 or below, and a missing key counts as 0.
		if (PlayerPrefs.GetInt ("specialfoodtimer") <= 0 && PlayerPrefs.GetInt ("specialtwofoodtimerchristmas") <= 0) {

			specialDealObject.SetActive (false);
		} else {
			specialDealObject.SetActive (true);
		}

        // Below 2000 MB the territory icon is hidden and the props lose their drag support. At
        // 2000 MB or more the icon is shown.
        if (SystemInfo.systemMemorySize < 2000)
        {

            territoryIcon.SetActive(false);
            for(int x = 0; x< 22; x++)
            {

                // Removes the 22 entries of activateobjectsBC. Slot x matches object x+1 of the
                // movable keys.
                Destroy(activateobjectsBC[x]);
            }
            // Each prop has its own drag component type: slot 0 uses DragMove1 and slot 21 uses
            // DragMove22. Adding a prop means adding a line here as well.
            Destroy(activateobjects[0].transform.GetComponent<DragMove1>());
            Destroy(activateobjects[1].transform.GetComponent<DragMove2>());
            Destroy(activateobjects[2].transform.GetComponent<DragMove3>());
            Destroy(activateobjects[3].transform.GetComponent<DragMove4>());
            Destroy(activateobjects[4].transform.GetComponent<DragMove5>());
            Destroy(activateobjects[5].transform.GetComponent<DragMove6>());
            Destroy(activateobjects[6].transform.GetComponent<DragMove7>());
            Destroy(activateobjects[7].transform.GetComponent<DragMove8>());
            Destroy(activateobjects[8].transform.GetComponent<DragMove9>());
            Destroy(activateobjects[9].transform.GetComponent<DragMove10>());
            Destroy(activateobjects[10].transform.GetComponent<DragMove11>());
            Destroy(activateobjects[11].transform.GetComponent<DragMove12>());
            Destroy(activateobjects[12].transform.GetComponent<DragMove13>());
            Destroy(activateobjects[13].transform.GetComponent<DragMove14>());
            Destroy(activateobjects[14].transform.GetComponent<DragMove15>());
            Destroy(activateobjects[15].transform.GetComponent<DragMove16>());
            Destroy(activateobjects[16].transform.GetComponent<DragMove17>());
            Destroy(activateobjects[17].transform.GetComponent<DragMove18>());
            Destroy(activateobjects[18].transform.GetComponent<DragMove19>());
            Destroy(activateobjects[19].transform.GetComponent<DragMove20>());
            Destroy(activateobjects[20].transform.GetComponent<DragMove21>());
            Destroy(activateobjects[21].transform.GetComponent<DragMove22>());
        }else
        {
            territoryIcon.SetActive(true);

        }

    
        // The layout loop runs at 1900 MB or more. Devices from 1900 to 1999 MB go through both
        // this loop and the removal above; Unity delays Destroy until after the current update, so
        // this loop can still reach those components within Start.
        if (SystemInfo.systemMemorySize >= 1900)
        {
		for(int x = 0;x<22;x++)
		{
			// Builds each prop's local position from the 1-based keys movableX and movableY, using
			// x+1. With the seeded values, slot 0 is placed at (-160, -75, 0).
			activateobjects[x].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX"+(x+1)),PlayerPrefs.GetFloat("movableY"+(x+1)),0f);
		// movableSC becomes the X scale, so an object with SC -1, such as object 9 (slot 8), is
		// drawn mirrored.
		activateobjects[x].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC"+(x+1)),1f,1f);
		// movableLY sets the UIWidget depth, and activateobjectsBC is turned off so the props
		// start in a non-dragging state.
		activateobjects[x].transform.GetComponent<UIWidget>().depth = PlayerPrefs.GetInt("movableLY"+(x+1));
		activateobjectsBC[x].enabled = false;

			// Caches the loaded layer, scale and position values in the temp arrays, which then
			// hold the same values as PlayerPrefs for each slot.
			tempmovableLY[x] = PlayerPrefs.GetInt("movableLY"+(x+1));
			tempmovableSC[x] = PlayerPrefs.GetInt("movableSC"+(x+1));
			tempmovableX[x] = PlayerPrefs.GetFloat("movableX"+(x+1));
			tempmovableY[x] = PlayerPrefs.GetFloat("movableY"+(x+1));

		}

        // Called once after the loop, not for each prop, so every prop is laid out before it runs.
        activateobjectsCommon(false);
        }
		// Starts the mission-popup close coroutine with a 3-second argument, then checks events.
		StartCoroutine( missionPopupClose (3f) );
		commonCheckEvent();

		// runonlyonce is 1 on every launch that has finished seeding. This block restores FBI
		// progress from the trackfbi flags.
		if (PlayerPrefs.GetInt ("runonlyonce") == 1) {

			// trackfbi shows the first FBI scene and the wait popup. Later flags can override
			// these scene settings, because each check runs independently.
			if (PlayerPrefs.GetInt ("trackfbi") == 1) 
			{

				fbi.SetActive (true);
				fbiScene1.SetActive (true);
				fbiScene2.SetActive (false);
				fbiScene3.SetActive (false);
				FBIwaitPopUp.SetActive (true);

			}
			// Each of trackfbi1 to trackfbi5 shows the second scene and calls CommonFbiClicks with
			// its number. If several flags are set, each call runs, in order 1 to 5.
			if (PlayerPrefs.GetInt ("trackfbi1") == 1) 
			{

				fbi.SetActive (true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks (1);
			}
			if (PlayerPrefs.GetInt ("trackfbi2") == 1) 
			{

				fbi.SetActive (true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks (2);
			}
			if (PlayerPrefs.GetInt ("trackfbi3") == 1) 
			{

				fbi.SetActive (true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks (3);
			}
			if (PlayerPrefs.GetInt ("trackfbi4") == 1) 
			{

				fbi.SetActive (true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks (4);
			}
			if (PlayerPrefs.GetInt ("trackfbi5") == 1) 
			{

				fbi.SetActive (true);
				fbiScene1.SetActive (false);
				fbiScene2.SetActive (true);
				fbiScene3.SetActive (false);
				CommonFbiClicks (5);
			}
		}

		// The black market button is shown only once mission 10 is completed.
		if (PlayerPrefs.GetInt ("completedmission10") == 1) {
			blackMarketActive.SetActive (true);
		}
		else 
		{

			blackMarketActive.SetActive (false);
		}


		// The three auto-click popups each depend on their own flag and are checked independently,
		// so more than one can open at the same start.
		if (PlayerPrefs.GetInt ("magicautoclick30sec") == 1)
		{
			
			autoclickerPopUpAuto.SetActive (true);

		}

		if (PlayerPrefs.GetInt ("magicautoclick60sec") == 1) {
			
			autoclickerPopUp.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("missionclick10Sec") == 1) {
		
			autoclickerPopUpthree.SetActive (true);
		}

    }

	
}
