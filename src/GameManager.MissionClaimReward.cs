/*
 * Pays out the reward for the lowest-numbered mission whose three task flags are set and whose
 * completion flag is still clear. It then recomputes the three reward labels, closes the mission
 * panels and, until mission 38 is done, starts the next countdown. Almost all state lives in
 * PlayerPrefs as strings and ints: gamescore, eventscore, territorytotal, tatalreput, the level
 * keys and the mission flags. The fields territorytotal and tatalreput mirror their keys and are
 * re-read after every write. Each branch follows the same order: change the value being boosted,
 * refresh its label, recompute the reward labels from gamescore, store any follow-up targets, then
 * set the completion flag. The close-out after the chain runs on every call.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles one claim in three stages: commonCashMission, then at most one branch of the else-if
    /// chain, then the close-out that hides panels and may start a timer. Which branch runs depends
    /// only on PlayerPrefs flags. Calling it again right after a claim moves on to the next
    /// eligible mission. If nothing qualifies, only commonCashMission and the close-out run. Every
    /// stored number is parsed with BigInteger.Parse or int.Parse, so each key read here must hold
    /// a numeric string or the parse throws and the method stops at that point.
    /// </summary>
    public void missionsclaimReward()
    {
		// Runs before the chain and on every call, even when no mission qualifies. Anything it
		// stores is therefore already in PlayerPrefs when a branch below reads gamescore or the
		// other keys.
		commonCashMission ();
		// A mission qualifies when task1, task2 and task3 are all 1 and its completion flag is
		// still 0. Because the chain is else-if, only the first qualifying mission in numeric
		// order is paid per call. For example, if missions 2 and 3 both qualify, this call pays
		// mission 2 and mission 3 waits for the next claim. Each branch sets its own completion
		// flag as its last step, and that flag is what keeps it from matching again.
		if (PlayerPrefs.GetInt ("completedmission1task1") == 1 && PlayerPrefs.GetInt ("completedmission1task2") == 1 && PlayerPrefs.GetInt ("completedmission1task3") == 1 && PlayerPrefs.GetInt ("completedmission1") == 0) {
			// Territory reward: the territorytotal field grows by 20 percent using integer
			// division, so the gain is truncated. For example, 1000 becomes 1000 + 20000/100 =
			// 1200, while 4 becomes 4 + 80/100 = 4 with no gain. The field is parsed here, not the
			// PlayerPrefs key, so the field must already hold the current total as a digit string.
			BigInteger count1 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("20"));
			BigInteger count2 = BigInteger.Divide (count1, BigInteger.Parse ("100"));
			BigInteger counttotal = BigInteger.Parse (territorytotal) + count2;
			// The new total is written to PlayerPrefs first and then read back into the field.
			// Field and key then hold the same string before commonlabelterritoryvalues runs and
			// before any later territory branch parses the field again.
			PlayerPrefs.SetString ("territorytotal", counttotal.ToString());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			// Called only after the field has been updated, so it runs against the boosted total
			// rather than the old one.
			commonlabelterritoryvalues ();
			// Each of the three reward labels is 150 percent of the stored gamescore, truncated. A
			// score of 1200 gives 1200*150/100 = 1800, a score of 1 gives 150/100 = 1, and 0 gives
			// 0. This branch does not change gamescore, so the labels use the score as it stands
			// when the branch starts.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count3 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			// The value is saved as a decimal string under missionrewardtext1, and the label is
			// built from that saved key, so the stored and shown amounts come from the same
			// string. All three keys use the same formula on the same score, so after any branch
			// the three reward values are equal.
			PlayerPrefs.SetString ("missionrewardtext1", count3.ToString());
			// Calculations receives the stored digits, and its result follows a "$ " prefix. The
			// reward labels always go through Calculations, with no six-character check like the
			// one used for the score label in the cash branches.
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count6.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count8.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// Written after every reward and label step, so the branch is closed off only once its
			// whole payout has been stored.
			PlayerPrefs.SetInt ("completedmission1", 1);
		}else if (PlayerPrefs.GetInt ("completedmission2task1") == 1 && PlayerPrefs.GetInt ("completedmission2task2") == 1 && PlayerPrefs.GetInt ("completedmission2task3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 0) {
			// Auto-clicker reward: activates autoclickerPopUpthree and sets the missionclick10Sec
			// key to 1. No score, territory or tatalreput value changes in this branch.
			autoclickerPopUpthree.SetActive (true);
			PlayerPrefs.SetInt ("missionclick10Sec", 1);
			// Because no score changed, the labels are 150 percent of the unchanged gamescore. A
			// stored score of 40000 gives 40000*150/100 = 60000 in all three keys.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count2.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count3 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count4 = BigInteger.Divide (count3, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count4.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count6.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// ingamewaitTime is set to 0 only in this branch and in those for missions 4, 6, 7,
			// 14, 23, 28 and 36. The close-out does not touch it, so other claims leave it at
			// whatever value it had.
			ingamewaitTime = 0;
			// Set last, after the auto-clicker flag and labels, so mission 2 cannot be paid twice.
			PlayerPrefs.SetInt ("completedmission2", 1);
		}else if (PlayerPrefs.GetInt ("completedmission3task1") == 1 && PlayerPrefs.GetInt ("completedmission3task2") == 1 && PlayerPrefs.GetInt ("completedmission3task3") == 1 && PlayerPrefs.GetInt ("completedmission3") == 0) {
			// Cash reward: gamescore grows by 25 percent, truncated. For example, 999 becomes 999
			// + 24975/100 = 999 + 249 = 1248, and any score below 4 gains nothing, since 3*25/100
			// = 0. The key is parsed for the product and again for the sum, and both reads happen
			// before the write, so both use the old value.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("25"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			// The boosted score is written back as a decimal string. Every later read of gamescore
			// in this branch sees the new value.
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore gets the same 25 percent, computed from its own stored value and rounded
			// separately from gamescore. For example, 333 becomes 333 + 8325/100 = 416. eventscore
			// must also hold a digit string, or BigInteger.Parse throws.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("25"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// The score label format depends on the character count of the just-written score. Six
			// characters or fewer go through CalculationBelow, seven or more through Calculations.
			// For example, 999999 uses CalculationBelow and 1000000 uses Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The reward labels are computed after the boost, so they are 150 percent of the new
			// score. 1248 gives 1248*150/100 = 1872 for each key.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// Stores two int targets, each a level read as a string and parsed with int.Parse plus
			// a fixed offset. missiontocomplete41 is territoriesLevel4 plus 4, and
			// missiontocomplete42 is territoriesLevel5 plus 3, so levels of 7 and 2 give 11 and 5.
			// The level strings must parse as int, or int.Parse throws.
			PlayerPrefs.SetInt ("missiontocomplete41", int.Parse(PlayerPrefs.GetString("territoriesLevel4"))+4);
			PlayerPrefs.SetInt ("missiontocomplete42", int.Parse(PlayerPrefs.GetString("territoriesLevel5"))+3);
			// Written after both targets, so the payout and the targets are both stored before
			// mission 3 is marked done.
			PlayerPrefs.SetInt ("completedmission3", 1);
		} else if (PlayerPrefs.GetInt ("completedmission4task1") == 1 && PlayerPrefs.GetInt ("completedmission4task2") == 1 && PlayerPrefs.GetInt ("completedmission4task3") == 1 && PlayerPrefs.GetInt ("completedmission4") == 0) {
			// Same territory boost as mission 1: 20 percent of the territorytotal field,
			// truncated. For example, 12345 becomes 12345 + 246900/100 = 12345 + 2469 = 14814.
			BigInteger count1 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("20"));
			BigInteger count2 = BigInteger.Divide (count1, BigInteger.Parse ("100"));
			BigInteger counttotal = BigInteger.Parse (territorytotal) + count2;
			PlayerPrefs.SetString ("territorytotal", counttotal.ToString());
			// Reading the key back keeps the field equal to the stored string. The territory
			// branches for missions 9, 12, 17 and later parse that field again.
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// gamescore is unchanged here, so the labels are 150 percent of the current score. 600
			// gives 900 in each key.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count3 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count3.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count6.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count8.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// Zeroed here as in mission 2. The territory branches for missions 1, 9, 12, 17 and
			// others leave ingamewaitTime alone.
			ingamewaitTime = 0;
			// Closes mission 4 after its territory boost, labels and reset are done.
			PlayerPrefs.SetInt ("completedmission4", 1);
		}else if (PlayerPrefs.GetInt ("completedmission5task1") == 1 && PlayerPrefs.GetInt ("completedmission5task2") == 1 && PlayerPrefs.GetInt ("completedmission5task3") == 1 && PlayerPrefs.GetInt ("completedmission5") == 0) {
			// Cash reward of 30 percent on gamescore, truncated. For example, 250 becomes 250 +
			// 7500/100 = 325, and 1000 becomes 1300. Scores of 3 or less gain nothing, since
			// 3*30/100 = 0.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("30"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore is raised by 30 percent of its own value. For example, 10 becomes 13 and
			// 3 stays 3, because 90/100 truncates to 0.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("30"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// Same six-character rule for the score label. A new score of 325 goes through
			// CalculationBelow.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The labels use the raised score, so a boosted 1300 gives 1300*150/100 = 1950 in each
			// key.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// No follow-up targets are stored for this mission. Only the completion flag follows
			// the labels.
			PlayerPrefs.SetInt ("completedmission5", 1);
		}else if (PlayerPrefs.GetInt ("completedmission6task1") == 1 && PlayerPrefs.GetInt ("completedmission6task2") == 1 && PlayerPrefs.GetInt ("completedmission6task3") == 1 && PlayerPrefs.GetInt ("completedmission6") == 0) {
			// Mixed reward: a 10 percent cash boost plus the auto-clicker. For example, 999999
			// becomes 999999 + 9999990/100 = 1099998. That result has seven characters, so the
			// score label below switches to Calculations.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore gains 10 percent, truncated. Any value under 10 gains nothing, since for
			// example 9*10/100 = 0.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("10"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// The length is measured on the string just written. The format therefore changes on
			// the same claim whose boost adds a digit.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The auto-clicker part is granted after the score label is refreshed. It activates
			// the same object and sets missionclick10Sec to 1, exactly as the pure auto-clicker
			// branches do.
			autoclickerPopUpthree.SetActive (true);
			PlayerPrefs.SetInt ("missionclick10Sec", 1);
			// The labels are 150 percent of the boosted score. A score of 1099998 gives
			// 164999700/100 = 1649997.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// Zeroed as part of this mission's payout, after the labels.
			ingamewaitTime = 0;
			// missiontocomplete71 is territoriesLevel5 plus 1, so a stored level of 5 gives 6.
			// territoriesLevel5 also fed mission 3's target, with an offset of 3.
			PlayerPrefs.SetInt ("missiontocomplete71", int.Parse(PlayerPrefs.GetString("territoriesLevel5"))+1);
			// Closes mission 6 once the target is stored.
			PlayerPrefs.SetInt ("completedmission6", 1);
		}else if (PlayerPrefs.GetInt ("completedmission7task1") == 1 && PlayerPrefs.GetInt ("completedmission7task2") == 1 && PlayerPrefs.GetInt ("completedmission7task3") == 1 && PlayerPrefs.GetInt ("completedmission7") == 0) {
			// Value reward on tatalreput rather than territorytotal, with the same 20 percent
			// truncated formula parsed from the tatalreput field. For example, 500 becomes 600,
			// and 4 stays 4.
			BigInteger count1 = BigInteger.Multiply (BigInteger.Parse (tatalreput), BigInteger.Parse ("20"));
			BigInteger count2 = BigInteger.Divide (count1, BigInteger.Parse ("100"));
			BigInteger counttotal = BigInteger.Parse (tatalreput) + count2;
			// Written to the tatalreput key and read back into the field. The two then agree
			// before commonlabelterrotriesvalues runs and before missions 15, 23 and 31 parse the
			// field again.
			PlayerPrefs.SetString ("tatalreput", counttotal.ToString());
			tatalreput = PlayerPrefs.GetString ("tatalreput");
			commonlabelterrotriesvalues ();
			// This mission also grants the auto-clicker: it activates autoclickerPopUpthree and
			// sets missionclick10Sec to 1.
			autoclickerPopUpthree.SetActive (true);
			PlayerPrefs.SetInt ("missionclick10Sec", 1);
			// gamescore is untouched in this branch, so the labels are 150 percent of the existing
			// score. 2000 gives 3000.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count3 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count3.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count6.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count8.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// Reset to 0 for this mission as well.
			ingamewaitTime = 0;
			// missiontocomplete83 is operationsLevel6 plus 1. It is read from an operations level
			// rather than a territories level, and must also parse as int.
			PlayerPrefs.SetInt ("missiontocomplete83", int.Parse(PlayerPrefs.GetString("operationsLevel6"))+1);
			// Closes mission 7 after the tatalreput boost, auto-clicker, labels and target.
			PlayerPrefs.SetInt ("completedmission7", 1);
		}else if (PlayerPrefs.GetInt ("completedmission8task1") == 1 && PlayerPrefs.GetInt ("completedmission8task2") == 1 && PlayerPrefs.GetInt ("completedmission8task3") == 1 && PlayerPrefs.GetInt ("completedmission8") == 0) {
			// Cash reward of 20 percent, truncated. For example, 500000 becomes 500000 +
			// 10000000/100 = 600000. That is still six characters, so the label below uses
			// CalculationBelow.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore gains 20 percent of itself. For example, 7 becomes 7 + 140/100 = 8.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("20"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// Six-character threshold again. 600000 stays on the CalculationBelow path.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The labels reflect the boosted score. 600000 gives 900000 in each key.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// Two targets: missiontocomplete91 from territoriesLevel8 plus 1, and
			// missiontocomplete92 from territoriesLevel3 plus 6. Levels of 2 and 10 give 3 and 16.
			PlayerPrefs.SetInt ("missiontocomplete91", int.Parse(PlayerPrefs.GetString("territoriesLevel8"))+1);
			PlayerPrefs.SetInt ("missiontocomplete92", int.Parse(PlayerPrefs.GetString("territoriesLevel3"))+6);
			// Closes mission 8 after both targets.
			PlayerPrefs.SetInt ("completedmission8", 1);
		}else if (PlayerPrefs.GetInt ("completedmission9task1") == 1 && PlayerPrefs.GetInt ("completedmission9task2") == 1 && PlayerPrefs.GetInt ("completedmission9task3") == 1 && PlayerPrefs.GetInt ("completedmission9") == 0) {
			// Territory boost identical to missions 1, 4 and 12: 20 percent of the field,
			// truncated. For example, 50 becomes 60.
			BigInteger count1 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("20"));
			BigInteger count2 = BigInteger.Divide (count1, BigInteger.Parse ("100"));
			BigInteger counttotal = BigInteger.Parse (territorytotal) + count2;
			PlayerPrefs.SetString ("territorytotal", counttotal.ToString());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// The labels come from the unchanged gamescore.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count3 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count3.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count6.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count8.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// No targets and no ingamewaitTime reset in this branch. Only the flag follows the
			// labels.
			PlayerPrefs.SetInt ("completedmission9", 1);
		}else if (PlayerPrefs.GetInt ("completedmission10task1") == 1 && PlayerPrefs.GetInt ("completedmission10task2") == 1 && PlayerPrefs.GetInt ("completedmission10task3") == 1 && PlayerPrefs.GetInt ("completedmission10") == 0) {
			// Pure auto-clicker reward like mission 2: activates autoclickerPopUpthree and sets
			// missionclick10Sec to 1. Unlike mission 2, it does not zero ingamewaitTime.
			autoclickerPopUpthree.SetActive (true);
			PlayerPrefs.SetInt ("missionclick10Sec", 1);
			// No value changed, so the three labels are 150 percent of the current score.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count3 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count3.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count6.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count8.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// missiontocomplete112 is territoriesLevel9 plus 1. territoriesLevel9 is used again
			// for mission 26's target, with an offset of 12.
			PlayerPrefs.SetInt ("missiontocomplete112", int.Parse(PlayerPrefs.GetString("territoriesLevel9"))+1);
			// Closes mission 10.
			PlayerPrefs.SetInt ("completedmission10", 1);
		}else if (PlayerPrefs.GetInt ("completedmission11task1") == 1 && PlayerPrefs.GetInt ("completedmission11task2") == 1 && PlayerPrefs.GetInt ("completedmission11task3") == 1 && PlayerPrefs.GetInt ("completedmission11") == 0) {
			// Cash reward of 25 percent, with the same arithmetic as mission 3. For example, 80
			// becomes 80 + 2000/100 = 100.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("25"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore boosted by 25 percent of its own value, truncated separately.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("25"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// A new score of 100 has three characters, so CalculationBelow formats it.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The labels use the new score. 100 gives 150.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// missiontocomplete121 is territoriesLevel10 plus 3.
			PlayerPrefs.SetInt ("missiontocomplete121", int.Parse(PlayerPrefs.GetString("territoriesLevel10"))+3);
			// Closes mission 11 after its target.
			PlayerPrefs.SetInt ("completedmission11", 1);
		}else if (PlayerPrefs.GetInt ("completedmission12task1") == 1 && PlayerPrefs.GetInt ("completedmission12task2") == 1 && PlayerPrefs.GetInt ("completedmission12task3") == 1 && PlayerPrefs.GetInt ("completedmission12") == 0) {
			// Territory boost of 20 percent, truncated. Because each territory mission compounds
			// on the stored field, 1000 passed through missions 1, 4, 9 and 12, with nothing else
			// changing it, becomes 1200, 1440, 1728 and then 1728 + 34560/100 = 2073.
			BigInteger count1 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("20"));
			BigInteger count2 = BigInteger.Divide (count1, BigInteger.Parse ("100"));
			BigInteger counttotal = BigInteger.Parse (territorytotal) + count2;
			PlayerPrefs.SetString ("territorytotal", counttotal.ToString());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// The labels come from the unchanged score.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count3 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count3.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count6.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count8.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// No follow-up targets for this mission.
			PlayerPrefs.SetInt ("completedmission12", 1);
		}else if (PlayerPrefs.GetInt ("completedmission13task1") == 1 && PlayerPrefs.GetInt ("completedmission13task2") == 1 && PlayerPrefs.GetInt ("completedmission13task3") == 1 && PlayerPrefs.GetInt ("completedmission13") == 0) {
			// Cash reward of 30 percent, truncated. For example, 10 becomes 10 + 300/100 = 13.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("30"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore gains 30 percent of itself.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("30"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// The score label format is chosen by the character count of the new score.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The labels are 150 percent of the raised score. 13 gives 1950/100 = 19.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// missiontocomplete142 is territoriesLevel4 plus 10. The same level fed mission 3's
			// target with an offset of 4.
			PlayerPrefs.SetInt ("missiontocomplete142", int.Parse(PlayerPrefs.GetString("territoriesLevel4"))+10);
			// Closes mission 13.
			PlayerPrefs.SetInt ("completedmission13", 1);
		}else if (PlayerPrefs.GetInt ("completedmission14task1") == 1 && PlayerPrefs.GetInt ("completedmission14task2") == 1 && PlayerPrefs.GetInt ("completedmission14task3") == 1 && PlayerPrefs.GetInt ("completedmission14") == 0) {
			// Cash boost of 10 percent combined with the auto-clicker, the same pairing as mission
			// 6. For example, 5000 becomes 5500.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore gains 10 percent, truncated.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("10"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// Score label refreshed from the new string length.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// Auto-clicker granted after the score label, setting missionclick10Sec to 1.
			autoclickerPopUpthree.SetActive (true);
			PlayerPrefs.SetInt ("missionclick10Sec", 1);
			// The labels are 150 percent of the boosted score. 5500 gives 8250.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// Zeroed as part of this mission's payout.
			ingamewaitTime = 0;
			// Two targets: missiontocomplete151 from territoriesLevel11 plus 4, and
			// missiontocomplete153 from territoriesLevel6 plus 8.
			PlayerPrefs.SetInt ("missiontocomplete151", int.Parse(PlayerPrefs.GetString("territoriesLevel11"))+4);
			PlayerPrefs.SetInt ("missiontocomplete153", int.Parse(PlayerPrefs.GetString("territoriesLevel6"))+8);
			// Closes mission 14 after both targets.
			PlayerPrefs.SetInt ("completedmission14", 1);
		}else if (PlayerPrefs.GetInt ("completedmission15task1") == 1 && PlayerPrefs.GetInt ("completedmission15task2") == 1 && PlayerPrefs.GetInt ("completedmission15task3") == 1 && PlayerPrefs.GetInt ("completedmission15") == 0) {
			// tatalreput boost as in mission 7: 20 percent of the field, truncated. For example,
			// 1500 becomes 1800.
			BigInteger count1 = BigInteger.Multiply (BigInteger.Parse (tatalreput), BigInteger.Parse ("20"));
			BigInteger count2 = BigInteger.Divide (count1, BigInteger.Parse ("100"));
			BigInteger counttotal = BigInteger.Parse (tatalreput) + count2;
			// Key written, then read back into the field so both hold the new string before the
			// label refresh.
			PlayerPrefs.SetString ("tatalreput", counttotal.ToString());
			tatalreput = PlayerPrefs.GetString ("tatalreput");
			commonlabelterrotriesvalues ();
			// Auto-clicker granted alongside the tatalreput boost. Unlike mission 7,
			// ingamewaitTime is not zeroed.
			autoclickerPopUpthree.SetActive (true);
			PlayerPrefs.SetInt ("missionclick10Sec", 1);
			// gamescore is unchanged, so the labels are 150 percent of the current score.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count3 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count3.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count6.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count8.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// No targets stored. The flag closes mission 15.
			PlayerPrefs.SetInt ("completedmission15", 1);
		}else if (PlayerPrefs.GetInt ("completedmission16task1") == 1 && PlayerPrefs.GetInt ("completedmission16task2") == 1 && PlayerPrefs.GetInt ("completedmission16task3") == 1 && PlayerPrefs.GetInt ("completedmission16") == 0) {
			// Cash reward of 20 percent, truncated. For example, 123 becomes 123 + 2460/100 = 147.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore raised by 20 percent of its own value.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("20"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// Score label format chosen by length.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The labels are 150 percent of the new score. 147 gives 22050/100 = 220.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// missiontocomplete171 is territoriesLevel14 plus 3.
			PlayerPrefs.SetInt ("missiontocomplete171", int.Parse(PlayerPrefs.GetString("territoriesLevel14"))+3);
			// Closes mission 16.
			PlayerPrefs.SetInt ("completedmission16", 1);
		}else if (PlayerPrefs.GetInt ("completedmission17task1") == 1 && PlayerPrefs.GetInt ("completedmission17task2") == 1 && PlayerPrefs.GetInt ("completedmission17task3") == 1 && PlayerPrefs.GetInt ("completedmission17") == 0) {
			// Territory boost of 20 percent of the field, truncated, as in the other territory
			// missions.
			BigInteger count1 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("20"));
			BigInteger count2 = BigInteger.Divide (count1, BigInteger.Parse ("100"));
			BigInteger counttotal = BigInteger.Parse (territorytotal) + count2;
			PlayerPrefs.SetString ("territorytotal", counttotal.ToString());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// The labels come from the unchanged score.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count3 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count3.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count6.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count8.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// missiontocomplete182 is operationsLevel16 plus 5.
			PlayerPrefs.SetInt ("missiontocomplete182", int.Parse(PlayerPrefs.GetString("operationsLevel16"))+5);
			// Closes mission 17 after its target.
			PlayerPrefs.SetInt ("completedmission17", 1);
		}else if (PlayerPrefs.GetInt ("completedmission18task1") == 1 && PlayerPrefs.GetInt ("completedmission18task2") == 1 && PlayerPrefs.GetInt ("completedmission18task3") == 1 && PlayerPrefs.GetInt ("completedmission18") == 0) {
			// Cash reward of 30 percent on both gamescore and eventscore, truncated.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("30"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore raised by 30 percent of itself.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("30"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// Score label format chosen by length.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The labels are computed after the two boosts. For example, a score of 2000
			// becomes 2600, and each label is 2600*150/100 = 3900.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// missiontocomplete191 is territoriesLevel17 plus 3.
			PlayerPrefs.SetInt ("missiontocomplete191", int.Parse(PlayerPrefs.GetString("territoriesLevel17"))+3);
			// Closes mission 18.
			PlayerPrefs.SetInt ("completedmission18", 1);
		} else if (PlayerPrefs.GetInt ("completedmission19task1") == 1 && PlayerPrefs.GetInt ("completedmission19task2") == 1 && PlayerPrefs.GetInt ("completedmission19task3") == 1 && PlayerPrefs.GetInt ("completedmission19") == 0) {
			// Cash reward of 25 percent, truncated. For example, 4000 becomes 5000.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("25"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore gains 25 percent of its own value.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("25"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// Score label format chosen by length.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The labels are 150 percent of the new score. 5000 gives 7500.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// Two targets from operations levels: missiontocomplete202 is operationsLevel18 plus
			// 3, and missiontocomplete203 is operationsLevel6 plus 9. operationsLevel6 also fed
			// mission 7's target, with an offset of 1.
			PlayerPrefs.SetInt ("missiontocomplete202", int.Parse(PlayerPrefs.GetString("operationsLevel18"))+3);
			PlayerPrefs.SetInt ("missiontocomplete203", int.Parse(PlayerPrefs.GetString("operationsLevel6"))+9);
			// Closes mission 19 after both targets.
			PlayerPrefs.SetInt ("completedmission19", 1);
		}else if (PlayerPrefs.GetInt ("completedmission20task1") == 1 && PlayerPrefs.GetInt ("completedmission20task2") == 1 && PlayerPrefs.GetInt ("completedmission20task3") == 1 && PlayerPrefs.GetInt ("completedmission20") == 0) {
			// Territory boost of 20 percent, truncated.
			BigInteger count1 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("20"));
			BigInteger count2 = BigInteger.Divide (count1, BigInteger.Parse ("100"));
			BigInteger counttotal = BigInteger.Parse (territorytotal) + count2;
			PlayerPrefs.SetString ("territorytotal", counttotal.ToString());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// The labels come from the unchanged score.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count3 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count3.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count6.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count8.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// missiontocomplete213 is territoriesLevel18 plus 5. territoriesLevel18 is read again
			// for mission 34, with the same offset.
			PlayerPrefs.SetInt ("missiontocomplete213", int.Parse(PlayerPrefs.GetString("territoriesLevel18"))+5);
			// Closes mission 20.
			PlayerPrefs.SetInt ("completedmission20", 1);
		}else if (PlayerPrefs.GetInt ("completedmission21task1") == 1 && PlayerPrefs.GetInt ("completedmission21task2") == 1 && PlayerPrefs.GetInt ("completedmission21task3") == 1 && PlayerPrefs.GetInt ("completedmission21") == 0) {
			// Cash reward of 30 percent, truncated. For example, 70 becomes 70 + 2100/100 = 91.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("30"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore gains 30 percent of itself.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("30"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// Score label format chosen by length.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The labels use the raised score. 91 gives 13650/100 = 136.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// No targets stored. The flag closes mission 21.
			PlayerPrefs.SetInt ("completedmission21", 1);
		}else if (PlayerPrefs.GetInt ("completedmission22task1") == 1 && PlayerPrefs.GetInt ("completedmission22task2") == 1 && PlayerPrefs.GetInt ("completedmission22task3") == 1 && PlayerPrefs.GetInt ("completedmission22") == 0) {
			// Cash boost of 10 percent plus the auto-clicker, the same pairing as missions 6 and
			// 14.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore gains 10 percent, truncated.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("10"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// Score label refreshed before the auto-clicker is granted.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// Activates autoclickerPopUpthree and sets missionclick10Sec to 1.
			autoclickerPopUpthree.SetActive (true);
			PlayerPrefs.SetInt ("missionclick10Sec", 1);
			// The labels are 150 percent of the boosted score.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// missiontocomplete231 is territoriesLevel16 plus 4.
			PlayerPrefs.SetInt ("missiontocomplete231", int.Parse(PlayerPrefs.GetString("territoriesLevel16"))+4);
			// Closes mission 22.
			PlayerPrefs.SetInt ("completedmission22", 1);
		}else if (PlayerPrefs.GetInt ("completedmission23task1") == 1 && PlayerPrefs.GetInt ("completedmission23task2") == 1 && PlayerPrefs.GetInt ("completedmission23task3") == 1 && PlayerPrefs.GetInt ("completedmission23") == 0) {
			// tatalreput boost of 20 percent of the field, truncated, as in missions 7 and 15.
			BigInteger count1 = BigInteger.Multiply (BigInteger.Parse (tatalreput), BigInteger.Parse ("20"));
			BigInteger count2 = BigInteger.Divide (count1, BigInteger.Parse ("100"));
			BigInteger counttotal = BigInteger.Parse (tatalreput) + count2;
			// Key and field brought back in line before commonlabelterrotriesvalues runs.
			PlayerPrefs.SetString ("tatalreput", counttotal.ToString());
			tatalreput = PlayerPrefs.GetString ("tatalreput");
			commonlabelterrotriesvalues ();
			// Auto-clicker granted with the tatalreput boost.
			autoclickerPopUpthree.SetActive (true);
			PlayerPrefs.SetInt ("missionclick10Sec", 1);
			// The labels come from the unchanged gamescore.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count3 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count3.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count6.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count8.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// Zeroed for this mission, as in mission 7.
			ingamewaitTime = 0;
			// missiontocomplete242 is operationsLevel19 plus 2. operationsLevel19 is read again
			// for mission 25, with an offset of 1.
			PlayerPrefs.SetInt ("missiontocomplete242", int.Parse(PlayerPrefs.GetString("operationsLevel19"))+2);
			// Closes mission 23.
			PlayerPrefs.SetInt ("completedmission23", 1);
		}else if (PlayerPrefs.GetInt ("completedmission24task1") == 1 && PlayerPrefs.GetInt ("completedmission24task2") == 1 && PlayerPrefs.GetInt ("completedmission24task3") == 1 && PlayerPrefs.GetInt ("completedmission24") == 0) {
			// Cash reward of 20 percent, truncated. For example, 45 becomes 45 + 900/100 = 54.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore gains 20 percent of itself.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("20"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// Score label format chosen by length.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The labels use the raised score. 54 gives 81.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// missiontocomplete252 is territoriesLevel20 plus 2.
			PlayerPrefs.SetInt ("missiontocomplete252", int.Parse(PlayerPrefs.GetString("territoriesLevel20"))+2);
			// Closes mission 24.
			PlayerPrefs.SetInt ("completedmission24", 1);
		}else if (PlayerPrefs.GetInt ("completedmission25task1") == 1 && PlayerPrefs.GetInt ("completedmission25task2") == 1 && PlayerPrefs.GetInt ("completedmission25task3") == 1 && PlayerPrefs.GetInt ("completedmission25") == 0) {
			// Territory boost of 20 percent, truncated.
			BigInteger count1 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("20"));
			BigInteger count2 = BigInteger.Divide (count1, BigInteger.Parse ("100"));
			BigInteger counttotal = BigInteger.Parse (territorytotal) + count2;
			PlayerPrefs.SetString ("territorytotal", counttotal.ToString());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// The labels come from the unchanged score.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count3 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count3.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count6.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count8.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// Two targets: missiontocomplete262 from territoriesLevel21 plus 3, and
			// missiontocomplete263 from operationsLevel19 plus 1.
			PlayerPrefs.SetInt ("missiontocomplete262", int.Parse(PlayerPrefs.GetString("territoriesLevel21"))+3);
			PlayerPrefs.SetInt ("missiontocomplete263", int.Parse(PlayerPrefs.GetString("operationsLevel19"))+1);
			// Closes mission 25 after both targets.
			PlayerPrefs.SetInt ("completedmission25", 1);
		}else if (PlayerPrefs.GetInt ("completedmission26task1") == 1 && PlayerPrefs.GetInt ("completedmission26task2") == 1 && PlayerPrefs.GetInt ("completedmission26task3") == 1 && PlayerPrefs.GetInt ("completedmission26") == 0) {
			// Pure auto-clicker reward like missions 2 and 10, with no score or value change.
			autoclickerPopUpthree.SetActive (true);
			PlayerPrefs.SetInt ("missionclick10Sec", 1);
			// The labels are 150 percent of the current score.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count3 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count3.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count6.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count8.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// missiontocomplete272 is territoriesLevel9 plus 12, so a stored level of 0 gives 12.
			PlayerPrefs.SetInt ("missiontocomplete272", int.Parse(PlayerPrefs.GetString("territoriesLevel9"))+12);
			// Closes mission 26.
			PlayerPrefs.SetInt ("completedmission26", 1);
		}else if (PlayerPrefs.GetInt ("completedmission27task1") == 1 && PlayerPrefs.GetInt ("completedmission27task2") == 1 && PlayerPrefs.GetInt ("completedmission27task3") == 1 && PlayerPrefs.GetInt ("completedmission27") == 0) {
			// Cash reward of 25 percent, truncated.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("25"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore gains 25 percent of its own value.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("25"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// Score label format chosen by length.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The labels use the new score.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// missiontocomplete282 is operationsLevel12 plus 7.
			PlayerPrefs.SetInt ("missiontocomplete282", int.Parse(PlayerPrefs.GetString("operationsLevel12"))+7);
			// Closes mission 27.
			PlayerPrefs.SetInt ("completedmission27", 1);
		}else if (PlayerPrefs.GetInt ("completedmission28task1") == 1 && PlayerPrefs.GetInt ("completedmission28task2") == 1 && PlayerPrefs.GetInt ("completedmission28task3") == 1 && PlayerPrefs.GetInt ("completedmission28") == 0) {
			// Territory boost of 20 percent, truncated.
			BigInteger count1 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("20"));
			BigInteger count2 = BigInteger.Divide (count1, BigInteger.Parse ("100"));
			BigInteger counttotal = BigInteger.Parse (territorytotal) + count2;
			PlayerPrefs.SetString ("territorytotal", counttotal.ToString());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// The labels come from the unchanged score.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count3 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count3.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count6.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count8.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// Zeroed for this mission, one of the few territory branches that does so, along with
			// mission 4.
			ingamewaitTime = 0;
			// missiontocomplete291 is operationsLevel20 plus 3.
			PlayerPrefs.SetInt ("missiontocomplete291", int.Parse(PlayerPrefs.GetString("operationsLevel20"))+3);
			// Closes mission 28.
			PlayerPrefs.SetInt ("completedmission28", 1);
		}else if (PlayerPrefs.GetInt ("completedmission29task1") == 1 && PlayerPrefs.GetInt ("completedmission29task2") == 1 && PlayerPrefs.GetInt ("completedmission29task3") == 1 && PlayerPrefs.GetInt ("completedmission29") == 0) {
			// Cash reward of 30 percent, truncated.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("30"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore gains 30 percent of itself.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("30"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// Score label format chosen by length.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The labels use the raised score.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// No targets stored. The flag closes mission 29.
			PlayerPrefs.SetInt ("completedmission29", 1);
		}else if (PlayerPrefs.GetInt ("completedmission30task1") == 1 && PlayerPrefs.GetInt ("completedmission30task2") == 1 && PlayerPrefs.GetInt ("completedmission30task3") == 1 && PlayerPrefs.GetInt ("completedmission30") == 0) {
			// Cash boost of 10 percent plus the auto-clicker.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore gains 10 percent, truncated.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("10"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// Score label refreshed before the auto-clicker is granted.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// Activates autoclickerPopUpthree and sets missionclick10Sec to 1.
			autoclickerPopUpthree.SetActive (true);
			PlayerPrefs.SetInt ("missionclick10Sec", 1);
			// The labels are 150 percent of the boosted score.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// missiontocomplete313 is territoriesLevel22 plus 2.
			PlayerPrefs.SetInt ("missiontocomplete313", int.Parse(PlayerPrefs.GetString("territoriesLevel22"))+2);
			// Closes mission 30.
			PlayerPrefs.SetInt ("completedmission30", 1);
		}else if (PlayerPrefs.GetInt ("completedmission31task1") == 1 && PlayerPrefs.GetInt ("completedmission31task2") == 1 && PlayerPrefs.GetInt ("completedmission31task3") == 1 && PlayerPrefs.GetInt ("completedmission31") == 0) {
			// tatalreput boost of 20 percent of the field, truncated, the last of the four
			// tatalreput missions.
			BigInteger count1 = BigInteger.Multiply (BigInteger.Parse (tatalreput), BigInteger.Parse ("20"));
			BigInteger count2 = BigInteger.Divide (count1, BigInteger.Parse ("100"));
			BigInteger counttotal = BigInteger.Parse (tatalreput) + count2;
			// Key written and read back into the field before the label refresh.
			PlayerPrefs.SetString ("tatalreput", counttotal.ToString());
			tatalreput = PlayerPrefs.GetString ("tatalreput");
			commonlabelterrotriesvalues ();
			// Auto-clicker granted with the boost. ingamewaitTime is left as it was.
			autoclickerPopUpthree.SetActive (true);
			PlayerPrefs.SetInt ("missionclick10Sec", 1);
			// The labels come from the unchanged score.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count3 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count3.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count6.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count8.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// missiontocomplete323 is operationsLevel21 plus 1.
			PlayerPrefs.SetInt ("missiontocomplete323", int.Parse(PlayerPrefs.GetString("operationsLevel21"))+1);
			// Closes mission 31.
			PlayerPrefs.SetInt ("completedmission31", 1);
		}else if (PlayerPrefs.GetInt ("completedmission32task1") == 1 && PlayerPrefs.GetInt ("completedmission32task2") == 1 && PlayerPrefs.GetInt ("completedmission32task3") == 1 && PlayerPrefs.GetInt ("completedmission32") == 0) {
			// Cash reward of 20 percent, truncated.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore gains 20 percent of itself.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("20"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// Score label format chosen by length.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The labels use the raised score.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// missiontocomplete331 is territoriesLevel24 plus 2.
			PlayerPrefs.SetInt ("missiontocomplete331", int.Parse(PlayerPrefs.GetString("territoriesLevel24"))+2);
			// Closes mission 32.
			PlayerPrefs.SetInt ("completedmission32", 1);
		}else if (PlayerPrefs.GetInt ("completedmission33task1") == 1 && PlayerPrefs.GetInt ("completedmission33task2") == 1 && PlayerPrefs.GetInt ("completedmission33task3") == 1 && PlayerPrefs.GetInt ("completedmission33") == 0) {
			// Territory boost of 20 percent, truncated.
			BigInteger count1 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("20"));
			BigInteger count2 = BigInteger.Divide (count1, BigInteger.Parse ("100"));
			BigInteger counttotal = BigInteger.Parse (territorytotal) + count2;
			PlayerPrefs.SetString ("territorytotal", counttotal.ToString());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// The labels come from the unchanged score.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count3 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count3.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count6.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count8.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// Two targets: missiontocomplete341 from territoriesLevel25 plus 5, and
			// missiontocomplete342 from operationsLevel23 plus 3.
			PlayerPrefs.SetInt ("missiontocomplete341", int.Parse(PlayerPrefs.GetString("territoriesLevel25"))+5);
			PlayerPrefs.SetInt ("missiontocomplete342", int.Parse(PlayerPrefs.GetString("operationsLevel23"))+3);
			// Closes mission 33 after both targets.
			PlayerPrefs.SetInt ("completedmission33", 1);
		}else if (PlayerPrefs.GetInt ("completedmission34task1") == 1 && PlayerPrefs.GetInt ("completedmission34task2") == 1 && PlayerPrefs.GetInt ("completedmission34task3") == 1 && PlayerPrefs.GetInt ("completedmission34") == 0) {
			// Pure auto-clicker reward, the last of this kind in the chain.
			autoclickerPopUpthree.SetActive (true);
			PlayerPrefs.SetInt ("missionclick10Sec", 1);
			// The labels are 150 percent of the current score.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count3 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count3.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count6.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count8.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// Two targets: missiontocomplete351 from operationsLevel25 plus 3, and
			// missiontocomplete353 from territoriesLevel18 plus 5.
			PlayerPrefs.SetInt ("missiontocomplete351", int.Parse(PlayerPrefs.GetString("operationsLevel25"))+3);
			PlayerPrefs.SetInt ("missiontocomplete353", int.Parse(PlayerPrefs.GetString("territoriesLevel18"))+5);
			// Closes mission 34.
			PlayerPrefs.SetInt ("completedmission34", 1);
		}else if (PlayerPrefs.GetInt ("completedmission35task1") == 1 && PlayerPrefs.GetInt ("completedmission35task2") == 1 && PlayerPrefs.GetInt ("completedmission35task3") == 1 && PlayerPrefs.GetInt ("completedmission35") == 0) {
			// Cash reward of 25 percent, truncated.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("25"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore gains 25 percent of its own value.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("25"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// Score label format chosen by length.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The labels use the new score.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// No targets stored. The flag closes mission 35.
			PlayerPrefs.SetInt ("completedmission35", 1);
		}else if (PlayerPrefs.GetInt ("completedmission36task1") == 1 && PlayerPrefs.GetInt ("completedmission36task2") == 1 && PlayerPrefs.GetInt ("completedmission36task3") == 1 && PlayerPrefs.GetInt ("completedmission36") == 0) {
			// Territory boost of 20 percent, truncated.
			BigInteger count1 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("20"));
			BigInteger count2 = BigInteger.Divide (count1, BigInteger.Parse ("100"));
			BigInteger counttotal = BigInteger.Parse (territorytotal) + count2;
			PlayerPrefs.SetString ("territorytotal", counttotal.ToString());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// The labels come from the unchanged score.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count3 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count3.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count6.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count8.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// Zeroed for this mission.
			ingamewaitTime = 0;
			// Closes mission 36. No targets are stored.
			PlayerPrefs.SetInt ("completedmission36", 1);
		}else if (PlayerPrefs.GetInt ("completedmission37task1") == 1 && PlayerPrefs.GetInt ("completedmission37task2") == 1 && PlayerPrefs.GetInt ("completedmission37task3") == 1 && PlayerPrefs.GetInt ("completedmission37") == 0) {
			// Cash reward of 30 percent, truncated.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("30"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore gains 30 percent of itself.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("30"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// Score label format chosen by length.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The labels use the raised score.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// missiontocomplete381 is territoriesLevel28 plus 2.
			PlayerPrefs.SetInt ("missiontocomplete381", int.Parse(PlayerPrefs.GetString("territoriesLevel28"))+2);
			// Closes mission 37.
			PlayerPrefs.SetInt ("completedmission37", 1);
		}else if (PlayerPrefs.GetInt ("completedmission38task1") == 1 && PlayerPrefs.GetInt ("completedmission38task2") == 1 && PlayerPrefs.GetInt ("completedmission38task3") == 1 && PlayerPrefs.GetInt ("completedmission38") == 0) {
			// Last mission in the chain: a 10 percent cash boost plus the auto-clicker. After its
			// flag is set, no branch can match again.
			BigInteger count = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
			BigInteger count2 = BigInteger.Divide (count, BigInteger.Parse ("100"));
			BigInteger count3 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + count2;
			PlayerPrefs.SetString ("gamescore", count3.ToString());
			// eventscore gains 10 percent, truncated.
			BigInteger counk = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("10"));
			BigInteger counk2 = BigInteger.Divide (counk, BigInteger.Parse ("100"));
			BigInteger counk3 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + counk2;
			PlayerPrefs.SetString ("eventscore", counk3.ToString());
			// Score label format chosen by length.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// Auto-clicker granted after the score label.
			autoclickerPopUpthree.SetActive (true);
			PlayerPrefs.SetInt ("missionclick10Sec", 1);
			// The labels are 150 percent of the boosted score.
			BigInteger count5 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count6 = BigInteger.Divide (count5, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext1", count6.ToString());
			missionPriceLabel [0].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));
			BigInteger count7 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count8 = BigInteger.Divide (count7, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", count8.ToString());
			missionPriceLabel [1].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));
			BigInteger count9 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger count10 = BigInteger.Divide (count9, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", count10.ToString());
			missionPriceLabel [2].text = "$ " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));
			// Besides closing mission 38, this flag is the one the close-out checks before
			// starting another countdown.
			PlayerPrefs.SetInt ("completedmission38", 1);
		}
		// Cleared on every call, whether or not a branch ran.
		PlayerPrefs.SetInt ("missionindicator", 0);
		// Runs after the chain, so the completion flag set by this claim is already stored when it
		// runs.
		commonMissions();
		// The mission panels are hidden only after the reward and labels are in place.
		missionsPopup.SetActive (false);
		missionsmission.SetActive (false);
		missionsReward.SetActive (false);
		missionWaitObject.SetActive (false);
		// Reset after the panels are hidden, on every call.
		missionPlayReward.ResetToBeginning ();
		// The countdown starts only while completedmission38 is 0. Once the last mission in the
		// chain has been claimed, no new timer is set.
		if(PlayerPrefs.GetInt("completedmission38")==0){
			// The CountDownTimer2 singleton is given a counterValue of 20 and switched on. The
			// same 20 is stored as missionNexttimerbuffer, so the running timer and the saved copy
			// start from the same value.
			CountDownTimer2.instance.counterValue = 20;
			CountDownTimer2.instance.activatetimer = true;
			// The start moment is saved as DateTime.Now.ToBinary in string form, because
			// PlayerPrefs only stores int, float and string. DateTime.FromBinary can restore it as
			// a local time.
			PlayerPrefs.SetString("sysStringmissionNextbuffer", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt("missionNexttimerbuffer", 20);
		}
		// Started last, after the panels close and the timer state is saved. The coroutine
		// receives 1f as its argument.
		StartCoroutine (notifyPopupWaitTillOpenClose(1f));
    }
}
