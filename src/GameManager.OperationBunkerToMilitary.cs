/*
 * Handles buying one more level of the operations at indexes 19 through 25, with every value kept
 * as a base-10 integer string in PlayerPrefs. When gamescore covers the stored price, the price
 * comes off gamescore and eventscore, the score label is refreshed, the level goes up by one,
 * mission tasks tied to that level may be flagged and a once-per-level analytics event is sent.
 * The old benefit then goes into a shared total, odd indexes feeding totalcapacity and even ones
 * totalhrs, after which the benefit grows by a fixed step and the price doubles. Otherwise only
 * storePopUp is shown.
 */
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
using UnityEngine.Analytics;
using System.Numerics;


public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Buys one level of operation 19. Every input comes from PlayerPrefs and every result is
	/// written back there, and the matching entries of the OperationsLevel, OperationsBenifit,
	/// OperationsPrice and OperationsTransperntBox collections are updated.
	/// </summary>
	public void UndergroundBunkerTangieClick()
	{
		// Both keys must hold integer strings, or BigInteger.Parse throws and nothing below runs.
		// The test uses >=, so a score equal to the price buys the level and leaves exactly 0.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 19)))
		{
			//Mission commons starts
			commonCashMission();
			//Mission commons ends
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 19));
			// By now commonCashMission has already run, before gamescore changes, so any score it
			// reads is the pre-purchase amount. The check above keeps this difference at zero or
			// more.
			PlayerPrefs.SetString("gamescore", mynumber.ToString());

			//EventScore
			mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 19));
			// eventscore is lowered by the same price as gamescore. Both subtractions read the
			// price before it doubles further down, so both totals lose the same amount.
			PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());


			// The formatter is picked by the length of the stored string. A score from 0 to 999999
			// has at most six digits and goes to CalculationBelow, while 1000000, with seven
			// digits, goes to Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}



			// The level is stored as text and raised by one, so "4" becomes "5". Every later step
			// in this method reads the new value.
			BigInteger OperationsLevelvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel" + 19)) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel" + 19, OperationsLevelvalue.ToString());
			// The level label shows the raw stored string, with no formatter applied.
			OperationsLevel[19].text = PlayerPrefs.GetString("operationsLevel" + 19);


			// Task 2 of mission 24 completes only when four things hold: mission 23 is done, the
			// new level has reached the threshold stored under missiontocomplete242, guard
			// completed70 is still 0, and missionNexttimerbuffer is zero or less. GetInt returns 0
			// for absent keys, so an unset threshold is met by any level. If only the timer blocks
			// it, nothing is saved and the test runs again on the next purchase.
			if (PlayerPrefs.GetInt("completedmission" + 23) == 1 && (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel" + 19)) >= PlayerPrefs.GetInt("missiontocomplete" + 242)) && PlayerPrefs.GetInt("completed" + 70) == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				// The task flag and the completed70 guard are both set inside this block, so the
				// task is recorded and announced at most once.
				PlayerPrefs.SetInt("completedmission" + 24 + "task" + 2, 1);

				missionPopup.SetActive(true);
				// The popup text is chosen by setting the I2 Localize term, so the term built here
				// must exist in the localization data.
				missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission" + 24 + "task2";
				// missionPopupClose starts as a coroutine with 3f, so this method carries on
				// without waiting for it.
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed" + 70, 1);
			}

			// Same pattern for task 3 of mission 26, gated by mission 25, the threshold in
			// missiontocomplete263 and guard completed77. Both blocks can fire on one purchase,
			// and then this later one sets the popup term last.
			if (PlayerPrefs.GetInt("completedmission" + 25) == 1 && (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel" + 19)) >= PlayerPrefs.GetInt("missiontocomplete" + 263)) && PlayerPrefs.GetInt("completed" + 77) == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission" + 26 + "task" + 3, 1);

				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission" + 26 + "task3";
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed" + 77, 1);
			}


			// The analytics name uses the index plus one, so at level 5 operation 19 sends
			// "O20.earth.lvl_5" and uses the same text as its guard key. The guard means each
			// level's event is sent at most once while that key stays saved.
			if (PlayerPrefs.GetInt("O" + 20 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 19)) == 0)
			{
				Analytics.CustomEvent("O" + 20 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 19));
				PlayerPrefs.SetInt("O" + 20 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 19), 1);
			}


			// The benefit added here is the value from before this purchase, because the benefit
			// is only raised further down. With benefit 10 and totalcapacity 100, totalcapacity
			// becomes 110, and only then does the benefit become 10 plus the fixed step.
			BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit" + 19));
			PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

			// commonlabeloperationvalues is called after the new total is stored, so any read it
			// makes of that key sees the updated value.
			commonlabeloperationvalues();


			// The benefit grows linearly by a fixed step for each level, unlike the price, which
			// doubles.
			BigInteger OperationsBenifititemvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit" + 19)) + BigInteger.Parse("67000000000000000");
			PlayerPrefs.SetString("operationsBenifit" + 19, OperationsBenifititemvalue.ToString());
			OperationsBenifit[19].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + 19));


			// The price doubles for each level, so 1000 becomes 2000 and then 4000. Both
			// deductions above were made at the old price.
			BigInteger OperationsPriceitemvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 19)) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice" + 19, OperationsPriceitemvalue.ToString());
			OperationsPrice[19].text = Calculations(PlayerPrefs.GetString("operationsPrice" + 19));

			// commonOperations runs only after level, benefit and price have all been saved for
			// this operation.
			commonOperations();

			// All 29 boxes are hidden and then only this operation's box is shown. The collection
			// needs at least 29 elements, or the loop throws before index 19 is reached.
			for (int j = 0; j < 29; j++)
				OperationsTransperntBox[j].gameObject.SetActive(false);
			OperationsTransperntBox[19].gameObject.SetActive(true);


		}

		else
		{
			// When the score falls short, nothing is deducted or saved, and only storePopUp is
			// activated.
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation 20 in the same order as operation 19. Its old benefit goes into
	/// totalhrs rather than totalcapacity, and it checks one mission task instead of two.
	/// </summary>
	public void ComplexMobyDickClick()
	{
		// An equal score is enough to buy, and any key that is not an integer string makes Parse
		// throw before anything changes.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 20)))
		{
			//Mission commons starts
			commonCashMission();
			//Mission commons ends

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 20));
			// commonCashMission has already run by this point, so any score it reads is the
			// pre-purchase amount.
			PlayerPrefs.SetString("gamescore", mynumber.ToString());

			//EventScore
			mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 20));
			PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

			// A non-negative score of up to six digits (0 to 999999) uses CalculationBelow, and
			// seven or more digits use Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Raises the stored level by one. The mission and analytics checks below read the new
			// value.
			BigInteger OperationsLevelvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel" + 20)) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel" + 20, OperationsLevelvalue.ToString());
			OperationsLevel[20].text = PlayerPrefs.GetString("operationsLevel" + 20);



			// Task 1 of mission 29 needs four things: mission 28 done, the new level at or above
			// missiontocomplete291, guard completed84 at 0, and a timer of zero or less. While the
			// timer is positive, nothing is stored and the check repeats on later purchases.
			if (PlayerPrefs.GetInt("completedmission" + 28) == 1 && (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel" + 20)) >= PlayerPrefs.GetInt("missiontocomplete" + 291)) && PlayerPrefs.GetInt("completed" + 84) == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission" + 29 + "task" + 1, 1);

				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission" + 29 + "task1";
				StartCoroutine(missionPopupClose(3f));
				// Setting completed84 stops this task from being flagged or announced again.
				PlayerPrefs.SetInt("completed" + 84, 1);
			}


			// Operation 20 reports as O21, and each level's event is guarded by a PlayerPrefs flag
			// under the same name.
			if (PlayerPrefs.GetInt("O" + 21 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 20)) == 0)
			{
				Analytics.CustomEvent("O" + 21 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 20));
				PlayerPrefs.SetInt("O" + 21 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 20), 1);
			}

			// The local is named totalcapacity, but it holds the new totalhrs value: the old total
			// plus the benefit from before this purchase.
			BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit" + 20));
			PlayerPrefs.SetString("totalhrs", totalcapacity.ToString());
			commonlabeloperationvalues();


			// The benefit is raised only after it has been added to totalhrs, so the new step
			// first counts on the next purchase.
			BigInteger OperationsBenifititemvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit" + 20)) + BigInteger.Parse("880000000000000000");
			PlayerPrefs.SetString("operationsBenifit" + 20, OperationsBenifititemvalue.ToString());
			OperationsBenifit[20].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + 20));


			// Doubles the price, so 500 becomes 1000. The deductions above already used the old
			// price.
			BigInteger OperationsPriceitemvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 20)) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice" + 20, OperationsPriceitemvalue.ToString());
			OperationsPrice[20].text = Calculations(PlayerPrefs.GetString("operationsPrice" + 20));

			commonOperations();

			// Only this operation's box stays active. The collection needs at least 29 elements.
			for (int j = 0; j < 29; j++)
				OperationsTransperntBox[j].gameObject.SetActive(false);
			OperationsTransperntBox[20].gameObject.SetActive(true);


		}

		else
		{
			// Nothing is deducted or saved when the score is below the price.
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation 21. Besides the usual threshold check, it has a task that needs
	/// no level threshold and is recorded on the first purchase.
	/// </summary>
	public void UndergroundCityACDCClick()
	{
		// Both values must parse as integers, and a score exactly equal to the price passes.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 21)))
		{
			//Mission commons starts
			commonCashMission();
			//Mission commons ends

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 21));
			// commonCashMission has already run, before this deduction changes gamescore.
			PlayerPrefs.SetString("gamescore", mynumber.ToString());

			//EventScore
			mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 21));
			PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

			// Six or fewer digits go to CalculationBelow, and longer scores go to Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The level becomes one higher, so "0" becomes "1" on the first purchase.
			BigInteger OperationsLevelvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel" + 21)) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel" + 21, OperationsLevelvalue.ToString());
			OperationsLevel[21].text = PlayerPrefs.GetString("operationsLevel" + 21);

			// This block tests only guard completed65, not a level threshold, so task 3 of mission
			// 22 is flagged on the first purchase of operation 21. The popup appears only if
			// mission 21 is done and the timer is clear. completed65 is set either way, so a popup
			// skipped here is not offered on later purchases.
			if (PlayerPrefs.GetInt("completed" + 65) == 0)
			{
				PlayerPrefs.SetInt("completedmission" + 22 + "task" + 3, 1);

				if (PlayerPrefs.GetInt("completedmission" + 21) == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission" + 22 + "task3";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed" + 65, 1);
			}

			// Task 3 of mission 32 follows the usual rule: mission 31 done, the level at or above
			// missiontocomplete323, guard completed95 at 0, and the timer at zero or less. If the
			// block above also fired, this one sets the popup term last.
			if (PlayerPrefs.GetInt("completedmission" + 31) == 1 && (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel" + 21)) >= PlayerPrefs.GetInt("missiontocomplete" + 323)) && PlayerPrefs.GetInt("completed" + 95) == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission" + 32 + "task" + 3, 1);

				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission" + 32 + "task3";
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed" + 95, 1);
			}



			// Operation 21 reports as O22 plus the new level, once per level.
			if (PlayerPrefs.GetInt("O" + 22 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 21)) == 0)
			{
				Analytics.CustomEvent("O" + 22 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 21));
				PlayerPrefs.SetInt("O" + 22 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 21), 1);
			}


			// totalcapacity grows by the benefit from before this purchase.
			BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit" + 21));
			PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

			// commonlabeloperationvalues runs after the new total is stored.
			commonlabeloperationvalues();

			// The benefit is raised by its fixed step only after it has been used in the total.
			BigInteger OperationsBenifititemvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit" + 21)) + BigInteger.Parse("220000000000000000000");
			PlayerPrefs.SetString("operationsBenifit" + 21, OperationsBenifititemvalue.ToString());
			OperationsBenifit[21].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + 21));


			// The price doubles for the next level.
			BigInteger OperationsPriceitemvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 21)) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice" + 21, OperationsPriceitemvalue.ToString());
			OperationsPrice[21].text = Calculations(PlayerPrefs.GetString("operationsPrice" + 21));

			commonOperations();

			// Hides all 29 boxes and then shows box 21.
			for (int j = 0; j < 29; j++)
				OperationsTransperntBox[j].gameObject.SetActive(false);
			OperationsTransperntBox[21].gameObject.SetActive(true);


		}

		else
		{
			// A short score only opens storePopUp.
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation 22. This method has no mission checks, and its old benefit goes
	/// into totalhrs.
	/// </summary>
	public void PrivatelyOwnedIslandFloClick()
	{
		// An equal score buys, and unparsable keys make Parse throw before any change.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 22)))
		{
			//Mission commons starts
			commonCashMission();
			//Mission commons ends

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 22));
			// commonCashMission has already run with gamescore still at its pre-purchase value.
			PlayerPrefs.SetString("gamescore", mynumber.ToString());

			//EventScore
			mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 22));
			PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

			// Scores from 0 to 999999 go to CalculationBelow, and longer ones go to Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Adds one to the stored level, which the analytics key below then uses.
			BigInteger OperationsLevelvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel" + 22)) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel" + 22, OperationsLevelvalue.ToString());
			OperationsLevel[22].text = PlayerPrefs.GetString("operationsLevel" + 22);

			// Operation 22 reports as O23, so at level 3 the name is "O23.earth.lvl_3", sent once.
			if (PlayerPrefs.GetInt("O" + 23 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 22)) == 0)
			{
				Analytics.CustomEvent("O" + 23 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 22));
				PlayerPrefs.SetInt("O" + 23 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 22), 1);
			}

			// The local named totalcapacity holds the new totalhrs, which is the old total plus
			// the benefit from before this purchase.
			BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit" + 22));
			PlayerPrefs.SetString("totalhrs", totalcapacity.ToString());
			commonlabeloperationvalues();

			// The fixed step is added after the total is updated.
			BigInteger OperationsBenifititemvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit" + 22)) + BigInteger.Parse("3000000000000000000000");
			PlayerPrefs.SetString("operationsBenifit" + 22, OperationsBenifititemvalue.ToString());
			OperationsBenifit[22].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + 22));


			// Doubles the price, so 2000 becomes 4000.
			BigInteger OperationsPriceitemvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 22)) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice" + 22, OperationsPriceitemvalue.ToString());
			OperationsPrice[22].text = Calculations(PlayerPrefs.GetString("operationsPrice" + 22));

			commonOperations();

			// Only box 22 is left active.
			for (int j = 0; j < 29; j++)
				OperationsTransperntBox[j].gameObject.SetActive(false);
			OperationsTransperntBox[22].gameObject.SetActive(true);


		}

		else
		{
			// Nothing is saved when the score is short.
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation 23, with one mission check, and adds its old benefit to
	/// totalcapacity.
	/// </summary>
	public void SmallCityCheeseClick()
	{
		// A score equal to the price is accepted.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 23)))
		{
			//Mission commons starts
			commonCashMission();
			//Mission commons ends

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 23));
			// commonCashMission has run before this deduction.
			PlayerPrefs.SetString("gamescore", mynumber.ToString());

			//EventScore
			mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 23));
			PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

			// Picks the formatter by digit count, with the split between 999999 and 1000000.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The new level feeds the mission and analytics checks below.
			BigInteger OperationsLevelvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel" + 23)) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel" + 23, OperationsLevelvalue.ToString());
			OperationsLevel[23].text = PlayerPrefs.GetString("operationsLevel" + 23);


			// Task 2 of mission 34 needs mission 33 done, the level at or above
			// missiontocomplete342, guard completed100 at 0, and a cleared timer. If the timer
			// blocks it, the check repeats on the next purchase.
			if (PlayerPrefs.GetInt("completedmission" + 33) == 1 && (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel" + 23)) >= PlayerPrefs.GetInt("missiontocomplete" + 342)) && PlayerPrefs.GetInt("completed" + 100) == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission" + 34 + "task" + 2, 1);

				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission" + 34 + "task2";
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed" + 100, 1);
			}



			// Operation 23 reports as O24, once per level.
			if (PlayerPrefs.GetInt("O" + 24 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 23)) == 0)
			{
				Analytics.CustomEvent("O" + 24 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 23));
				PlayerPrefs.SetInt("O" + 24 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 23), 1);
			}

			// totalcapacity takes the benefit from before this purchase.
			BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit" + 23));
			PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

			commonlabeloperationvalues();

			// The benefit then grows by its fixed step.
			BigInteger OperationsBenifititemvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit" + 23)) + BigInteger.Parse("8800000000000000000000");
			PlayerPrefs.SetString("operationsBenifit" + 23, OperationsBenifititemvalue.ToString());
			OperationsBenifit[23].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + 23));



			// The price doubles, and the deductions above used the old value.
			BigInteger OperationsPriceitemvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 23)) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice" + 23, OperationsPriceitemvalue.ToString());
			OperationsPrice[23].text = Calculations(PlayerPrefs.GetString("operationsPrice" + 23));

			commonOperations();

			// Shows only box 23 after hiding all 29.
			for (int j = 0; j < 29; j++)
				OperationsTransperntBox[j].gameObject.SetActive(false);
			OperationsTransperntBox[23].gameObject.SetActive(true);


		}

		else
		{
			// A short score only opens storePopUp.
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation 24. There are no mission checks, and its old benefit goes into
	/// totalhrs.
	/// </summary>
	public void LargeEmpireGodBudClick()
	{
		// An equal score passes this test.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 24)))
		{
			//Mission commons starts
			commonCashMission();
			//Mission commons ends

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 24));
			// The deduction comes after commonCashMission has run.
			PlayerPrefs.SetString("gamescore", mynumber.ToString());

			//EventScore
			mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 24));
			PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

			// Six digits or fewer use CalculationBelow.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The level rises by one before the analytics check reads it.
			BigInteger OperationsLevelvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel" + 24)) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel" + 24, OperationsLevelvalue.ToString());
			OperationsLevel[24].text = PlayerPrefs.GetString("operationsLevel" + 24);


			// Operation 24 reports as O25 plus the new level, once per level.
			if (PlayerPrefs.GetInt("O" + 25 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 24)) == 0)
			{
				Analytics.CustomEvent("O" + 25 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 24));
				PlayerPrefs.SetInt("O" + 25 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 24), 1);
			}

			// The local totalcapacity actually holds the new totalhrs value.
			BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit" + 24));
			PlayerPrefs.SetString("totalhrs", totalcapacity.ToString());
			commonlabeloperationvalues();

			// The benefit step is added after the total is updated.
			BigInteger OperationsBenifititemvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit" + 24)) + BigInteger.Parse("7770000000000000000000");
			PlayerPrefs.SetString("operationsBenifit" + 24, OperationsBenifititemvalue.ToString());
			OperationsBenifit[24].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + 24));


			// The next level costs twice as much.
			BigInteger OperationsPriceitemvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 24)) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice" + 24, OperationsPriceitemvalue.ToString());
			OperationsPrice[24].text = Calculations(PlayerPrefs.GetString("operationsPrice" + 24));

			commonOperations();

			// Only box 24 stays active.
			for (int j = 0; j < 29; j++)
				OperationsTransperntBox[j].gameObject.SetActive(false);
			OperationsTransperntBox[24].gameObject.SetActive(true);


		}

		else
		{
			// Nothing changes except storePopUp.
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation 25, with one mission check, and adds its old benefit to
	/// totalcapacity.
	/// </summary>
	public void MilitaryControlledComplexG13Click()
	{
		// A score equal to the price is accepted.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 25)))
		{
			//Mission commons starts
			commonCashMission();
			//Mission commons ends

			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 25));
			// commonCashMission ran before this change.
			PlayerPrefs.SetString("gamescore", mynumber.ToString());

			//EventScore
			mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 25));
			PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

			// Up to six digits go to CalculationBelow, and more go to Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The incremented level is what the mission threshold below is compared against.
			BigInteger OperationsLevelvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel" + 25)) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel" + 25, OperationsLevelvalue.ToString());
			OperationsLevel[25].text = PlayerPrefs.GetString("operationsLevel" + 25);

			// Task 1 of mission 35 needs mission 34 done, the level at or above
			// missiontocomplete351, guard completed102 at 0, and a timer at zero or less.
			if (PlayerPrefs.GetInt("completedmission" + 34) == 1 && (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel" + 25)) >= PlayerPrefs.GetInt("missiontocomplete" + 351)) && PlayerPrefs.GetInt("completed" + 102) == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission" + 35 + "task" + 1, 1);

				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission" + 35 + "task1";
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed" + 102, 1);
			}


			// Operation 25 reports as O26, once per level.
			if (PlayerPrefs.GetInt("O" + 26 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 25)) == 0)
			{
				Analytics.CustomEvent("O" + 26 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 25));
				PlayerPrefs.SetInt("O" + 26 + ".earth.lvl" + "_" + PlayerPrefs.GetString("operationsLevel" + 25), 1);
			}

			// The old benefit is added before the benefit is raised.
			BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit" + 25));
			PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

			commonlabeloperationvalues();

			// Raises the benefit by its fixed step for the next purchase.
			BigInteger OperationsBenifititemvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit" + 25)) + BigInteger.Parse("14000000000000000000000");
			PlayerPrefs.SetString("operationsBenifit" + 25, OperationsBenifititemvalue.ToString());
			OperationsBenifit[25].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + 25));


			// Doubles the price, so 8000 becomes 16000.
			BigInteger OperationsPriceitemvalue = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice" + 25)) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice" + 25, OperationsPriceitemvalue.ToString());
			OperationsPrice[25].text = Calculations(PlayerPrefs.GetString("operationsPrice" + 25));

			commonOperations();

			// Hides all 29 boxes and then shows box 25.
			for (int j = 0; j < 29; j++)
				OperationsTransperntBox[j].gameObject.SetActive(false);
			OperationsTransperntBox[25].gameObject.SetActive(true);


		}

		else
		{
			// A short score only opens storePopUp.
			storePopUp.SetActive(true);
		}
	}

}
