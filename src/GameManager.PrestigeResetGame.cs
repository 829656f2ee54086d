/*
 * Resets a player's progress for a prestige restart, keeping all state in PlayerPrefs. resetGame
 * first rewrites the keys for three 29-entry upgrade tracks (territories, reputation, operations).
 * It then zeroes levels, click counters and, unless a guard key is set, spin data, and rolls new
 * thresholds for the five "fbiride" values. Only after every key is written does it call the
 * refresh helpers and recompute territory and operations prices from their "Bong" base prices, so
 * those steps read the reset values. Two small handlers close popups, and CalculationBelow adds a
 * thousands comma to short digit strings for display.
 */
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// The method writes first and reads back later, so moving a PlayerPrefs write below the helper
	/// calls or the price loops makes them read the pre-reset value.
	/// </summary>
	public void resetGame()
	{
		// Prices are kept as decimal strings rather than numbers because many exceed the range of
		// long (index 28 has 24 digits); they are read back with BigInteger.Parse, so each string
		// must stay plain digits with no separators or suffixes.
		PlayerPrefs.SetString("territoriesPrice0", "80"); PlayerPrefs.SetString("territoriesPrice1", "400"); PlayerPrefs.SetString("territoriesPrice2", "1600");
		PlayerPrefs.SetString("territoriesPrice3", "8000"); PlayerPrefs.SetString("territoriesPrice4", "39000"); PlayerPrefs.SetString("territoriesPrice5", "156000");
		PlayerPrefs.SetString("territoriesPrice6", "650000"); PlayerPrefs.SetString("territoriesPrice7", "1620000"); PlayerPrefs.SetString("territoriesPrice8", "3250000");
		PlayerPrefs.SetString("territoriesPrice9", "5200000"); PlayerPrefs.SetString("territoriesPrice10", "48750000"); PlayerPrefs.SetString("territoriesPrice11", "520000000");
		PlayerPrefs.SetString("territoriesPrice12", "7800000000"); PlayerPrefs.SetString("territoriesPrice13", "650000000000"); PlayerPrefs.SetString("territoriesPrice14", "22000000000000");
		PlayerPrefs.SetString("territoriesPrice15", "96500000000000"); PlayerPrefs.SetString("territoriesPrice16", "1200000000000000"); PlayerPrefs.SetString("territoriesPrice17", "26000000000000000");
		PlayerPrefs.SetString("territoriesPrice18", "190000000000000000"); PlayerPrefs.SetString("territoriesPrice19", "590000000000000000"); PlayerPrefs.SetString("territoriesPrice20", "3480000000000000000");
		PlayerPrefs.SetString("territoriesPrice21", "9990000000000000000"); PlayerPrefs.SetString("territoriesPrice22", "70000000000000000000"); PlayerPrefs.SetString("territoriesPrice23", "1550000000000000000000");
		PlayerPrefs.SetString("territoriesPrice24", "4200000000000000000000"); PlayerPrefs.SetString("territoriesPrice25", "12000000000000000000000"); PlayerPrefs.SetString("territoriesPrice26", "144000000000000000000000");
		PlayerPrefs.SetString("territoriesPrice27", "220000000000000000000000"); PlayerPrefs.SetString("territoriesPrice28", "330000000000000000000000");

		// Benefits are not reset to constants. Each territoriesBenifit key takes whatever is
		// stored under the matching "doubleterritoriesBenifit" key, so the value after reset
		// depends on what that key held.
		PlayerPrefs.SetString("territoriesBenifit0", PlayerPrefs.GetString("doubleterritoriesBenifit0"));
		PlayerPrefs.SetString("territoriesBenifit1", PlayerPrefs.GetString("doubleterritoriesBenifit1"));
		PlayerPrefs.SetString("territoriesBenifit2", PlayerPrefs.GetString("doubleterritoriesBenifit2"));
		PlayerPrefs.SetString("territoriesBenifit3", PlayerPrefs.GetString("doubleterritoriesBenifit3"));
		PlayerPrefs.SetString("territoriesBenifit4", PlayerPrefs.GetString("doubleterritoriesBenifit4"));
		PlayerPrefs.SetString("territoriesBenifit5", PlayerPrefs.GetString("doubleterritoriesBenifit5"));
		PlayerPrefs.SetString("territoriesBenifit6", PlayerPrefs.GetString("doubleterritoriesBenifit6"));
		PlayerPrefs.SetString("territoriesBenifit7", PlayerPrefs.GetString("doubleterritoriesBenifit7"));
		PlayerPrefs.SetString("territoriesBenifit8", PlayerPrefs.GetString("doubleterritoriesBenifit8"));
		PlayerPrefs.SetString("territoriesBenifit9", PlayerPrefs.GetString("doubleterritoriesBenifit9"));
		PlayerPrefs.SetString("territoriesBenifit10", PlayerPrefs.GetString("doubleterritoriesBenifit10"));
		PlayerPrefs.SetString("territoriesBenifit11", PlayerPrefs.GetString("doubleterritoriesBenifit11"));
		PlayerPrefs.SetString("territoriesBenifit12", PlayerPrefs.GetString("doubleterritoriesBenifit12"));
		PlayerPrefs.SetString("territoriesBenifit13", PlayerPrefs.GetString("doubleterritoriesBenifit13"));
		PlayerPrefs.SetString("territoriesBenifit14", PlayerPrefs.GetString("doubleterritoriesBenifit14"));
		PlayerPrefs.SetString("territoriesBenifit15", PlayerPrefs.GetString("doubleterritoriesBenifit15"));
		PlayerPrefs.SetString("territoriesBenifit16", PlayerPrefs.GetString("doubleterritoriesBenifit16"));
		PlayerPrefs.SetString("territoriesBenifit17", PlayerPrefs.GetString("doubleterritoriesBenifit17"));
		PlayerPrefs.SetString("territoriesBenifit18", PlayerPrefs.GetString("doubleterritoriesBenifit18"));
		PlayerPrefs.SetString("territoriesBenifit19", PlayerPrefs.GetString("doubleterritoriesBenifit19"));
		PlayerPrefs.SetString("territoriesBenifit20", PlayerPrefs.GetString("doubleterritoriesBenifit20"));
		PlayerPrefs.SetString("territoriesBenifit21", PlayerPrefs.GetString("doubleterritoriesBenifit21"));
		PlayerPrefs.SetString("territoriesBenifit22", PlayerPrefs.GetString("doubleterritoriesBenifit22"));
		PlayerPrefs.SetString("territoriesBenifit23", PlayerPrefs.GetString("doubleterritoriesBenifit23"));
		PlayerPrefs.SetString("territoriesBenifit24", PlayerPrefs.GetString("doubleterritoriesBenifit24"));
		PlayerPrefs.SetString("territoriesBenifit25", PlayerPrefs.GetString("doubleterritoriesBenifit25"));
		PlayerPrefs.SetString("territoriesBenifit26", PlayerPrefs.GetString("doubleterritoriesBenifit26"));
		PlayerPrefs.SetString("territoriesBenifit27", PlayerPrefs.GetString("doubleterritoriesBenifit27"));
		PlayerPrefs.SetString("territoriesBenifit28", PlayerPrefs.GetString("doubleterritoriesBenifit28"));

		// Starting reputation prices for indices 0 to 28, again as digit strings for BigInteger;
		// the largest has 35 digits.
		PlayerPrefs.SetString("reputationPrice0", "400"); PlayerPrefs.SetString("reputationPrice1", "6280"); PlayerPrefs.SetString("reputationPrice2", "136000");
		PlayerPrefs.SetString("reputationPrice3", "2720000"); PlayerPrefs.SetString("reputationPrice4", "54400000"); PlayerPrefs.SetString("reputationPrice5", "1080000000");
		PlayerPrefs.SetString("reputationPrice6", "21600000000"); PlayerPrefs.SetString("reputationPrice7", "432000000000"); PlayerPrefs.SetString("reputationPrice8", "8640000000000");
		PlayerPrefs.SetString("reputationPrice9", "172800000000000"); PlayerPrefs.SetString("reputationPrice10", "3450000000000000"); PlayerPrefs.SetString("reputationPrice11", "69000000000000000");
		PlayerPrefs.SetString("reputationPrice12", "1380000000000000000"); PlayerPrefs.SetString("reputationPrice13", "27600000000000000000"); PlayerPrefs.SetString("reputationPrice14", "552000000000000000000");
		PlayerPrefs.SetString("reputationPrice15", "11000000000000000000000"); PlayerPrefs.SetString("reputationPrice16", "220000000000000000000000"); PlayerPrefs.SetString("reputationPrice17", "4400000000000000000000000");
		PlayerPrefs.SetString("reputationPrice18", "88000000000000000000000000"); PlayerPrefs.SetString("reputationPrice19", "1760000000000000000000000000"); PlayerPrefs.SetString("reputationPrice20", "35200000000000000000000000000");
		PlayerPrefs.SetString("reputationPrice21", "704000000000000000000000000000"); PlayerPrefs.SetString("reputationPrice22", "36000000000000000000000000000000"); PlayerPrefs.SetString("reputationPrice23", "40000000000000000000000000000000");
		PlayerPrefs.SetString("reputationPrice24", "80000000000000000000000000000000"); PlayerPrefs.SetString("reputationPrice25", "120000000000000000000000000000000"); PlayerPrefs.SetString("reputationPrice26", "160000000000000000000000000000000");
		PlayerPrefs.SetString("reputationPrice27", "900000000000000000000000000000000"); PlayerPrefs.SetString("reputationPrice28", "18000000000000000000000000000000000");

		// Unlike the price keys, these benefits are stored already formatted with suffixes such as
		// "K", "1AA" or "10AE". Any reader must treat them as display text, because
		// BigInteger.Parse would throw on a suffix.
		PlayerPrefs.SetString("reputationBenifit0", "2"); PlayerPrefs.SetString("reputationBenifit1", "10"); PlayerPrefs.SetString("reputationBenifit2", "100");
		PlayerPrefs.SetString("reputationBenifit3", "1K"); PlayerPrefs.SetString("reputationBenifit4", "10K"); PlayerPrefs.SetString("reputationBenifit5", "100K");
		PlayerPrefs.SetString("reputationBenifit6", "1M"); PlayerPrefs.SetString("reputationBenifit7", "10M"); PlayerPrefs.SetString("reputationBenifit8", "100M");
		PlayerPrefs.SetString("reputationBenifit9", "1B"); PlayerPrefs.SetString("reputationBenifit10", "10B"); PlayerPrefs.SetString("reputationBenifit11", "100B");
		PlayerPrefs.SetString("reputationBenifit12", "1T"); PlayerPrefs.SetString("reputationBenifit13", "10T"); PlayerPrefs.SetString("reputationBenifit14", "100T");
		PlayerPrefs.SetString("reputationBenifit15", "1AA"); PlayerPrefs.SetString("reputationBenifit16", "10AA"); PlayerPrefs.SetString("reputationBenifit17", "100AA");
		PlayerPrefs.SetString("reputationBenifit18", "1AB"); PlayerPrefs.SetString("reputationBenifit19", "10AB"); PlayerPrefs.SetString("reputationBenifit20", "100AB");
		PlayerPrefs.SetString("reputationBenifit21", "1AC"); PlayerPrefs.SetString("reputationBenifit22", "10AC"); PlayerPrefs.SetString("reputationBenifit23", "100AC");
		PlayerPrefs.SetString("reputationBenifit24", "1AD"); PlayerPrefs.SetString("reputationBenifit25", "10AD"); PlayerPrefs.SetString("reputationBenifit26", "100AD");
		PlayerPrefs.SetString("reputationBenifit27", "1AE"); PlayerPrefs.SetString("reputationBenifit28", "10AE");

		// Starting operations prices for indices 0 to 28, as plain digit strings.
		PlayerPrefs.SetString("operationsPrice0", "400"); PlayerPrefs.SetString("operationsPrice1", "780"); PlayerPrefs.SetString("operationsPrice2", "1200");
		PlayerPrefs.SetString("operationsPrice3", "6500"); PlayerPrefs.SetString("operationsPrice4", "13200"); PlayerPrefs.SetString("operationsPrice5", "50000");
		PlayerPrefs.SetString("operationsPrice6", "400000"); PlayerPrefs.SetString("operationsPrice7", "4000000"); PlayerPrefs.SetString("operationsPrice8", "15000000");
		PlayerPrefs.SetString("operationsPrice9", "80000000"); PlayerPrefs.SetString("operationsPrice10", "3600000000"); PlayerPrefs.SetString("operationsPrice11", "20000000000");
		PlayerPrefs.SetString("operationsPrice12", "130000000000"); PlayerPrefs.SetString("operationsPrice13", "4000000000000"); PlayerPrefs.SetString("operationsPrice14", "80000000000000");
		PlayerPrefs.SetString("operationsPrice15", "120000000000000"); PlayerPrefs.SetString("operationsPrice16", "4000000000000000"); PlayerPrefs.SetString("operationsPrice17", "9000000000000000");
		PlayerPrefs.SetString("operationsPrice18", "36400000000000000"); PlayerPrefs.SetString("operationsPrice19", "226000000000000000"); PlayerPrefs.SetString("operationsPrice20", "4770000000000000000");
		PlayerPrefs.SetString("operationsPrice21", "555000000000000000000"); PlayerPrefs.SetString("operationsPrice22", "600000000000000000000"); PlayerPrefs.SetString("operationsPrice23", "888000000000000000000");
		PlayerPrefs.SetString("operationsPrice24", "7000000000000000000000"); PlayerPrefs.SetString("operationsPrice25", "8880000000000000000000"); PlayerPrefs.SetString("operationsPrice26", "90000000000000000000000");
		PlayerPrefs.SetString("operationsPrice27", "266000000000000000000000"); PlayerPrefs.SetString("operationsPrice28", "400000000000000000000000");

		// Starting operations benefits for indices 0 to 28. These are plain digit strings, not
		// suffixed like the reputation benefits.
		PlayerPrefs.SetString("operationsBenifit0", "600"); PlayerPrefs.SetString("operationsBenifit1", "4500"); PlayerPrefs.SetString("operationsBenifit2", "21000");
		PlayerPrefs.SetString("operationsBenifit3", "18000"); PlayerPrefs.SetString("operationsBenifit4", "84000"); PlayerPrefs.SetString("operationsBenifit5", "480000");
		PlayerPrefs.SetString("operationsBenifit6", "1800000"); PlayerPrefs.SetString("operationsBenifit7", "3600000"); PlayerPrefs.SetString("operationsBenifit8", "10800000");
		PlayerPrefs.SetString("operationsBenifit9", "168000000"); PlayerPrefs.SetString("operationsBenifit10", "4800000000"); PlayerPrefs.SetString("operationsBenifit11", "120000000000");
		PlayerPrefs.SetString("operationsBenifit12", "60000000000"); PlayerPrefs.SetString("operationsBenifit13", "7200000000000"); PlayerPrefs.SetString("operationsBenifit14", "36000000000000");
		PlayerPrefs.SetString("operationsBenifit15", "36000000000000"); PlayerPrefs.SetString("operationsBenifit16", "2010000000000000"); PlayerPrefs.SetString("operationsBenifit17", "21900000000000000");
		PlayerPrefs.SetString("operationsBenifit18", "36000000000000000"); PlayerPrefs.SetString("operationsBenifit19", "201000000000000000"); PlayerPrefs.SetString("operationsBenifit20", "2640000000000000000");
		PlayerPrefs.SetString("operationsBenifit21", "660000000000000000000"); PlayerPrefs.SetString("operationsBenifit22", "9000000000000000000000"); PlayerPrefs.SetString("operationsBenifit23", "26400000000000000000000");
		PlayerPrefs.SetString("operationsBenifit24", "23310000000000000000000"); PlayerPrefs.SetString("operationsBenifit25", "42000000000000000000000"); PlayerPrefs.SetString("operationsBenifit26", "600000000000000000000000");
		PlayerPrefs.SetString("operationsBenifit27", "1200000000000000000000000"); PlayerPrefs.SetString("operationsBenifit28", "1800000000000000000000000");

		// Zeroes all 29 levels of each track, indices 0 to 28. They are stored as strings because
		// the price loops below read them with int.Parse.
		for (int i = 0; i < 29; i++)
		{
			PlayerPrefs.SetString("operationsLevel" + i, "0"); PlayerPrefs.SetString("reputationLevel" + i, "0"); PlayerPrefs.SetString("territoriesLevel" + i, "0");
		}

		for (int i = 1; i < 31; i++)
		{
			// These per-level keys are 1-based, suffixes 1 to 30, unlike the 0-based 29-entry
			// upgrade tracks.
			PlayerPrefs.SetInt("mainonlyonelevel" + i, 0); PlayerPrefs.SetInt("maincurrentlevel" + i, 0);
		}

		for (int i = 0; i < 29; i++)
		{
			// Clears the lock flag for every reputation entry before index 0 is set back to 1 on
			// the next line. The order matters: reversing the two steps would leave entry 0 at 0
			// as well.
			PlayerPrefs.SetInt("reputationlock" + i, 0);
		}
		PlayerPrefs.SetInt("reputationlock0", 1);

		
		// Running totals go back to their starting values; "tatalreput" restarts at "1" rather
		// than "0", and the game level at 1.
		PlayerPrefs.SetString("territorytotal", "0"); PlayerPrefs.SetString("tatalreput", "1"); PlayerPrefs.SetString("gamescore", "0");
		PlayerPrefs.SetInt("gamelevel", 1); PlayerPrefs.SetString("levelindicate", "0");
		// Level 1 is set back to 1 after the loop above cleared keys 1 to 30, so it must stay
		// after that loop.
		PlayerPrefs.SetInt("maincurrentlevel1", 1); PlayerPrefs.SetInt("mainonlyonelevel1", 1);
		// Per-character click counters are reset to 0 one key at a time. Any new character key has
		// to be added here to be cleared on prestige.
		PlayerPrefs.SetInt("StudentClick", 0); PlayerPrefs.SetInt("JunkieClick", 0); PlayerPrefs.SetInt("LocalHippyClick", 0);
		PlayerPrefs.SetInt("InternClick", 0); PlayerPrefs.SetInt("RunnerClick", 0); PlayerPrefs.SetInt("ThrusterClick", 0);
		PlayerPrefs.SetInt("DeliveryBoyClick", 0); PlayerPrefs.SetInt("CandymanClick", 0); PlayerPrefs.SetInt("PusherClick", 0);
		PlayerPrefs.SetInt("BagmanClick", 0); PlayerPrefs.SetInt("SchwagDealerClick", 0); PlayerPrefs.SetInt("StreetCornerSalesmanClick", 0);
		PlayerPrefs.SetInt("EliteSalesmanClick", 0); PlayerPrefs.SetInt("FriendlyStrangerClick", 0); PlayerPrefs.SetInt("SmallTimeGrowerClick", 0);
		PlayerPrefs.SetInt("EliteGrowerClick", 0); PlayerPrefs.SetInt("HustlerClick", 0); PlayerPrefs.SetInt("EnterprenurClick", 0);
		PlayerPrefs.SetInt("VeteranClick", 0); PlayerPrefs.SetInt("WeedConnoisseurClick", 0); PlayerPrefs.SetInt("HighRollerClick", 0);
		PlayerPrefs.SetInt("ProfessionalClick", 0); PlayerPrefs.SetInt("MainstreamSellerClick", 0); PlayerPrefs.SetInt("DrugTraffickerClick", 0);
		PlayerPrefs.SetInt("DopePeddlerClick", 0); PlayerPrefs.SetInt("FullTimeSupplierClick", 0); PlayerPrefs.SetInt("KingpinClick", 0);
		PlayerPrefs.SetInt("DrugLordClick", 0); PlayerPrefs.SetInt("DrugBaronClick", 0);
		// Starting values for hours, capacity and earned value, stored as strings like the other
		// large totals.
		PlayerPrefs.SetString("totalhrs", "60"); PlayerPrefs.SetString("totalcapacity", "100"); PlayerPrefs.SetString("earnedvalue", "0");
		// Overrides the "0" written by the level loop above, so reputation entry 0 starts at level
		// 1 while every other reputation entry starts at 0.
		PlayerPrefs.SetString("reputationLevel0", "1");
		PlayerPrefs.SetString("FBIscore", "0");
		// Spin and custom-button state is wiped only when "dontreset" reads 0. GetInt returns 0
		// for a missing key, so a player who never set it gets the wipe, and any nonzero value
		// keeps this data across prestige.
		if (PlayerPrefs.GetInt("dontreset") == 0)
		{
			for (int i = 0; i < 21; i++)
			{
				// Clears 21 keys, suffixes 0 to 20.
				PlayerPrefs.SetInt("tempCustBtn" + i, 0);
			}
			for (int i = 1; i < 31; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i, 0);
			}
			// As with maincurrentlevel1, level 1 is restored to 1 after the loop zeroed keys 1 to
			// 30.
			PlayerPrefs.SetInt("currentlevel1", 1);
			for (int i = 0; i < 21; i++)
			{
				PlayerPrefs.SetInt("spinnumbercount" + i, 0);
			}

			PlayerPrefs.SetInt("totalspins", 0);
			//---------------spins rewards-----------------------
			for (int i = 0; i < 21; i++)
			{
				// "spinnumbercounts" (with a trailing s) is a separate key family from
				// "spinnumbercount" cleared above; both sets of 21 keys are reset.
				PlayerPrefs.SetInt("spinnumbercounts" + i, 0);
			}
		}

		// Unity's integer Random.Range excludes its upper bound, so fbiride1 falls in 280 to 319,
		// fbiride2 in 120 to 129, and so on. Each prestige rolls new values.
		fbiride1 = Random.Range(280, 320);
		fbiride2 = Random.Range(120, 130);
		fbiride3 = Random.Range(990, 1000);
		fbiride4 = Random.Range(7500, 8000);
		fbiride5 = Random.Range(900, 1000);

		// The raw rolls are saved first, then read back, scaled and overwritten below, so the
		// small values under these keys exist only briefly.
		PlayerPrefs.SetString("fbiride1", fbiride1.ToString());
		PlayerPrefs.SetString("fbiride2", fbiride2.ToString());
		PlayerPrefs.SetString("fbiride3", fbiride3.ToString());
		PlayerPrefs.SetString("fbiride4", fbiride4.ToString());
		PlayerPrefs.SetString("fbiride5", fbiride5.ToString());

		// Each roll is scaled by a power of ten (10^15, 10^18, 10^21, 10^24, 10^30) using
		// BigInteger, since the products overflow long. For example, a roll of 300 for fbiride1
		// becomes 300 × 10^15 and is saved as "300000000000000000".
		tempfbiride1 = BigInteger.Parse(PlayerPrefs.GetString("fbiride1"))  * BigInteger.Parse("1000000000000000");
		PlayerPrefs.SetString("fbiride1", tempfbiride1.ToString());
		tempfbiride2 = BigInteger.Parse(PlayerPrefs.GetString("fbiride2"))  * BigInteger.Parse("1000000000000000000");
		PlayerPrefs.SetString("fbiride2", tempfbiride2.ToString());
		tempfbiride3 = BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) * BigInteger.Parse("1000000000000000000000");
		PlayerPrefs.SetString("fbiride3", tempfbiride3.ToString());
		tempfbiride4 = BigInteger.Parse(PlayerPrefs.GetString("fbiride4"))   * BigInteger.Parse("1000000000000000000000000");
		PlayerPrefs.SetString("fbiride4", tempfbiride4.ToString());
		tempfbiride5 = BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
		PlayerPrefs.SetString("fbiride5", tempfbiride5.ToString());

		// All five fbi flags are cleared and firstRestart is marked, alongside the new thresholds
		// above.
		PlayerPrefs.SetInt("fbi1", 0);
		PlayerPrefs.SetInt("fbi2", 0);
		PlayerPrefs.SetInt("fbi3", 0);
		PlayerPrefs.SetInt("fbi4", 0);
		PlayerPrefs.SetInt("fbi5", 0);
		PlayerPrefs.SetInt("firstRestart", 1);

		// GetInt returns 0 when the key is missing, so the first prestige stores 1 and each later
		// call adds one.
		PlayerPrefs.SetInt("prestigelevel", PlayerPrefs.GetInt("prestigelevel") + 1);

		// From here on the method refreshes the scene and labels from the PlayerPrefs values just
		// written.
		earthPropObjects();
		// Scores of up to six characters get comma formatting from CalculationBelow, and longer
		// ones go to Calculations. Right after a reset "gamescore" is "0", one character, so the
		// first branch runs and the label shows "$ 0".
		if (PlayerPrefs.GetString("gamescore").Length <= 6)
		{
			gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
		}
		else
		{
			gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
		}
		gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

		// The cached string fields are reloaded from PlayerPrefs so they match the reset totals
		// before the helper methods below run.
		tatalreput = PlayerPrefs.GetString("tatalreput");
		territorytotal = PlayerPrefs.GetString("territorytotal");
		FuntimerExtra();
		updateExtra();
		commonlabelterritoryvalues();
		commonlabelterrotriesvalues();
		reputationPlayerperfs();

		// Rebuilds each territory price from its "territoriesPriceBong" base. The base is cut by
		// bongPercentageValue4 percent using truncating integer division, then doubled once per
		// level. Example: base 80 at 10 percent gives 800 / 100 = 8, 80 − 8 = 72, and at level 0
		// the result is 72 × 2^0 = 72. Levels were just zeroed, so the doubling factor is 1 on
		// this path.
		for (int i = 0; i < 29; i++)
		{
			BigInteger result1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue4").ToString()));
			BigInteger result2 = (BigInteger.Divide(result1, BigInteger.Parse("100")));
			BigInteger result3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)) - result2;

			BigInteger result4 = result3 * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)));
			PlayerPrefs.SetString("territoriesPrice" + i, result4.ToString());
			// Writes the formatted price into the label array, so territoriesPrice must have at
			// least 29 entries or indexing throws.
			territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
		}

		// Same discount-then-double rule for operations, using the "operationsPriceBong" bases and
		// bongPercentageValue6. OperationsPrice also needs at least 29 label entries.
		for (int i = 0; i < 29; i++)
		{
			BigInteger result1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue6").ToString()));
			BigInteger result2 = (BigInteger.Divide(result1, BigInteger.Parse("100")));
			BigInteger result3 = BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)) - result2;

			BigInteger result4 = result3 * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("operationsLevel" + i)));
			PlayerPrefs.SetString("operationsPrice" + i, result4.ToString());
			OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
		}

		// Called only after every operations price key has been rewritten, so it reads the
		// recomputed prices.
		commonlabeloperationvalues();
		// Every restart-active object is hidden and the inactive variants are shown. The prestige
		// popup is closed and the reset confirmation popup is opened.
		for (int i = 0; i < restartGameActive.Length; i++)
		{
			restartGameActive[i].SetActive(false);
		}
		restartGameDactive.SetActive(true);
		CheatBtnActive.SetActive(false);
		CheatBtnDeactive.SetActive(true);
		presstigePopUP.SetActive(false);
		resetgamepopUp.SetActive(true);
		// The missions icon is shown only when "rewardfirsttime" is exactly 1; a missing key reads
		// 0 and hides it.
		if (PlayerPrefs.GetInt("rewardfirsttime") == 1)
		{
			missionsIcon.SetActive(true);
		}
		else
		{
			missionsIcon.SetActive(false);
		}
		// Clears 166 completion flags, suffixes 0 to 165.
		for (int i = 0; i < 166; i++)
		{
			PlayerPrefs.SetInt("raisecompletedlabel" + i, 0);
		}
	}

	/// <summary>
	/// Hides the reset confirmation popup that resetGame opens.
	/// </summary>
	public void resetgamepopUpClose()
	{
		resetgamepopUp.SetActive(false);
	}

	/// <summary>
	/// Hides the cheat-death reset popup; resetGame never opens this one.
	/// </summary>
	public void resetgamepopCheatUpClose()
	{
		resetgameCheatdeathpopUp.SetActive(false);
	}

	/// <summary>
	/// Inserts one comma after the leading one to three characters of a four- to six-character
	/// string, for example "1234" to "1,234" and "123456" to "123,456". Strings of three or fewer
	/// or seven or more characters come back unchanged. The length is kept in the shared field
	/// calculatedvalueBelow, so that field holds the last input length after every call.
	/// </summary>
	public string CalculationBelow(string givenValueBelow)
	{
		calculatedvalueBelow = givenValueBelow.Length;
		if (calculatedvalueBelow > 3 && calculatedvalueBelow < 7)
		{
			// Each character is split into its own one-character string so the result can be
			// rebuilt with the comma in place. The characters are not checked to be digits.
			string[] number = new string[givenValueBelow.Length];
			for (int i = 0; i < givenValueBelow.Length; i++)
			{
				number[i] = givenValueBelow[i].ToString();
			}
			if (calculatedvalueBelow == 4)
			{
				return number[0] + "," + number[1] + number[2] + number[3];
			}
			if (calculatedvalueBelow == 5)
			{
				return number[0] + number[1] + "," + number[2] + number[3] + number[4];
			}
			if (calculatedvalueBelow == 6)
			{
				return number[0] + number[1] + number[2] + "," + number[3] + number[4] + number[5];
			}
		}
		return givenValueBelow;
	}
}
