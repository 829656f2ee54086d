/*
 * Charges for skipping the first task of the earliest open mission, out of 38. A click finds the
 * first mission whose first task and whole mission are both still unmarked in PlayerPrefs. If the
 * stored gamescore covers the amount under missionrewardtext1, that amount is taken from both
 * gamescore and eventscore, gameScoreLabel is redrawn and the task is marked done. All state lives
 * in PlayerPrefs: balances as decimal BigInteger strings and progress as 0/1 integer flags, so
 * each step rereads and rewrites them there. A one-time completedN flag per mission gates the
 * marking, and a completion popup needs every earlier mission fully done. A short balance opens
 * storePopUp, and commonMissions runs last on every click.
 */
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
using System.Numerics;
using System.Diagnostics.Tracing;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Charges at most one mission per click. The else-if chain tests missions 1 to 38 in order and
    /// takes the first whose completedmissionNtask1 and completedmissionN are both 0.
    /// PlayerPrefs.GetInt returns 0 for a key never written, so a fresh save lands on mission 1.
    /// The chain does not require earlier missions to be finished, only flagged. If missions 1 and
    /// 2 each have either flag set, the click goes to mission 3 even when neither of them has
    /// completedmissionN set to 1. When none of the 38 tests pass, nothing is charged and only
    /// commonMissions runs.
    /// </summary>
    private void missions1skipbuttonclick()
    {
        // Mission 1 is taken while both its task flag and its mission flag are 0. Setting either
        // one to 1 sends every later click on to the mission 2 test.
        if (PlayerPrefs.GetInt("completedmission1task1") == 0 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // The cost is read from missionrewardtext1, the same key in all 38 branches, so the
            // amount charged is whatever that key holds at the moment of the click.
            // BigInteger.Parse has no upper bound, so balances of any length compare exactly, and
            // it throws FormatException on text that is not an integer. Equal values pass:
            // gamescore 5000 against a cost of 5000 is charged and leaves 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // gamescore is parsed again here rather than reused from the test above. The
                // difference goes into mynumber52 and is written back as its decimal string, the
                // only form in which the balance is kept.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // Only gamescore was compared with the cost, so eventscore takes the same
                // subtraction without a check of its own. With eventscore 300 and a cost of 500,
                // it is stored as -200.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // The label is rebuilt from the string just written, so it shows the new balance.
                // The passed test keeps that balance at zero or more, so no minus sign is counted
                // in the length. 999999 has six characters and goes to CalculationBelow; 1000000
                // has seven and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed0 is mission 1's one-time gate. The gate keys step by three per
                // mission, from completed3 for mission 2 to completed111 for mission 38, so
                // mission n uses completed(3n-3).
                if (PlayerPrefs.GetInt("completed0") == 0)
                {
                    // Setting this flag is what moves the next click past mission 1, because the
                    // branch test above needs completedmission1task1 to be 0.
                    PlayerPrefs.SetInt("completedmission1task1", 1);
                    // The outer test already required completedmission1 to be 0, and nothing in
                    // this method writes it. So for mission 1 the popup appears whenever this
                    // block runs.
                    if (PlayerPrefs.GetInt("completedmission1") == 0)
                    {
                        missionPopup.SetActive(true);
                        // Setting the I2 Localize Term on the label's GameObject makes that
                        // component show the text stored under Missions/mission1task1. Each branch
                        // puts its own mission number into the term.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission1task1";
                        // missionPopupClose is started as a coroutine with 3f. It runs on over
                        // later frames while this method goes on to set the gate and call
                        // commonMissions.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // The gate is set after the popup. Once it is 1, any later pass through this
                    // branch skips the marking and popup steps.
                    PlayerPrefs.SetInt("completed0", 1);
                }
            }
            else
            {

                // When gamescore is below the cost, nothing is written: no balance changes and no
                // flags are set. The store popup opens instead, and the next click tests mission 1
                // again.
                storePopUp.SetActive(true);


            }
        }
        else if (PlayerPrefs.GetInt("completedmission2task1") == 0 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // Reached only when mission 1 has its task flag or its mission flag set. For example,
            // gamescore 20000 against a cost of 7500 passes and stores 12500.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore is charged the same missionrewardtext1 amount as gamescore, without a
                // test of its own, so both balances drop together.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 12500 from the example above has five characters, so it is formatted by
                // CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed3 is mission 2's one-time gate, three past mission 1's completed0.
                if (PlayerPrefs.GetInt("completed3") == 0)
                {
                    PlayerPrefs.SetInt("completedmission2task1", 1);
                    // Unlike mission 1, the popup also needs completedmission1 to be 1. A player
                    // who only skipped mission 1's first task is still charged here and has
                    // mission 2's task marked, but sees no popup. The single & evaluates every
                    // GetInt before combining them, which gives the same true or false as &&.
                    if (PlayerPrefs.GetInt("completedmission2") == 0 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission2task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed3", 1);
                }

            }
            else
            {

                // A short balance leaves every key untouched and opens the store. The next click
                // selects mission 2 again while both of its flags stay 0.
                storePopUp.SetActive(true);


            }
        }
        else if (PlayerPrefs.GetInt("completedmission3task1") == 0 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            // Taken when each of missions 1 and 2 has at least one of its two flags set. For
            // example, gamescore 1000000 against a cost of 250000 passes and leaves 750000.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 750000 has six characters, so it goes to CalculationBelow; the test counts
                // characters of the stored string, not digits of a parsed value.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed6 gates mission 3.
                if (PlayerPrefs.GetInt("completed6") == 0)
                {
                    PlayerPrefs.SetInt("completedmission3task1", 1);
                    // The popup needs missions 1 and 2 both fully marked as well as mission 3
                    // still open. With completedmission2 still 0, the task is marked here and no
                    // popup is shown.
                    if (PlayerPrefs.GetInt("completedmission3") == 0 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The term differs from the other branches only in its mission number,
                        // mission3task1.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission3task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed6", 1);
                }

            }
            else
            {

                // With too little gamescore, the store opens and nothing is charged or marked for
                // mission 3.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission4task1") == 0 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            // Selected once missions 1 to 3 each have a task or mission flag set. For example,
            // gamescore 4200000 against 4200001 fails by one and opens the store instead.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // The subtraction uses a freshly parsed eventscore, so any value another part of
                // the game wrote to that key before this click is what gets reduced.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // With gamescore 9000000 and a cost of 3000000, the stored 6000000 has seven
                // characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed9 gates mission 4, following the step of three.
                if (PlayerPrefs.GetInt("completed9") == 0)
                {
                    // Marking mission 4's first task means the next click tests mission 5 unless
                    // this key is reset elsewhere.
                    PlayerPrefs.SetInt("completedmission4task1", 1);
                    // Four earlier-or-own checks: completedmission4 must be 0 and
                    // completedmission1 through completedmission3 must all be 1 before the mission
                    // 4 popup appears.
                    if (PlayerPrefs.GetInt("completedmission4") == 0 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission4task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed9", 1);
                }

            }
            else
            {

                // The store popup is the only effect of a short balance on this branch.
                storePopUp.SetActive(true);

            }
        }
        else if (PlayerPrefs.GetInt("completedmission5task1") == 0 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            // The mission 5 test runs only after missions 1 to 4 each fail their own branch test.
            // For example, a cost of 50 against gamescore 49 fails and opens the store.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // After this write, eventscore is lower by the same amount as gamescore. For
                // example, eventscore 800 and a cost of 50 give 750.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // A stored balance of 0 is the single character "0" and is formatted by
                // CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed12 gates mission 5.
                if (PlayerPrefs.GetInt("completed12") == 0)
                {
                    PlayerPrefs.SetInt("completedmission5task1", 1);
                    // The popup needs completedmission5 to be 0 and completedmission1 through
                    // completedmission4 to be 1. Any earlier mission left at 0 suppresses only the
                    // popup; the task flag and gate are still set.
                    if (PlayerPrefs.GetInt("completedmission5") == 0 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Term Missions/mission5task1 selects mission 5's popup text.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission5task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // Setting completed12 stops this block from marking or showing the popup again
                    // on later passes.
                    PlayerPrefs.SetInt("completed12", 1);
                }

            }
            else
            {

                // Nothing is charged for mission 5 when the balance is short.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission6task1") == 0 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            // Taken once missions 1 to 5 each carry a task or mission flag. For example, gamescore
            // 350 against a cost of 300 passes and leaves 50.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // mynumber52 holds the new gamescore only until it is written back; the rest of
                // the branch reads the balance from PlayerPrefs again.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 50 from the example has two characters and is formatted by CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed15 gates mission 6.
                if (PlayerPrefs.GetInt("completed15") == 0)
                {
                    PlayerPrefs.SetInt("completedmission6task1", 1);
                    // Six flags are tested here: mission 6 must still be open and missions 1 to 5
                    // must all be fully complete for the popup to show.
                    if (PlayerPrefs.GetInt("completedmission6") == 0 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission6task1";
                        // The popup coroutine gets the same 3f argument in every branch.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed15", 1);
                }

            }
            else
            {

                // Short funds leave mission 6 open and show the store.
                storePopUp.SetActive(true);

            }
        }
        else if (PlayerPrefs.GetInt("completedmission7task1") == 0 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            // Mission 7 is chosen only when none of missions 1 to 6 passed its branch test. For
            // example, gamescore 10000000 against a cost of 2500000 passes.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore is parsed and reduced independently of gamescore, so the two balances
                // may differ before and after the charge.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 7500000 from the example has seven characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed18 gates mission 7.
                if (PlayerPrefs.GetInt("completed18") == 0)
                {
                    // The task flag is written before the popup test, but the popup test reads
                    // only completedmissionN keys, so the order does not change whether the popup
                    // appears.
                    PlayerPrefs.SetInt("completedmission7task1", 1);
                    // The mission 7 popup needs completedmission1 through completedmission6 to be
                    // 1 and completedmission7 to be 0.
                    if (PlayerPrefs.GetInt("completedmission7") == 0 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission7task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed18", 1);
                }

            }
            else
            {

                // A short balance writes nothing and opens the store.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission8task1") == 0 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            // Taken when missions 1 to 7 each have a flag set. For example, gamescore 640000
            // against 640000 passes exactly and leaves 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // The same missionrewardtext1 amount is taken from eventscore.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // The remaining 0 is one character, so CalculationBelow formats it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed21 gates mission 8.
                if (PlayerPrefs.GetInt("completed21") == 0)
                {
                    PlayerPrefs.SetInt("completedmission8task1", 1);
                    // Seven earlier missions must all read 1 and mission 8 must read 0 before the
                    // mission 8 popup is shown.
                    if (PlayerPrefs.GetInt("completedmission8") == 0 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission8task1";
                        // missionPopupClose is started afresh for each popup shown, so each
                        // mission's popup gets its own coroutine.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed21 is set whether or not the popup appeared.
                    PlayerPrefs.SetInt("completed21", 1);
                }
            }
            else
            {

                // The store opens when gamescore cannot cover the cost; mission 8's flags stay as
                // they were.
                storePopUp.SetActive(true);

            }
        }
        else if (PlayerPrefs.GetInt("completedmission9task1") == 0 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            // Selected only after missions 1 to 8 each fail their branch test. For example,
            // gamescore 99 against a cost of 100 fails and opens the store.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore drops by the full cost here, matching the gamescore charge above.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // A balance up to 999999 takes the CalculationBelow path; anything longer takes
                // Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed24 gates mission 9.
                if (PlayerPrefs.GetInt("completed24") == 0)
                {
                    // With completedmission9task1 at 1, the mission 9 branch test fails on later
                    // clicks and the chain moves to mission 10.
                    PlayerPrefs.SetInt("completedmission9task1", 1);
                    // The popup needs completedmission1 through completedmission8 to be 1 and
                    // completedmission9 to be 0; the single & evaluates all nine calls.
                    if (PlayerPrefs.GetInt("completedmission9") == 0 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission9task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed24", 1);
                }
            }
            else
            {

                // Nothing is charged for mission 9 on a short balance.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission10task1") == 0 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            // Taken after missions 1 to 9 each have a flag set. For example, gamescore 123456789
            // against 23456789 passes and leaves 100000000.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore gets the same 23456789 deduction in that example.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 100000000 has nine characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed27 gates mission 10, three per mission past completed0.
                if (PlayerPrefs.GetInt("completed27") == 0)
                {
                    PlayerPrefs.SetInt("completedmission10task1", 1);
                    // Ten keys are tested: completedmission10 must be 0 and completedmission1
                    // through completedmission9 must all be 1.
                    if (PlayerPrefs.GetInt("completedmission10") == 0 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Term Missions/mission10task1 carries the two-digit mission number.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission10task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed27", 1);
                }

            }
            else
            {

                // The store opens and mission 10 stays open when funds are short.
                storePopUp.SetActive(true);

            }
        }
        else if (PlayerPrefs.GetInt("completedmission11task1") == 0 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            // Mission 11 is selected only when missions 1 to 10 each fail their tests. For
            // example, gamescore 2000 against 1999 passes and leaves 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore falls by 1999 in the same example.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // The remaining 1 has one character and goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed30 gates mission 11.
                if (PlayerPrefs.GetInt("completed30") == 0)
                {
                    // Marking mission 11's first task sends the next click to the mission 12 test.
                    PlayerPrefs.SetInt("completedmission11task1", 1);
                    // The popup needs completedmission1 through completedmission10 at 1 and
                    // completedmission11 at 0.
                    if (PlayerPrefs.GetInt("completedmission11") == 0 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission11task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // Writing completed30 means this block's marking and popup are skipped on any
                    // later pass through mission 11.
                    PlayerPrefs.SetInt("completed30", 1);
                }

            }
            else
            {

                // With a short balance, only the store popup changes.
                storePopUp.SetActive(true);

            }
        }
        else if (PlayerPrefs.GetInt("completedmission12task1") == 0 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            // Taken when missions 1 to 11 each carry a task or mission flag. For example,
            // gamescore 800000 against 300000 passes and leaves 500000.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore receives the same 300000 deduction.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 500000 is six characters, so CalculationBelow formats it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed33 gates mission 12.
                if (PlayerPrefs.GetInt("completed33") == 0)
                {
                    PlayerPrefs.SetInt("completedmission12task1", 1);
                    // Twelve keys are tested: mission 12 must be open and missions 1 to 11 fully
                    // complete for the popup.
                    if (PlayerPrefs.GetInt("completedmission12") == 0 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission12task1";
                        // The coroutine runs on after this method returns.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed33", 1);
                }

            }
            else
            {

                // Too little gamescore opens the store and leaves mission 12 untouched.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission13task1") == 0 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            // Mission 13 is reached only when none of missions 1 to 12 passed. For example,
            // gamescore 7 against 8 fails and opens the store.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore receives the same cost, read once more from missionrewardtext1.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // A seven-character balance such as 1234567 goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed36 gates mission 13.
                if (PlayerPrefs.GetInt("completed36") == 0)
                {
                    PlayerPrefs.SetInt("completedmission13task1", 1);
                    // The popup needs completedmission13 at 0 and completedmission1 through
                    // completedmission12 at 1.
                    if (PlayerPrefs.GetInt("completedmission13") == 0 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Term Missions/mission13task1 selects mission 13's text.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission13task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // The gate is set last.
                    PlayerPrefs.SetInt("completed36", 1);
                }

            }
            else
            {

                // The store opens when gamescore is below the cost.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission14task1") == 0 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            // Taken once missions 1 to 13 each have a flag set. For example, gamescore 45000
            // against 44999 passes and leaves 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore is reduced by 44999 in that example.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 1 goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed39 gates mission 14.
                if (PlayerPrefs.GetInt("completed39") == 0)
                {
                    // After this flag is set, the mission 14 test fails on later clicks.
                    PlayerPrefs.SetInt("completedmission14task1", 1);
                    // Fourteen keys are tested: missions 1 to 13 must read 1 and mission 14 must
                    // read 0 for the popup.
                    if (PlayerPrefs.GetInt("completedmission14") == 0 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission14task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed39", 1);
                }
            }
            else
            {

                // A short balance opens the store with no writes.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission15task1") == 0 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            // Selected after missions 1 to 14 each fail. For example, gamescore 60000000 against
            // 59999999 passes and leaves 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore drops by the same 59999999.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // The one-character result goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed42 gates mission 15.
                if (PlayerPrefs.GetInt("completed42") == 0)
                {
                    PlayerPrefs.SetInt("completedmission15task1", 1);
                    // The mission 15 popup needs missions 1 to 14 fully complete and mission 15
                    // still open.
                    if (PlayerPrefs.GetInt("completedmission15") == 0 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission15task1";
                        // Each popup gets its own missionPopupClose coroutine with 3f.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed42", 1);
                }
            }
            else
            {

                // Mission 15 stays open when gamescore is too low.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission16task1") == 0 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            // Taken when missions 1 to 15 each have a task or mission flag. For example, gamescore
            // 1500 against 1000 passes and leaves 500.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore falls by 1000 in the same example.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 500 has three characters and goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed45 gates mission 16.
                if (PlayerPrefs.GetInt("completed45") == 0)
                {
                    PlayerPrefs.SetInt("completedmission16task1", 1);
                    // Sixteen flags are tested: completedmission16 at 0 and completedmission1
                    // through completedmission15 at 1.
                    if (PlayerPrefs.GetInt("completedmission16") == 0 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission16task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed45 is set whether or not the popup was shown.
                    PlayerPrefs.SetInt("completed45", 1);
                }

            }
            else
            {

                // Short funds open the store.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission17task1") == 0 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            // Mission 17 is chosen after missions 1 to 16 each fail. For example, gamescore
            // 3333333 against 3333333 passes and leaves 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore receives the same 3333333 deduction.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // The resulting "0" goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed48 gates mission 17.
                if (PlayerPrefs.GetInt("completed48") == 0)
                {
                    PlayerPrefs.SetInt("completedmission17task1", 1);
                    // The popup requires missions 1 to 16 all at 1 and mission 17 at 0.
                    if (PlayerPrefs.GetInt("completedmission17") == 0 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Term Missions/mission17task1 picks mission 17's popup text.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission17task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed48", 1);
                }

            }
            else
            {

                // Nothing is written for mission 17 on a short balance.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission18task1") == 0 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            // Taken once missions 1 to 17 each carry a flag. For example, gamescore 90000000
            // against 10000000 passes and leaves 80000000.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore drops by 10000000 in that example.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 80000000 has eight characters, so Calculations formats it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed51 gates mission 18.
                if (PlayerPrefs.GetInt("completed51") == 0)
                {
                    // Marking this task moves the next click to mission 19.
                    PlayerPrefs.SetInt("completedmission18task1", 1);
                    // Eighteen keys are tested: completedmission18 at 0 and completedmission1
                    // through completedmission17 at 1.
                    if (PlayerPrefs.GetInt("completedmission18") == 0 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission18task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed51", 1);
                }

            }
            else
            {

                // The store opens when funds are short.
                storePopUp.SetActive(true);

            }
        }
        else if (PlayerPrefs.GetInt("completedmission19task1") == 0 && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            // Selected when missions 1 to 18 each fail their branch test. For example, gamescore
            // 250 against 251 fails and opens the store.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore is charged the same cost as gamescore.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Balances of one to six characters go to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed54 gates mission 19.
                if (PlayerPrefs.GetInt("completed54") == 0)
                {
                    PlayerPrefs.SetInt("completedmission19task1", 1);
                    // The mission 19 popup needs missions 1 to 18 at 1 and mission 19 at 0.
                    if (PlayerPrefs.GetInt("completedmission19") == 0 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission19task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed54 is written after the popup step.
                    PlayerPrefs.SetInt("completed54", 1);
                }

            }
            else
            {

                // Mission 19 is left open on a short balance.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission20task1") == 0 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            // Taken when missions 1 to 19 each have a flag set. For example, gamescore 1000001
            // against 1 passes and leaves 1000000.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore drops by 1 in that example.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 1000000 has seven characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed57 gates mission 20.
                if (PlayerPrefs.GetInt("completed57") == 0)
                {
                    PlayerPrefs.SetInt("completedmission20task1", 1);
                    // Twenty keys are tested: missions 1 to 19 must be 1 and mission 20 must be 0.
                    if (PlayerPrefs.GetInt("completedmission20") == 0 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission20task1";
                        // The coroutine gets the same 3f argument as in every branch.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed57", 1);
                }

            }
            else
            {

                // A short balance opens the store only.
                storePopUp.SetActive(true);

            }
        }
        else if (PlayerPrefs.GetInt("completedmission21task1") == 0 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            // Mission 21 is reached only after missions 1 to 20 each fail. For example, gamescore
            // 55555 against 55554 passes and leaves 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore falls by 55554.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 1 goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed60 gates mission 21.
                if (PlayerPrefs.GetInt("completed60") == 0)
                {
                    // This flag makes the next click skip mission 21's branch.
                    PlayerPrefs.SetInt("completedmission21task1", 1);
                    // The popup needs completedmission1 through completedmission20 at 1 and
                    // completedmission21 at 0.
                    if (PlayerPrefs.GetInt("completedmission21") == 0 & PlayerPrefs.GetInt("completedmission20") == 1 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission21task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed60", 1);
                }

            }
            else
            {

                // The store opens with mission 21 unchanged.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission22task1") == 0 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            // Taken once missions 1 to 21 each have a flag. For example, gamescore 4000000 against
            // 3000000 passes and leaves 1000000.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore is reduced by 3000000.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 1000000 is seven characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed63 gates mission 22.
                if (PlayerPrefs.GetInt("completed63") == 0)
                {
                    PlayerPrefs.SetInt("completedmission22task1", 1);
                    // Twenty-two keys are tested: missions 1 to 21 fully complete and mission 22
                    // still open.
                    if (PlayerPrefs.GetInt("completedmission22") == 0 & PlayerPrefs.GetInt("completedmission21") == 1 & PlayerPrefs.GetInt("completedmission20") == 1 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Term Missions/mission22task1 selects mission 22's text.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission22task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed63", 1);
                }

            }
            else
            {

                // Short funds open the store.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission23task1") == 0 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            // Selected after missions 1 to 22 each fail. For example, gamescore 10 against 10
            // passes and leaves 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore also drops by 10.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // "0" goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed66 gates mission 23.
                if (PlayerPrefs.GetInt("completed66") == 0)
                {
                    PlayerPrefs.SetInt("completedmission23task1", 1);
                    // The popup needs missions 1 to 22 at 1 and mission 23 at 0.
                    if (PlayerPrefs.GetInt("completedmission23") == 0 & PlayerPrefs.GetInt("completedmission22") == 1 & PlayerPrefs.GetInt("completedmission21") == 1 & PlayerPrefs.GetInt("completedmission20") == 1 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission23task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // The gate is written last.
                    PlayerPrefs.SetInt("completed66", 1);
                }

            }
            else
            {

                // Nothing is charged for mission 23 when gamescore is too low.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission24task1") == 0 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            // Taken when missions 1 to 23 each carry a flag. For example, gamescore 999999999
            // against 999000000 passes and leaves 999999.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore drops by 999000000 in the same example.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 999999 has six characters, so CalculationBelow formats it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed69 gates mission 24.
                if (PlayerPrefs.GetInt("completed69") == 0)
                {
                    PlayerPrefs.SetInt("completedmission24task1", 1);
                    // Twenty-four keys are tested: completedmission24 at 0 and completedmission1
                    // through completedmission23 at 1.
                    if (PlayerPrefs.GetInt("completedmission24") == 0 & PlayerPrefs.GetInt("completedmission23") == 1 & PlayerPrefs.GetInt("completedmission22") == 1 & PlayerPrefs.GetInt("completedmission21") == 1 & PlayerPrefs.GetInt("completedmission20") == 1 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission24task1";
                        // missionPopupClose runs as its own coroutine.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed69", 1);
                }

            }
            else
            {

                // The store opens on a short balance.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission25task1") == 0 && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            // Mission 25 is selected after missions 1 to 24 each fail. For example, gamescore
            // 70000 against 80000 fails and opens the store.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore takes the same deduction as gamescore.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // A seven-or-more-character balance goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed72 gates mission 25.
                if (PlayerPrefs.GetInt("completed72") == 0)
                {
                    // Marking this task moves the next click on to mission 26.
                    PlayerPrefs.SetInt("completedmission25task1", 1);
                    // The popup needs missions 1 to 24 all at 1 and mission 25 at 0.
                    if (PlayerPrefs.GetInt("completedmission25") == 0 & PlayerPrefs.GetInt("completedmission24") == 1 & PlayerPrefs.GetInt("completedmission23") == 1 & PlayerPrefs.GetInt("completedmission22") == 1 & PlayerPrefs.GetInt("completedmission21") == 1 & PlayerPrefs.GetInt("completedmission20") == 1 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission25task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed72", 1);
                }

            }
            else
            {

                // Mission 25 stays open when funds are short.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission26task1") == 0 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            // Taken when missions 1 to 25 each have a flag set. For example, gamescore 12345678
            // against 2345678 passes and leaves 10000000.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore drops by 2345678.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 10000000 has eight characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed75 gates mission 26.
                if (PlayerPrefs.GetInt("completed75") == 0)
                {
                    PlayerPrefs.SetInt("completedmission26task1", 1);
                    // Twenty-six keys are tested: missions 1 to 25 fully complete and mission 26
                    // still open.
                    if (PlayerPrefs.GetInt("completedmission26") == 0 & PlayerPrefs.GetInt("completedmission25") == 1 & PlayerPrefs.GetInt("completedmission24") == 1 & PlayerPrefs.GetInt("completedmission23") == 1 & PlayerPrefs.GetInt("completedmission22") == 1 & PlayerPrefs.GetInt("completedmission21") == 1 & PlayerPrefs.GetInt("completedmission20") == 1 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Term Missions/mission26task1 chooses mission 26's text.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission26task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed75", 1);
                }

            }
            else
            {

                // The store opens with no writes.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission27task1") == 0 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            // Selected after missions 1 to 26 each fail. For example, gamescore 500 against 499
            // passes and leaves 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore drops by 499.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 1 goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed78 gates mission 27.
                if (PlayerPrefs.GetInt("completed78") == 0)
                {
                    PlayerPrefs.SetInt("completedmission27task1", 1);
                    // The popup needs completedmission1 through completedmission26 at 1 and
                    // completedmission27 at 0.
                    if (PlayerPrefs.GetInt("completedmission27") == 0 & PlayerPrefs.GetInt("completedmission26") == 1 & PlayerPrefs.GetInt("completedmission25") == 1 & PlayerPrefs.GetInt("completedmission24") == 1 & PlayerPrefs.GetInt("completedmission23") == 1 & PlayerPrefs.GetInt("completedmission22") == 1 & PlayerPrefs.GetInt("completedmission21") == 1 & PlayerPrefs.GetInt("completedmission20") == 1 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission27task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed78 is set after the popup step.
                    PlayerPrefs.SetInt("completed78", 1);
                }

            }
            else
            {

                // Short funds leave mission 27 open.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission28task1") == 0 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            // Taken once missions 1 to 27 each carry a flag. For example, gamescore 2000000
            // against 1500000 passes and leaves 500000.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore drops by 1500000.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 500000 has six characters and goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed81 gates mission 28.
                if (PlayerPrefs.GetInt("completed81") == 0)
                {
                    // This flag makes later clicks test mission 29 instead.
                    PlayerPrefs.SetInt("completedmission28task1", 1);
                    // Twenty-eight keys are tested: missions 1 to 27 at 1 and mission 28 at 0.
                    if (PlayerPrefs.GetInt("completedmission28") == 0 & PlayerPrefs.GetInt("completedmission27") == 1 & PlayerPrefs.GetInt("completedmission26") == 1 & PlayerPrefs.GetInt("completedmission25") == 1 & PlayerPrefs.GetInt("completedmission24") == 1 & PlayerPrefs.GetInt("completedmission23") == 1 & PlayerPrefs.GetInt("completedmission22") == 1 & PlayerPrefs.GetInt("completedmission21") == 1 & PlayerPrefs.GetInt("completedmission20") == 1 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission28task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed81", 1);
                }

            }
            else
            {

                // The store opens on a short balance.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission29task1") == 0 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            // Mission 29 is chosen after missions 1 to 28 each fail. For example, gamescore 100
            // against 1000 fails and opens the store.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore receives the same cost.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // The length test counts characters of the stored decimal string.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed84 gates mission 29.
                if (PlayerPrefs.GetInt("completed84") == 0)
                {
                    PlayerPrefs.SetInt("completedmission29task1", 1);
                    // The popup needs missions 1 to 28 fully complete and mission 29 still open.
                    if (PlayerPrefs.GetInt("completedmission29") == 0 & PlayerPrefs.GetInt("completedmission28") == 1 & PlayerPrefs.GetInt("completedmission27") == 1 & PlayerPrefs.GetInt("completedmission26") == 1 & PlayerPrefs.GetInt("completedmission25") == 1 & PlayerPrefs.GetInt("completedmission24") == 1 & PlayerPrefs.GetInt("completedmission23") == 1 & PlayerPrefs.GetInt("completedmission22") == 1 & PlayerPrefs.GetInt("completedmission21") == 1 & PlayerPrefs.GetInt("completedmission20") == 1 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission29task1";
                        // The coroutine is started with 3f.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed84", 1);
                }

            }
            else
            {

                // Nothing changes for mission 29 when funds are short.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission30task1") == 0 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            // Taken when missions 1 to 29 each have a flag. For example, gamescore 50000000
            // against 49999999 passes and leaves 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore drops by 49999999.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 1 goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed87 gates mission 30.
                if (PlayerPrefs.GetInt("completed87") == 0)
                {
                    PlayerPrefs.SetInt("completedmission30task1", 1);
                    // Thirty keys are tested: completedmission30 at 0 and completedmission1
                    // through completedmission29 at 1.
                    if (PlayerPrefs.GetInt("completedmission30") == 0 & PlayerPrefs.GetInt("completedmission29") == 1 & PlayerPrefs.GetInt("completedmission28") == 1 & PlayerPrefs.GetInt("completedmission27") == 1 & PlayerPrefs.GetInt("completedmission26") == 1 & PlayerPrefs.GetInt("completedmission25") == 1 & PlayerPrefs.GetInt("completedmission24") == 1 & PlayerPrefs.GetInt("completedmission23") == 1 & PlayerPrefs.GetInt("completedmission22") == 1 & PlayerPrefs.GetInt("completedmission21") == 1 & PlayerPrefs.GetInt("completedmission20") == 1 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Term Missions/mission30task1 selects mission 30's text.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission30task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed87", 1);
                }

            }
            else
            {

                // The store opens with mission 30 unchanged.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission31task1") == 0 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            // Selected after missions 1 to 30 each fail. For example, gamescore 8000000 against
            // 1000000 passes and leaves 7000000.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore drops by 1000000.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 7000000 has seven characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed90 gates mission 31.
                if (PlayerPrefs.GetInt("completed90") == 0)
                {
                    PlayerPrefs.SetInt("completedmission31task1", 1);
                    // The popup needs missions 1 to 30 at 1 and mission 31 at 0.
                    if (PlayerPrefs.GetInt("completedmission31") == 0 & PlayerPrefs.GetInt("completedmission30") == 1 & PlayerPrefs.GetInt("completedmission29") == 1 & PlayerPrefs.GetInt("completedmission28") == 1 & PlayerPrefs.GetInt("completedmission27") == 1 & PlayerPrefs.GetInt("completedmission26") == 1 & PlayerPrefs.GetInt("completedmission25") == 1 & PlayerPrefs.GetInt("completedmission24") == 1 & PlayerPrefs.GetInt("completedmission23") == 1 & PlayerPrefs.GetInt("completedmission22") == 1 & PlayerPrefs.GetInt("completedmission21") == 1 & PlayerPrefs.GetInt("completedmission20") == 1 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission31task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // The gate is set last.
                    PlayerPrefs.SetInt("completed90", 1);
                }

            }
            else
            {

                // A short balance opens the store only.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission32task1") == 0 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            // Taken once missions 1 to 31 each carry a flag. For example, gamescore 640 against 64
            // passes and leaves 576.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore drops by 64.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 576 goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed93 gates mission 32.
                if (PlayerPrefs.GetInt("completed93") == 0)
                {
                    // Marking this task moves the next click to mission 33.
                    PlayerPrefs.SetInt("completedmission32task1", 1);
                    // Thirty-two keys are tested: missions 1 to 31 fully complete and mission 32
                    // still open.
                    if (PlayerPrefs.GetInt("completedmission32") == 0 & PlayerPrefs.GetInt("completedmission31") == 1 & PlayerPrefs.GetInt("completedmission30") == 1 & PlayerPrefs.GetInt("completedmission29") == 1 & PlayerPrefs.GetInt("completedmission28") == 1 & PlayerPrefs.GetInt("completedmission27") == 1 & PlayerPrefs.GetInt("completedmission26") == 1 & PlayerPrefs.GetInt("completedmission25") == 1 & PlayerPrefs.GetInt("completedmission24") == 1 & PlayerPrefs.GetInt("completedmission23") == 1 & PlayerPrefs.GetInt("completedmission22") == 1 & PlayerPrefs.GetInt("completedmission21") == 1 & PlayerPrefs.GetInt("completedmission20") == 1 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission32task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed93", 1);
                }

            }
            else
            {

                // Mission 32 stays open on short funds.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission33task1") == 0 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            // Mission 33 is chosen after missions 1 to 32 each fail. For example, gamescore 3000
            // against 3001 fails and opens the store.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore is charged the same amount.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Seven-character balances and longer go to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed96 gates mission 33.
                if (PlayerPrefs.GetInt("completed96") == 0)
                {
                    PlayerPrefs.SetInt("completedmission33task1", 1);
                    // The popup needs completedmission1 through completedmission32 at 1 and
                    // completedmission33 at 0.
                    if (PlayerPrefs.GetInt("completedmission33") == 0 & PlayerPrefs.GetInt("completedmission32") == 1 & PlayerPrefs.GetInt("completedmission31") == 1 & PlayerPrefs.GetInt("completedmission30") == 1 & PlayerPrefs.GetInt("completedmission29") == 1 & PlayerPrefs.GetInt("completedmission28") == 1 & PlayerPrefs.GetInt("completedmission27") == 1 & PlayerPrefs.GetInt("completedmission26") == 1 & PlayerPrefs.GetInt("completedmission25") == 1 & PlayerPrefs.GetInt("completedmission24") == 1 & PlayerPrefs.GetInt("completedmission23") == 1 & PlayerPrefs.GetInt("completedmission22") == 1 & PlayerPrefs.GetInt("completedmission21") == 1 & PlayerPrefs.GetInt("completedmission20") == 1 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission33task1";
                        // missionPopupClose is started with 3f.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed96", 1);
                }

            }
            else
            {

                // The store opens with no writes.
                storePopUp.SetActive(true);

            }
        }
        else if (PlayerPrefs.GetInt("completedmission34task1") == 0 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            // Taken when missions 1 to 33 each have a flag. For example, gamescore 900000 against
            // 899999 passes and leaves 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore drops by 899999.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 1 goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed99 gates mission 34.
                if (PlayerPrefs.GetInt("completed99") == 0)
                {
                    PlayerPrefs.SetInt("completedmission34task1", 1);
                    // Thirty-four keys are tested: missions 1 to 33 at 1 and mission 34 at 0.
                    if (PlayerPrefs.GetInt("completedmission34") == 0 & PlayerPrefs.GetInt("completedmission33") == 1 & PlayerPrefs.GetInt("completedmission32") == 1 & PlayerPrefs.GetInt("completedmission31") == 1 & PlayerPrefs.GetInt("completedmission30") == 1 & PlayerPrefs.GetInt("completedmission29") == 1 & PlayerPrefs.GetInt("completedmission28") == 1 & PlayerPrefs.GetInt("completedmission27") == 1 & PlayerPrefs.GetInt("completedmission26") == 1 & PlayerPrefs.GetInt("completedmission25") == 1 & PlayerPrefs.GetInt("completedmission24") == 1 & PlayerPrefs.GetInt("completedmission23") == 1 & PlayerPrefs.GetInt("completedmission22") == 1 & PlayerPrefs.GetInt("completedmission21") == 1 & PlayerPrefs.GetInt("completedmission20") == 1 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Term Missions/mission34task1 selects mission 34's text.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission34task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed99", 1);
                }

            }
            else
            {

                // Short funds leave mission 34 open.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission35task1") == 0 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            // Selected after missions 1 to 34 each fail. For example, gamescore 20000000 against
            // 5000000 passes and leaves 15000000.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore drops by 5000000.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 15000000 has eight characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed102 gates mission 35.
                if (PlayerPrefs.GetInt("completed102") == 0)
                {
                    PlayerPrefs.SetInt("completedmission35task1", 1);
                    // The popup needs missions 1 to 34 fully complete and mission 35 still open.
                    if (PlayerPrefs.GetInt("completedmission35") == 0 & PlayerPrefs.GetInt("completedmission34") == 1 & PlayerPrefs.GetInt("completedmission33") == 1 & PlayerPrefs.GetInt("completedmission32") == 1 & PlayerPrefs.GetInt("completedmission31") == 1 & PlayerPrefs.GetInt("completedmission30") == 1 & PlayerPrefs.GetInt("completedmission29") == 1 & PlayerPrefs.GetInt("completedmission28") == 1 & PlayerPrefs.GetInt("completedmission27") == 1 & PlayerPrefs.GetInt("completedmission26") == 1 & PlayerPrefs.GetInt("completedmission25") == 1 & PlayerPrefs.GetInt("completedmission24") == 1 & PlayerPrefs.GetInt("completedmission23") == 1 & PlayerPrefs.GetInt("completedmission22") == 1 & PlayerPrefs.GetInt("completedmission21") == 1 & PlayerPrefs.GetInt("completedmission20") == 1 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission35task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // completed102 is written after the popup step.
                    PlayerPrefs.SetInt("completed102", 1);
                }

            }
            else
            {

                // A short balance opens the store.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission36task1") == 0 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            // Taken once missions 1 to 35 each carry a flag. For example, gamescore 42 against 40
            // passes and leaves 2.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore drops by 40.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 2 goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed105 gates mission 36.
                if (PlayerPrefs.GetInt("completed105") == 0)
                {
                    // This flag makes later clicks test mission 37.
                    PlayerPrefs.SetInt("completedmission36task1", 1);
                    // Thirty-six keys are tested: completedmission36 at 0 and completedmission1
                    // through completedmission35 at 1.
                    if (PlayerPrefs.GetInt("completedmission36") == 0 & PlayerPrefs.GetInt("completedmission35") == 1 & PlayerPrefs.GetInt("completedmission34") == 1 & PlayerPrefs.GetInt("completedmission33") == 1 & PlayerPrefs.GetInt("completedmission32") == 1 & PlayerPrefs.GetInt("completedmission31") == 1 & PlayerPrefs.GetInt("completedmission30") == 1 & PlayerPrefs.GetInt("completedmission29") == 1 & PlayerPrefs.GetInt("completedmission28") == 1 & PlayerPrefs.GetInt("completedmission27") == 1 & PlayerPrefs.GetInt("completedmission26") == 1 & PlayerPrefs.GetInt("completedmission25") == 1 & PlayerPrefs.GetInt("completedmission24") == 1 & PlayerPrefs.GetInt("completedmission23") == 1 & PlayerPrefs.GetInt("completedmission22") == 1 & PlayerPrefs.GetInt("completedmission21") == 1 & PlayerPrefs.GetInt("completedmission20") == 1 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission36task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed105", 1);
                }

            }
            else
            {

                // Mission 36 stays open when funds are short.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission37task1") == 0 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // Mission 37 is chosen after missions 1 to 36 each fail. For example, gamescore 600
            // against 700 fails and opens the store.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore receives the same cost.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Balances up to six characters go to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed108 gates mission 37.
                if (PlayerPrefs.GetInt("completed108") == 0)
                {
                    PlayerPrefs.SetInt("completedmission37task1", 1);
                    // The popup needs missions 1 to 36 at 1 and mission 37 at 0.
                    if (PlayerPrefs.GetInt("completedmission37") == 0 & PlayerPrefs.GetInt("completedmission36") == 1 & PlayerPrefs.GetInt("completedmission35") == 1 & PlayerPrefs.GetInt("completedmission34") == 1 & PlayerPrefs.GetInt("completedmission33") == 1 & PlayerPrefs.GetInt("completedmission32") == 1 & PlayerPrefs.GetInt("completedmission31") == 1 & PlayerPrefs.GetInt("completedmission30") == 1 & PlayerPrefs.GetInt("completedmission29") == 1 & PlayerPrefs.GetInt("completedmission28") == 1 & PlayerPrefs.GetInt("completedmission27") == 1 & PlayerPrefs.GetInt("completedmission26") == 1 & PlayerPrefs.GetInt("completedmission25") == 1 & PlayerPrefs.GetInt("completedmission24") == 1 & PlayerPrefs.GetInt("completedmission23") == 1 & PlayerPrefs.GetInt("completedmission22") == 1 & PlayerPrefs.GetInt("completedmission21") == 1 & PlayerPrefs.GetInt("completedmission20") == 1 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission37task1";
                        // The coroutine is started with 3f.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed108", 1);
                }

            }
            else
            {

                // Nothing is written for mission 37 on a short balance.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission38task1") == 0 && PlayerPrefs.GetInt("completedmission38") == 0)
        {
            // The last test in the chain: once mission 38 also has a task or mission flag set, no
            // branch runs and the click charges nothing. For example, gamescore 5000000 against
            // 4000000 passes and leaves 1000000.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());

                // eventscore drops by 4000000.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 1000000 has seven characters and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed111 gates mission 38, the last key in the step-of-three sequence.
                if (PlayerPrefs.GetInt("completed111") == 0)
                {
                    // After this flag is set, later clicks pass through all 38 tests without
                    // charging anything.
                    PlayerPrefs.SetInt("completedmission38task1", 1);
                    // Thirty-eight keys are tested: missions 1 to 37 must all be 1 and mission 38
                    // must be 0 for the popup.
                    if (PlayerPrefs.GetInt("completedmission38") == 0 & PlayerPrefs.GetInt("completedmission37") == 1 & PlayerPrefs.GetInt("completedmission36") == 1 & PlayerPrefs.GetInt("completedmission35") == 1 & PlayerPrefs.GetInt("completedmission34") == 1 & PlayerPrefs.GetInt("completedmission33") == 1 & PlayerPrefs.GetInt("completedmission32") == 1 & PlayerPrefs.GetInt("completedmission31") == 1 & PlayerPrefs.GetInt("completedmission30") == 1 & PlayerPrefs.GetInt("completedmission29") == 1 & PlayerPrefs.GetInt("completedmission28") == 1 & PlayerPrefs.GetInt("completedmission27") == 1 & PlayerPrefs.GetInt("completedmission26") == 1 & PlayerPrefs.GetInt("completedmission25") == 1 & PlayerPrefs.GetInt("completedmission24") == 1 & PlayerPrefs.GetInt("completedmission23") == 1 & PlayerPrefs.GetInt("completedmission22") == 1 & PlayerPrefs.GetInt("completedmission21") == 1 & PlayerPrefs.GetInt("completedmission20") == 1 & PlayerPrefs.GetInt("completedmission19") == 1 & PlayerPrefs.GetInt("completedmission18") == 1 & PlayerPrefs.GetInt("completedmission17") == 1 & PlayerPrefs.GetInt("completedmission16") == 1 & PlayerPrefs.GetInt("completedmission15") == 1 & PlayerPrefs.GetInt("completedmission14") == 1 & PlayerPrefs.GetInt("completedmission13") == 1 & PlayerPrefs.GetInt("completedmission12") == 1 & PlayerPrefs.GetInt("completedmission11") == 1 & PlayerPrefs.GetInt("completedmission10") == 1 & PlayerPrefs.GetInt("completedmission9") == 1 & PlayerPrefs.GetInt("completedmission8") == 1 & PlayerPrefs.GetInt("completedmission7") == 1 & PlayerPrefs.GetInt("completedmission6") == 1 & PlayerPrefs.GetInt("completedmission5") == 1 & PlayerPrefs.GetInt("completedmission4") == 1 & PlayerPrefs.GetInt("completedmission3") == 1 & PlayerPrefs.GetInt("completedmission2") == 1 & PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission38task1";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed111", 1);
                }

            }
            else
            {

                // The store opens when gamescore cannot cover mission 38's cost.
                storePopUp.SetActive(true);
            }
        }
        // Runs after the chain on every click, whether a task was charged, the store was opened or
        // no mission matched.
        commonMissions();
    }

}
