/*
 * Handles buying one more level of the operations at indexes 12 through 18, in the same order used
 * for the higher operations, but with PlayerPrefs keys written as whole literals. Each purchase
 * checks gamescore against the stored price and deducts it from gamescore and eventscore. It then
 * raises the level, flags any mission task tied to it, sends a once-per-level analytics event,
 * adds the old benefit to totalhrs (even indexes) or totalcapacity (odd indexes), raises the
 * benefit by a fixed step, and doubles the price. A short score only shows storePopUp.
 */
using System.Numerics;
using I2.Loc;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Buys one level of operation 12 and adds its old benefit to totalhrs.
	/// </summary>
	public void CottageStrawberryCoughClick()
	{
		// Both keys must hold integer strings for Parse. The >= test lets a score equal to the
		// price buy the level and leave 0.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")))
		{
			// Called before the score is reduced, so any score it reads is the amount before this
			// purchase.
			this.commonCashMission();
			this.mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12"));
			PlayerPrefs.SetString("gamescore", this.mynumber.ToString());
			// eventscore loses the same price as gamescore. Both reads happen before the price
			// doubles below.
			this.mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12"));
			PlayerPrefs.SetString("eventscore", this.mynumberEvent.ToString());
			// The formatter is chosen by string length: 999999 (six digits) goes to
			// CalculationBelow, and 1000000 (seven) goes to Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Adds one to the stored level, so "7" becomes "8". The checks below read the new
			// text.
			BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel12")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel12", value.ToString());
			this.OperationsLevel[12].text = PlayerPrefs.GetString("operationsLevel12");
			// Task 2 of mission 28 needs four things: mission 27 done, the new level at or above
			// missiontocomplete282, guard completed82 at 0, and missionNexttimerbuffer at zero or
			// less. GetInt gives 0 for missing keys, so an unset threshold is met by any level.
			if (PlayerPrefs.GetInt("completedmission27") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel12")) >= PlayerPrefs.GetInt("missiontocomplete282") && PlayerPrefs.GetInt("completed82") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				// The task flag and completed82 are set together, so this block can run only once.
				PlayerPrefs.SetInt("completedmission28task2", 1);
				this.missionPopup.SetActive(true);
				this.missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission28task2";
				// base.StartCoroutine reaches the same MonoBehaviour method that an unqualified
				// call would, and the method does not wait for missionPopupClose.
				base.StartCoroutine(this.missionPopupClose(3f));
				PlayerPrefs.SetInt("completed82", 1);
			}
			// Analytics names use the index plus one, so operation 12 at level 8 sends
			// "O13.earth.lvl_8" once and stores a flag under the same name.
			if (PlayerPrefs.GetInt("O13.earth.lvl_" + PlayerPrefs.GetString("operationsLevel12")) == 0)
			{
				Analytics.CustomEvent("O13.earth.lvl_" + PlayerPrefs.GetString("operationsLevel12"));
				PlayerPrefs.SetInt("O13.earth.lvl_" + PlayerPrefs.GetString("operationsLevel12"), 1);
			}
			// totalhrs grows by the benefit from before this purchase. With benefit 5 and totalhrs
			// 20, totalhrs becomes 25 before the benefit is raised.
			BigInteger value2 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12"));
			PlayerPrefs.SetString("totalhrs", value2.ToString());
			// commonlabeloperationvalues runs after totalhrs is saved.
			this.commonlabeloperationvalues();
			// The benefit grows by a fixed step, so each level adds a constant amount while the
			// price doubles.
			BigInteger value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12")) + BigInteger.Parse("40000000000");
			PlayerPrefs.SetString("operationsBenifit12", value3.ToString());
			this.OperationsBenifit[12].text = this.Calculations(PlayerPrefs.GetString("operationsBenifit12"));
			// value3 is reused for the price, which doubles, so 300 becomes 600.
			value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice12", value3.ToString());
			this.OperationsPrice[12].text = this.Calculations(PlayerPrefs.GetString("operationsPrice12"));
			// commonOperations runs after level, benefit and price are saved.
			this.commonOperations();
			// Hides every box from 0 to 28. The collection must have at least 29 elements.
			for (int i = 0; i < 29; i++)
			{
				this.OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			// Only this operation's box is shown again.
			this.OperationsTransperntBox[12].gameObject.SetActive(true);
		}
		else
		{
			// When the score is short, nothing is deducted or saved.
			this.storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation 13. There are no mission checks, and its old benefit goes into
	/// totalcapacity.
	/// </summary>
	public void IndustrialStoreageunitAK47Click()
	{
		// A score equal to the price is accepted.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")))
		{
			// commonCashMission runs before gamescore is lowered.
			this.commonCashMission();
			this.mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13"));
			PlayerPrefs.SetString("gamescore", this.mynumber.ToString());
			// eventscore drops by the same price as gamescore.
			this.mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13"));
			PlayerPrefs.SetString("eventscore", this.mynumberEvent.ToString());
			// Up to six digits use CalculationBelow, and longer scores use Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The level rises by one, and the analytics check below uses the new value.
			BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel13")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel13", value.ToString());
			this.OperationsLevel[13].text = PlayerPrefs.GetString("operationsLevel13");
			// Operation 13 reports as O14 plus the new level, once per level.
			if (PlayerPrefs.GetInt("O14.earth.lvl_" + PlayerPrefs.GetString("operationsLevel13")) == 0)
			{
				Analytics.CustomEvent("O14.earth.lvl_" + PlayerPrefs.GetString("operationsLevel13"));
				PlayerPrefs.SetInt("O14.earth.lvl_" + PlayerPrefs.GetString("operationsLevel13"), 1);
			}
			// The benefit from before this purchase is added to totalcapacity.
			BigInteger value2 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13"));
			PlayerPrefs.SetString("totalcapacity", value2.ToString());

			// commonlabeloperationvalues is called once the new total is saved.
			commonlabeloperationvalues();
			// The fixed step is added only after the total has used the old benefit.
			BigInteger value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13")) + BigInteger.Parse("2400000000000");
			PlayerPrefs.SetString("operationsBenifit13", value3.ToString());
			this.OperationsBenifit[13].text = this.Calculations(PlayerPrefs.GetString("operationsBenifit13"));
			// The price doubles for the next level.
			value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice13", value3.ToString());
			this.OperationsPrice[13].text = this.Calculations(PlayerPrefs.GetString("operationsPrice13"));
			this.commonOperations();
			// Leaves only box 13 active out of the 29.
			for (int i = 0; i < 29; i++)
			{
				this.OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			this.OperationsTransperntBox[13].gameObject.SetActive(true);
		}
		else
		{
			// A short score only opens storePopUp.
			this.storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation 14. There are no mission checks, and its old benefit goes into
	/// totalhrs.
	/// </summary>
	public void WarehouseHolyGrailKushClick()
	{
		// An equal score passes.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")))
		{
			// commonCashMission runs before gamescore changes.
			this.commonCashMission();
			this.mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14"));
			PlayerPrefs.SetString("gamescore", this.mynumber.ToString());
			this.mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14"));
			PlayerPrefs.SetString("eventscore", this.mynumberEvent.ToString());
			// The six-digit cut-off picks CalculationBelow, and seven or more digits pick
			// Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The level goes up by one before the analytics key is built from it.
			BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel14")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel14", value.ToString());
			this.OperationsLevel[14].text = PlayerPrefs.GetString("operationsLevel14");
			// Operation 14 reports as O15, once per level.
			if (PlayerPrefs.GetInt("O15.earth.lvl_" + PlayerPrefs.GetString("operationsLevel14")) == 0)
			{
				Analytics.CustomEvent("O15.earth.lvl_" + PlayerPrefs.GetString("operationsLevel14"));
				PlayerPrefs.SetInt("O15.earth.lvl_" + PlayerPrefs.GetString("operationsLevel14"), 1);
			}
			// totalhrs gets the benefit from before this purchase.
			BigInteger value2 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14"));
			PlayerPrefs.SetString("totalhrs", value2.ToString());
			this.commonlabeloperationvalues();
			// Raises the benefit by its fixed step after the total is updated.
			BigInteger value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14")) + BigInteger.Parse("12000000000000");
			PlayerPrefs.SetString("operationsBenifit14", value3.ToString());
			this.OperationsBenifit[14].text = this.Calculations(PlayerPrefs.GetString("operationsBenifit14"));
			// The price doubles, so 1500 becomes 3000.
			value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice14", value3.ToString());
			this.OperationsPrice[14].text = this.Calculations(PlayerPrefs.GetString("operationsPrice14"));
			this.commonOperations();
			// Hides all 29 boxes, then line below shows box 14.
			for (int i = 0; i < 29; i++)
			{
				this.OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			this.OperationsTransperntBox[14].gameObject.SetActive(true);
		}
		else
		{
			// Nothing is saved when the score is short.
			this.storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation 15. Its task needs no level threshold, and its old benefit goes
	/// into totalcapacity.
	/// </summary>
	public void VillaBobMarleyClick()
	{
		// A score equal to the price is accepted.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")))
		{
			// commonCashMission runs before the deduction.
			this.commonCashMission();
			this.mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15"));
			PlayerPrefs.SetString("gamescore", this.mynumber.ToString());
			this.mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15"));
			PlayerPrefs.SetString("eventscore", this.mynumberEvent.ToString());
			// Scores from 0 to 999999 use CalculationBelow.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Adds one to the level, so "0" becomes "1" on the first purchase.
			BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel15")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel15", value.ToString());
			this.OperationsLevel[15].text = PlayerPrefs.GetString("operationsLevel15");
			// Only guard completed49 is tested, so task 2 of mission 17 is flagged on the first
			// purchase at any level. The popup needs mission 16 done and a cleared timer, but
			// completed49 is set either way, so a skipped popup is not offered again.
			if (PlayerPrefs.GetInt("completed49") == 0)
			{
				PlayerPrefs.SetInt("completedmission17task2", 1);
				if (PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
				{
					this.missionPopup.SetActive(true);
					this.missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission17task2";
					base.StartCoroutine(this.missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed49", 1);
			}
			// Operation 15 reports as O16 plus the new level, once per level.
			if (PlayerPrefs.GetInt("O16.earth.lvl_" + PlayerPrefs.GetString("operationsLevel15")) == 0)
			{
				Analytics.CustomEvent("O16.earth.lvl_" + PlayerPrefs.GetString("operationsLevel15"));
				PlayerPrefs.SetInt("O16.earth.lvl_" + PlayerPrefs.GetString("operationsLevel15"), 1);
			}
			// totalcapacity grows by the benefit from before this purchase.
			BigInteger value2 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15"));
			PlayerPrefs.SetString("totalcapacity", value2.ToString());

			// commonlabeloperationvalues runs after totalcapacity is saved.
			commonlabeloperationvalues();
			// The benefit then grows by its fixed step.
			BigInteger value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15")) + BigInteger.Parse("12000000000000");
			PlayerPrefs.SetString("operationsBenifit15", value3.ToString());
			this.OperationsBenifit[15].text = this.Calculations(PlayerPrefs.GetString("operationsBenifit15"));
			// The price doubles for the next purchase.
			value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice15", value3.ToString());
			this.OperationsPrice[15].text = this.Calculations(PlayerPrefs.GetString("operationsPrice15"));
			this.commonOperations();
			// Only box 15 ends up active.
			for (int i = 0; i < 29; i++)
			{
				this.OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			this.OperationsTransperntBox[15].gameObject.SetActive(true);
		}
		else
		{
			// A short score only opens storePopUp.
			this.storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation 16, with one threshold mission check, and adds its old benefit
	/// to totalhrs.
	/// </summary>
	public void CastleMasterKushClick()
	{
		// An equal score is enough.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")))
		{
			// commonCashMission runs with gamescore still at its pre-purchase value.
			this.commonCashMission();
			this.mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16"));
			PlayerPrefs.SetString("gamescore", this.mynumber.ToString());
			this.mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16"));
			PlayerPrefs.SetString("eventscore", this.mynumberEvent.ToString());
			// Six or fewer digits go to CalculationBelow.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The new level is compared against the mission threshold below.
			BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel16")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel16", value.ToString());
			this.OperationsLevel[16].text = PlayerPrefs.GetString("operationsLevel16");
			// Task 2 of mission 18 needs mission 17 done, the level at or above
			// missiontocomplete182, guard completed52 at 0, and a timer at zero or less. While the
			// timer is positive, the check is retried on later purchases.
			if (PlayerPrefs.GetInt("completedmission17") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel16")) >= PlayerPrefs.GetInt("missiontocomplete182") && PlayerPrefs.GetInt("completed52") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission18task2", 1);
				this.missionPopup.SetActive(true);
				this.missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission18task2";
				base.StartCoroutine(this.missionPopupClose(3f));
				PlayerPrefs.SetInt("completed52", 1);
			}
			// Operation 16 reports as O17, once per level.
			if (PlayerPrefs.GetInt("O17.earth.lvl_" + PlayerPrefs.GetString("operationsLevel16")) == 0)
			{
				Analytics.CustomEvent("O17.earth.lvl_" + PlayerPrefs.GetString("operationsLevel16"));
				PlayerPrefs.SetInt("O17.earth.lvl_" + PlayerPrefs.GetString("operationsLevel16"), 1);
			}
			// totalhrs takes the benefit from before this purchase.
			BigInteger value2 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16"));
			PlayerPrefs.SetString("totalhrs", value2.ToString());
			this.commonlabeloperationvalues();
			// The fixed step is added after the total used the old benefit.
			BigInteger value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16")) + BigInteger.Parse("670000000000000");
			PlayerPrefs.SetString("operationsBenifit16", value3.ToString());
			this.OperationsBenifit[16].text = this.Calculations(PlayerPrefs.GetString("operationsBenifit16"));
			// The price doubles, so 4000 becomes 8000.
			value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice16", value3.ToString());
			this.OperationsPrice[16].text = this.Calculations(PlayerPrefs.GetString("operationsPrice16"));
			this.commonOperations();
			// Hides all 29 boxes before showing box 16.
			for (int i = 0; i < 29; i++)
			{
				this.OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			this.OperationsTransperntBox[16].gameObject.SetActive(true);
		}
		else
		{
			// Nothing changes except storePopUp.
			this.storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation 17. There are no mission checks, and its old benefit goes into
	/// totalcapacity.
	/// </summary>
	public void MansionPinkKushClick()
	{
		// A score equal to the price buys the level.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")))
		{
			// commonCashMission runs before the deduction.
			this.commonCashMission();
			this.mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17"));
			PlayerPrefs.SetString("gamescore", this.mynumber.ToString());
			this.mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17"));
			PlayerPrefs.SetString("eventscore", this.mynumberEvent.ToString());
			// The formatter switches at seven digits.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The level rises by one before the analytics check.
			BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel17")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel17", value.ToString());
			this.OperationsLevel[17].text = PlayerPrefs.GetString("operationsLevel17");
			// Operation 17 reports as O18, once per level.
			if (PlayerPrefs.GetInt("O18.earth.lvl_" + PlayerPrefs.GetString("operationsLevel17")) == 0)
			{
				Analytics.CustomEvent("O18.earth.lvl_" + PlayerPrefs.GetString("operationsLevel17"));
				PlayerPrefs.SetInt("O18.earth.lvl_" + PlayerPrefs.GetString("operationsLevel17"), 1);
			}
			// totalcapacity gets the benefit from before this purchase.
			BigInteger value2 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17"));
			PlayerPrefs.SetString("totalcapacity", value2.ToString());

			commonlabeloperationvalues();
			// Raises the benefit by its fixed step after the total is updated.
			BigInteger value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17")) + BigInteger.Parse("7300000000000000");
			PlayerPrefs.SetString("operationsBenifit17", value3.ToString());
			this.OperationsBenifit[17].text = this.Calculations(PlayerPrefs.GetString("operationsBenifit17"));
			// The price doubles for the next level.
			value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice17", value3.ToString());
			this.OperationsPrice[17].text = this.Calculations(PlayerPrefs.GetString("operationsPrice17"));
			this.commonOperations();
			// Only box 17 is left active.
			for (int i = 0; i < 29; i++)
			{
				this.OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			this.OperationsTransperntBox[17].gameObject.SetActive(true);
		}
		else
		{
			// A short score only opens storePopUp.
			this.storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation 18, with one threshold mission check, and adds its old benefit
	/// to totalhrs.
	/// </summary>
	public void FarmTrainWreckClick()
	{
		// An equal score passes.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18")))
		{
			// commonCashMission runs before gamescore is lowered.
			this.commonCashMission();
			this.mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18"));
			PlayerPrefs.SetString("gamescore", this.mynumber.ToString());
			this.mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18"));
			PlayerPrefs.SetString("eventscore", this.mynumberEvent.ToString());
			// Up to 999999 uses CalculationBelow.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The incremented level feeds the mission and analytics checks below.
			BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel18")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel18", value.ToString());
			this.OperationsLevel[18].text = PlayerPrefs.GetString("operationsLevel18");
			// Task 2 of mission 20 needs mission 19 done, the level at or above
			// missiontocomplete202, guard completed58 at 0, and a cleared timer.
			if (PlayerPrefs.GetInt("completedmission19") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel18")) >= PlayerPrefs.GetInt("missiontocomplete202") && PlayerPrefs.GetInt("completed58") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission20task2", 1);
				this.missionPopup.SetActive(true);
				this.missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission20task2";
				base.StartCoroutine(this.missionPopupClose(3f));
				PlayerPrefs.SetInt("completed58", 1);
			}
			// Operation 18 reports as O19 plus the new level, once per level.
			if (PlayerPrefs.GetInt("O19.earth.lvl_" + PlayerPrefs.GetString("operationsLevel18")) == 0)
			{
				Analytics.CustomEvent("O19.earth.lvl_" + PlayerPrefs.GetString("operationsLevel18"));
				PlayerPrefs.SetInt("O19.earth.lvl_" + PlayerPrefs.GetString("operationsLevel18"), 1);
			}
			// totalhrs grows by the benefit from before this purchase.
			BigInteger value2 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18"));
			PlayerPrefs.SetString("totalhrs", value2.ToString());
			this.commonlabeloperationvalues();
			// The benefit then grows by its fixed step.
			BigInteger value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18")) + BigInteger.Parse("12000000000000000");
			PlayerPrefs.SetString("operationsBenifit18", value3.ToString());
			this.OperationsBenifit[18].text = this.Calculations(PlayerPrefs.GetString("operationsBenifit18"));
			// Doubles the price, so 10 becomes 20.
			value3 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice18", value3.ToString());
			this.OperationsPrice[18].text = this.Calculations(PlayerPrefs.GetString("operationsPrice18"));
			this.commonOperations();
			// Hides all 29 boxes and then shows box 18.
			for (int i = 0; i < 29; i++)
			{
				this.OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			this.OperationsTransperntBox[18].gameObject.SetActive(true);
		}
		else
		{
			// When the score is short, nothing is deducted or saved.
			this.storePopUp.SetActive(true);
		}
	}
}
