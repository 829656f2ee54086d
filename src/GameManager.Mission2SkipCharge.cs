/*
 * Charges stored money to mark task 2 done for the first mission, from 1 to 38, whose task 2 flag
 * and whole-mission flag are both still 0, and keeps balances and progress in PlayerPrefs as
 * decimal strings and ints. Each branch parses gamescore and the shared cost key
 * missionrewardtext2 as BigInteger, compares them, and then writes the lowered gamescore and
 * eventscore back. It redraws gameScoreLabel through CalculationBelow or Calculations, depending
 * on how many characters the new balance has. A per-mission completed key then decides whether the
 * task 2 flag is written and, when every earlier mission reads 1, whether the localized popup is
 * shown and missionPopupClose started. When funds are short only storePopUp is activated, and
 * commonMissions runs at the end of every call that does not throw.
 */
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
using System.Numerics;
public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Takes no arguments and returns nothing, so all of its effect goes through PlayerPrefs, the
    /// mynumber52 and mynumber53 fields and the UI objects. The else-if chain charges at most one
    /// mission per call: the first N, counting up from 1, with completedmissionNtask2 == 0 and
    /// completedmissionN == 0. PlayerPrefs.GetInt returns 0 for a key that was never written, so on
    /// a fresh save the mission 1 branch is taken. If every mission from 1 to 38 has either flag
    /// non-zero, no branch runs, nothing is charged, and only commonMissions is called.
    /// </summary>
    private void missions2skipbuttonclick()
    {
        // Mission 1 is tried first, so its task 2 is the one charged for as long as both of its
        // flags are 0. Each later branch is reached only when every earlier mission has at least
        // one of its two flags set to something other than 0.
        if (PlayerPrefs.GetInt("completedmission1task2") == 0 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // Both strings are parsed as BigInteger, so balances far beyond the range of long
            // still compare exactly. Parse throws on text that is not an integer, and because this
            // comparison comes before any write, a throw here leaves every key unchanged. Example:
            // gamescore "1500" against missionrewardtext2 "1000" passes, and "999" against "1000"
            // goes to the store branch. Equal values pass, since the test is >=.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // The balance and cost are parsed again instead of being reused from the
                // comparison. Both reads return the same text because nothing is written in
                // between. The difference is kept in the mynumber52 field, so it stays readable
                // after the method returns; with 1500 and 1000 it holds 500.
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                // Written back as plain decimal text, the same form Parse reads on the next call,
                // so the value round-trips exactly. A balance equal to the cost becomes "0".
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // The event balance is lowered by the same cost, but only gamescore was compared
                // above, so eventscore is reduced whatever its own value. With eventscore "1200"
                // and cost "1000", mynumber53 becomes 200. BigInteger has no lower bound, so a
                // smaller eventscore gives a negative result.
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                // Stored in the same ToString decimal form as gamescore; a negative result keeps
                // its leading minus sign in the text.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                // The display formatter is chosen by the character count of the string just
                // stored, not by its numeric value. "999999" has 6 characters and goes to
                // CalculationBelow, while "1000000" has 7 and goes to Calculations. gamescore was
                // at least the cost before the subtraction, so the stored result is never negative
                // and no minus sign counts toward the length.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Given the text read back from PlayerPrefs with "$ " in front, so the label
                    // shows the value just written.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Seven or more characters, that is 1000000 and above, take the Calculations
                    // formatter; the "$ " prefix is the same in both cases.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed1 is mission 1's guard. The guard key for mission N is "completed"
                // followed by 3N-2, so it is 1 here, 4 for mission 2 and 112 for mission 38. The
                // money has already been taken before this key is read, so the guard decides only
                // whether the flags and the notice change, not whether the charge happens.
                if (PlayerPrefs.GetInt("completed1") == 0)
                {
                    // Setting this flag is what moves the chain on. On the next call the first
                    // condition fails, and control moves to the mission 2 branch.
                    PlayerPrefs.SetInt("completedmission1task2", 1);
                    // Mission 1 has no earlier missions to require, so only its own completion
                    // flag is tested. The outer condition already required it to be 0, and nothing
                    // in this branch writes it.
                    if (PlayerPrefs.GetInt("completedmission1") == 0)
                    {
                        // Shown only when the test above passes. When it fails, the task flag
                        // above is still written but no notice appears.
                        missionPopup.SetActive(true);
                        // The text comes from the I2 Localization term "Missions/mission1task2"
                        // through the Localize component on the label's GameObject, so the words
                        // shown depend on the active language.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission1task2";
                        // missionPopupClose is started as a coroutine with 3f, so it runs over
                        // later frames on this MonoBehaviour while this method carries on at once.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    // Written after the optional popup, so the whole block is skipped while
                    // completed1 stays 1. If this branch is reached again, the charge above still
                    // happens, but neither flag nor the notice changes.
                    PlayerPrefs.SetInt("completed1", 1);
                }

            }
            else
            {
                // When the balance is short, nothing is charged or flagged. Only the store popup
                // is activated, and control falls through to commonMissions below.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission2task2") == 0 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // Reached only when mission 1 has its task 2 flag or its mission flag non-zero, for
            // example right after the mission 1 branch set completedmission1task2. Every branch
            // charges the current value of the same key, missionrewardtext2. Example: gamescore
            // "2500" and cost "2500" pass, because the test is >=.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // With 2500 and 2500, mynumber52 becomes 0 and gamescore is stored as "0".
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                // "0" is one character long, so CalculationBelow formats it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // The guard key for mission 2 is completed4, from 3×2-2 = 4.
                if (PlayerPrefs.GetInt("completed4") == 0)
                {
                    PlayerPrefs.SetInt("completedmission2task2", 1);
                    // Adds the first prerequisite: mission 1 must read exactly 1. Reaching this
                    // branch only proves that one of mission 1's two flags is non-zero. So a
                    // player who skipped only mission 1's task 2 gets mission 2's task flag set
                    // here but sees no notice.
                    if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission2task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed4", 1);
                }

            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission3task2") == 0 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            // Reached when missions 1 and 2 each have at least one non-zero flag. Example:
            // gamescore "10000" against cost "7500" passes, while "7499" would open the store
            // instead.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // 10000 - 7500 leaves 2500 in mynumber52.
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore loses the same 7500; a stored "9000" becomes "1500".
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed7 guards mission 3, since 3×3-2 = 7; the guard numbers go up by three
                // from one mission to the next.
                if (PlayerPrefs.GetInt("completed7") == 0)
                {
                    PlayerPrefs.SetInt("completedmission3task2", 1);
                    // Missions 1 and 2 must both hold exactly 1. Any other value in either one
                    // keeps the popup hidden, while the flags around this test are still written.
                    if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission3task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed7", 1);
                }

            }
            else
            {
                // With funds short, only the store is shown and mission 3's flags stay 0, so the
                // next call tries this same branch again.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission4task2") == 0 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            // Reached when missions 1 to 3 each have a non-zero flag. The BigInteger comparison
            // also works for text longer than any fixed-width integer, such as a 25-digit balance
            // against a 20-digit cost.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // As with gamescore above, eventscore is read from storage just before the
                // subtraction, so the value used is whatever was last written to that key.
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                // A result of "123456" (6 characters) is shown through CalculationBelow, and
                // "1234567" (7 characters) through Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed10 guards mission 4, since 3×4-2 = 10.
                if (PlayerPrefs.GetInt("completed10") == 0)
                {
                    PlayerPrefs.SetInt("completedmission4task2", 1);
                    // Besides mission 4 still being 0, each of the three earlier missions, 1 to 3,
                    // must read exactly 1.
                    if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The term follows the Missions/missionNtask2 pattern used in every
                        // branch, so each mission has its own term key.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission4task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed10", 1);
                }

            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission5task2") == 0 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            // Reached once missions 1 to 4 each have a non-zero flag. If the stored cost is "0",
            // this test always passes, and the branch sets the flags without lowering either
            // balance.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // mynumber52 replaces whatever an earlier call left in it; nothing accumulates
                // across calls.
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                // The length test reads gamescore back from PlayerPrefs, so it sees the string
                // written two statements earlier.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed13 guards mission 5, since 3×5-2 = 13.
                if (PlayerPrefs.GetInt("completed13") == 0)
                {
                    PlayerPrefs.SetInt("completedmission5task2", 1);
                    // Requires missions 1 to 4 to read exactly 1. The && chain stops at the first
                    // false test, and mission 5's own flag is the first one read.
                    if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission5task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed13", 1);
                }
            }
            else
            {
                // On this path gamescore, eventscore and every mission key keep their values; only
                // the store popup changes.
                storePopUp.SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("completedmission6task2") == 0 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            // Reached when missions 1 to 5 each have a non-zero flag. Example: gamescore "100000"
            // against cost "40000" passes and leaves 60000.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // With eventscore at "50000", the stored result becomes "10000".
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                // "60000" has 5 characters, so CalculationBelow is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed16 guards mission 6, since 3×6-2 = 16.
                if (PlayerPrefs.GetInt("completed16") == 0)
                {
                    PlayerPrefs.SetInt("completedmission6task2", 1);
                    // Five earlier missions, 1 to 5, must all read 1 for the notice to appear.
                    if (PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission6task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed16", 1);
                }

            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission7task2") == 0 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            // Reached when missions 1 to 6 each have a non-zero flag. Every branch repeats this
            // same comparison and charge code; only the mission number, the guard key and the term
            // differ.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore is stored after gamescore. If Parse throws on eventscore in the line
                // above, gamescore has already been lowered and stored, and the flags below are
                // never reached.
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                // Example: after the charge gamescore reads "5000000", which has 7 characters, so
                // Calculations formats it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed19 guards mission 7, since 3×7-2 = 19.
                if (PlayerPrefs.GetInt("completed19") == 0)
                {
                    PlayerPrefs.SetInt("completedmission7task2", 1);
                    // Six prerequisite flags, for missions 1 to 6, must each be exactly 1.
                    if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission7task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed19", 1);
                }

            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission8task2") == 0 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            // Reached when missions 1 to 7 each have a non-zero flag. Example: gamescore "750"
            // against cost "800" fails and leads to the store branch below.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed22 guards mission 8, since 3×8-2 = 22.
                if (PlayerPrefs.GetInt("completed22") == 0)
                {
                    // Once this is set, the next call skips this branch and moves on to mission 9,
                    // even while mission 8's own completion flag is still 0.
                    PlayerPrefs.SetInt("completedmission8task2", 1);
                    // Seven earlier missions, 1 to 7, must each read 1.
                    if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission8task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed22", 1);
                }

            }
            else
            {
                // In the 750-against-800 example this line runs, and both balances and all flags
                // keep their previous values.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission9task2") == 0 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            // Reached when missions 1 to 8 each have a non-zero flag. Example: cost "1000000" and
            // gamescore "1000001" pass by one.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // 1000001 - 1000000 = 1, which is stored as "1".
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                // "1" has one character, so CalculationBelow is used; the formatter switches at a
                // length of 7 characters, whatever the mission.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed25 guards mission 9, since 3×9-2 = 25.
                if (PlayerPrefs.GetInt("completed25") == 0)
                {
                    PlayerPrefs.SetInt("completedmission9task2", 1);
                    // Eight prerequisites, missions 1 to 8, must each be exactly 1.
                    if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission9task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed25", 1);
                }

            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission10task2") == 0 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            // Reached when missions 1 to 9 each have a non-zero flag; the cost is still read from
            // the shared missionrewardtext2 key.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // Example: eventscore "20" with cost "15" is stored as "5".
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed28 guards mission 10, since 3×10-2 = 28.
                if (PlayerPrefs.GetInt("completed28") == 0)
                {
                    PlayerPrefs.SetInt("completedmission10task2", 1);
                    // Nine prerequisites, missions 1 to 9, must read 1, and mission 10 itself must
                    // still be 0.
                    if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The component holds a term instead of fixed text, and I2 Localization
                        // resolves it to the current language's string for
                        // "Missions/mission10task2".
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission10task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed28", 1);
                }

            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission11task2") == 0 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            // Reached when missions 1 to 10 each have a non-zero flag. Example: gamescore "64000"
            // against cost "64001" fails by one.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // Example: eventscore "64000" with cost "64000" is stored as "0".
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed31 guards mission 11, since 3×11-2 = 31.
                if (PlayerPrefs.GetInt("completed31") == 0)
                {
                    PlayerPrefs.SetInt("completedmission11task2", 1);
                    // Ten prerequisites, missions 1 to 10, each exactly 1.
                    if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission11task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed31", 1);
                }

            }
            else
            {
                // A failed check leaves mission 11's flags at 0, so a later call returns to this
                // branch until gamescore reaches the cost.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission12task2") == 0 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            // Reached when missions 1 to 11 each have a non-zero flag. Example: gamescore
            // "3000000" against cost "2000000" passes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // 3000000 - 2000000 = 1000000, held in mynumber52.
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                // "1000000" has 7 characters, so this branch shows it through Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed34 guards mission 12, since 3×12-2 = 34.
                if (PlayerPrefs.GetInt("completed34") == 0)
                {
                    PlayerPrefs.SetInt("completedmission12task2", 1);
                    // Eleven prerequisites, missions 1 to 11.
                    if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The term for mission 12 is "Missions/mission12task2".
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission12task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed34", 1);
                }

            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission13task2") == 0 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            // Reached when missions 1 to 12 each have a non-zero flag. The test stays correct at
            // any digit count, because BigInteger does not overflow.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // Example: eventscore "900" with cost "450" is stored as "450".
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed37 guards mission 13, since 3×13-2 = 37.
                if (PlayerPrefs.GetInt("completed37") == 0)
                {
                    PlayerPrefs.SetInt("completedmission13task2", 1);
                    // Twelve prerequisites, missions 1 to 12.
                    if (PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission13task2";
                        // Each successful pass starts its own missionPopupClose coroutine with 3f;
                        // nothing here stops one started by an earlier call.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed37", 1);
                }

            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission14task2") == 0 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            // Reached when missions 1 to 13 each have a non-zero flag. Example: gamescore "18"
            // against cost "12" passes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                // The example leaves gamescore at "6", one character, so CalculationBelow is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed40 guards mission 14, since 3×14-2 = 40.
                if (PlayerPrefs.GetInt("completed40") == 0)
                {
                    // Mission 14's task 2 flag becomes 1, so its outer condition fails on the next
                    // call.
                    PlayerPrefs.SetInt("completedmission14task2", 1);
                    // Thirteen prerequisites, missions 1 to 13.
                    if (PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission14task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed40", 1);
                }

            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission15task2") == 0 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            // Reached when missions 1 to 14 each have a non-zero flag. Example: gamescore "4200"
            // against cost "4200" passes on equality.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // 4200 - 4200 = 0, so gamescore becomes "0".
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed43 guards mission 15, since 3×15-2 = 43.
                if (PlayerPrefs.GetInt("completed43") == 0)
                {
                    PlayerPrefs.SetInt("completedmission15task2", 1);
                    // Fourteen prerequisites, missions 1 to 14.
                    if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission15task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed43", 1);
                }

            }
            else
            {
                // The store popup is activated here, and commonMissions still runs after the
                // chain.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission16task2") == 0 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            // Reached when missions 1 to 15 each have a non-zero flag. Example: gamescore "77"
            // against cost "80" fails.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // Example: eventscore "500" with cost "80" is stored as "420".
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed46 guards mission 16, since 3×16-2 = 46.
                if (PlayerPrefs.GetInt("completed46") == 0)
                {
                    PlayerPrefs.SetInt("completedmission16task2", 1);
                    // Fifteen prerequisites, missions 1 to 15.
                    if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission16task2";
                        // The coroutine is started on this component, so it runs while this
                        // GameManager stays active and enabled.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed46", 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission17task2") == 0 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            // Reached when missions 1 to 16 each have a non-zero flag. Example: gamescore
            // "9999999" against cost "3" passes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                // 9999999 - 3 = 9999996, which has 7 characters, so Calculations is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed49 guards mission 17, since 3×17-2 = 49.
                if (PlayerPrefs.GetInt("completed49") == 0)
                {
                    PlayerPrefs.SetInt("completedmission17task2", 1);
                    // Sixteen prerequisites, missions 1 to 16.
                    if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission17task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed49", 1);
                }

            }
            else
            {
                // With funds short, mission 17's flags stay 0, and the next call tries this branch
                // again.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission18task2") == 0 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            // Reached when missions 1 to 17 each have a non-zero flag. Example: gamescore "120"
            // against cost "100" passes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // 120 - 100 = 20, held in mynumber52.
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed52 guards mission 18, since 3×18-2 = 52.
                if (PlayerPrefs.GetInt("completed52") == 0)
                {
                    PlayerPrefs.SetInt("completedmission18task2", 1);
                    // Seventeen prerequisites, missions 1 to 17.
                    if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Term "Missions/mission18task2".
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission18task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed52", 1);
                }

            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission19task2") == 0 && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            // Reached when missions 1 to 18 each have a non-zero flag. Example: gamescore "5000"
            // against cost "5001" fails.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // Example: eventscore "8000" with cost "5000" is stored as "3000".
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed55 guards mission 19, since 3×19-2 = 55.
                if (PlayerPrefs.GetInt("completed55") == 0)
                {
                    PlayerPrefs.SetInt("completedmission19task2", 1);
                    // Eighteen prerequisites, missions 1 to 18.
                    if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission19task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed55", 1);
                }

            }
            else
            {
                // In the 5000-against-5001 example only this line runs in the branch.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission20task2") == 0 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            // Reached when missions 1 to 19 each have a non-zero flag. Example: gamescore
            // "2000000" against cost "999999" passes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                // 2000000 - 999999 = 1000001, which has 7 characters, so Calculations is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed58 guards mission 20, since 3×20-2 = 58.
                if (PlayerPrefs.GetInt("completed58") == 0)
                {
                    PlayerPrefs.SetInt("completedmission20task2", 1);
                    // Nineteen prerequisites, missions 1 to 19.
                    if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission20task2";
                        // The coroutine gets the same 3f that every branch passes.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed58", 1);
                }

            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission21task2") == 0 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            // Reached when missions 1 to 20 each have a non-zero flag. Example: gamescore "600"
            // against cost "250" passes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // 600 - 250 = 350.
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed61 guards mission 21, since 3×21-2 = 61.
                if (PlayerPrefs.GetInt("completed61") == 0)
                {
                    PlayerPrefs.SetInt("completedmission21task2", 1);
                    // Twenty prerequisites, missions 1 to 20.
                    if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission21task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed61", 1);
                }

            }
            else
            {
                // With funds short, the store opens and mission 21 stays the first open branch.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission22task2") == 0 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            // Reached when missions 1 to 21 each have a non-zero flag. Example: gamescore "45000"
            // against cost "45000" passes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // Example: eventscore "45000" with cost "45000" is stored as "0".
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed64 guards mission 22, since 3×22-2 = 64.
                if (PlayerPrefs.GetInt("completed64") == 0)
                {
                    PlayerPrefs.SetInt("completedmission22task2", 1);
                    // Twenty-one prerequisites, missions 1 to 21.
                    if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission22task2";
                        // The popup notice for mission 22 is handed to missionPopupClose with 3f.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed64", 1);
                }

            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission23task2") == 0 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            // Reached when missions 1 to 22 each have a non-zero flag. Example: gamescore "31"
            // against cost "32" fails.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                // After a passing charge the length test is repeated here; for example "31000" has
                // 5 characters and goes to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed67 guards mission 23, since 3×23-2 = 67.
                if (PlayerPrefs.GetInt("completed67") == 0)
                {
                    PlayerPrefs.SetInt("completedmission23task2", 1);
                    // Twenty-two prerequisites, missions 1 to 22.
                    if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission23task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed67", 1);
                }

            }
            else
            {
                // The 31-against-32 example ends here with no balance change.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission24task2") == 0 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            // Reached when missions 1 to 23 each have a non-zero flag. Example: gamescore "1000"
            // against cost "1" passes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // 1000 - 1 = 999, held in mynumber52.
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed70 guards mission 24, since 3×24-2 = 70.
                if (PlayerPrefs.GetInt("completed70") == 0)
                {
                    PlayerPrefs.SetInt("completedmission24task2", 1);
                    // Twenty-three prerequisites, missions 1 to 23.
                    if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission24task2";
                        // The notice is started only after the Term is set, so the coroutine
                        // begins with the mission 24 text already assigned.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed70", 1);
                }

            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission25task2") == 0 && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            // Reached when missions 1 to 24 each have a non-zero flag. Example: gamescore "88888"
            // against cost "8888" passes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // Example: eventscore "10000" with cost "8888" is stored as "1112".
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed73 guards mission 25, since 3×25-2 = 73.
                if (PlayerPrefs.GetInt("completed73") == 0)
                {
                    PlayerPrefs.SetInt("completedmission25task2", 1);
                    // Twenty-four prerequisites, missions 1 to 24.
                    if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission25task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed73", 1);
                }

            }
            else
            {
                // With funds short, only the store popup is activated.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission26task2") == 0 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            // Reached when missions 1 to 25 each have a non-zero flag. Example: gamescore
            // "12345678" against cost "12345677" passes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                // 12345678 - 12345677 = 1, so the new string is "1" and CalculationBelow formats
                // it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed76 guards mission 26, since 3×26-2 = 76.
                if (PlayerPrefs.GetInt("completed76") == 0)
                {
                    PlayerPrefs.SetInt("completedmission26task2", 1);
                    // Twenty-five prerequisites, missions 1 to 25.
                    if (PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Term "Missions/mission26task2".
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission26task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed76", 1);
                }

            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission27task2") == 0 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            // Reached when missions 1 to 26 each have a non-zero flag. Example: gamescore "700"
            // against cost "70" passes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // 700 - 70 = 630.
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed79 guards mission 27, since 3×27-2 = 79.
                if (PlayerPrefs.GetInt("completed79") == 0)
                {
                    PlayerPrefs.SetInt("completedmission27task2", 1);
                    // Twenty-six prerequisites, missions 1 to 26.
                    if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission27task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed79", 1);
                }

            }
            else
            {
                // With funds short, mission 27's flags stay 0.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission28task2") == 0 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            // Reached when missions 1 to 27 each have a non-zero flag. Example: gamescore "15"
            // against cost "16" fails.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // Example: eventscore "40" with cost "16" is stored as "24".
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed82 guards mission 28, since 3×28-2 = 82.
                if (PlayerPrefs.GetInt("completed82") == 0)
                {
                    PlayerPrefs.SetInt("completedmission28task2", 1);
                    // Twenty-seven prerequisites, missions 1 to 27.
                    if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission28task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed82", 1);
                }
            }
            else
            {
                // The 15-against-16 example opens the store here.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission29task2") == 0 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            // Reached when missions 1 to 28 each have a non-zero flag. Example: gamescore
            // "9000000" against cost "1000000" passes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                // 9000000 - 1000000 = 8000000, which has 7 characters, so Calculations is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed85 guards mission 29, since 3×29-2 = 85.
                if (PlayerPrefs.GetInt("completed85") == 0)
                {
                    PlayerPrefs.SetInt("completedmission29task2", 1);
                    // Twenty-eight prerequisites, missions 1 to 28.
                    if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission29task2";
                        // The mission 29 notice is passed to missionPopupClose with 3f.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed85", 1);
                }

            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission30task2") == 0 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            // Reached when missions 1 to 29 each have a non-zero flag. Example: gamescore "250"
            // against cost "200" passes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // 250 - 200 = 50.
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed88 guards mission 30, since 3×30-2 = 88.
                if (PlayerPrefs.GetInt("completed88") == 0)
                {
                    PlayerPrefs.SetInt("completedmission30task2", 1);
                    // Twenty-nine prerequisites, missions 1 to 29.
                    if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission30task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed88", 1);
                }

            }
            else
            {
                // With funds short, the store opens and mission 30 stays the first open branch.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission31task2") == 0 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            // Reached when missions 1 to 30 each have a non-zero flag. Example: gamescore "99"
            // against cost "100" fails.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // Example: eventscore "300" with cost "100" is stored as "200".
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed91 guards mission 31, since 3×31-2 = 91.
                if (PlayerPrefs.GetInt("completed91") == 0)
                {
                    PlayerPrefs.SetInt("completedmission31task2", 1);
                    // Thirty prerequisites, missions 1 to 30.
                    if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Term "Missions/mission31task2".
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission31task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed91", 1);
                }

            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission32task2") == 0 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            // Reached when missions 1 to 31 each have a non-zero flag. Example: gamescore
            // "5500000" against cost "500000" passes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                // 5500000 - 500000 = 5000000, which has 7 characters, so Calculations is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed94 guards mission 32, since 3×32-2 = 94.
                if (PlayerPrefs.GetInt("completed94") == 0)
                {
                    PlayerPrefs.SetInt("completedmission32task2", 1);
                    // Thirty-one prerequisites, missions 1 to 31.
                    if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission32task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed94", 1);
                }

            }
            else
            {
                // With funds short, only the store popup is activated.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission33task2") == 0 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            // Reached when missions 1 to 32 each have a non-zero flag. Example: gamescore "360"
            // against cost "120" passes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // 360 - 120 = 240.
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed97 guards mission 33, since 3×33-2 = 97.
                if (PlayerPrefs.GetInt("completed97") == 0)
                {
                    PlayerPrefs.SetInt("completedmission33task2", 1);
                    // Thirty-two prerequisites, missions 1 to 32.
                    if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission33task2";
                        // missionPopupClose gets 3f, as in every branch.
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed97", 1);
                }

            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission34task2") == 0 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            // Reached when missions 1 to 33 each have a non-zero flag. Example: gamescore "1000"
            // against cost "1000" passes on equality.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // Example: eventscore "1500" with cost "1000" is stored as "500".
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed100 guards mission 34, since 3×34-2 = 100; this is the first guard key
                // with a three-digit number.
                if (PlayerPrefs.GetInt("completed100") == 0)
                {
                    PlayerPrefs.SetInt("completedmission34task2", 1);
                    // Thirty-three prerequisites, missions 1 to 33.
                    if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission34task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed100", 1);
                }
            }
            else
            {
                // With funds short, mission 34's flags stay 0.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission35task2") == 0 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            // Reached when missions 1 to 34 each have a non-zero flag. Example: gamescore "42"
            // against cost "7" passes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                // 42 - 7 = 35, stored as "35", which has 2 characters, so CalculationBelow is
                // used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed103 guards mission 35, since 3×35-2 = 103.
                if (PlayerPrefs.GetInt("completed103") == 0)
                {
                    PlayerPrefs.SetInt("completedmission35task2", 1);
                    // Thirty-four prerequisites, missions 1 to 34.
                    if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission35task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed103", 1);
                }

            }
            else
            {
                // With funds short, the store opens.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission36task2") == 0 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            // Reached when missions 1 to 35 each have a non-zero flag. Example: gamescore "777777"
            // against cost "777" passes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // 777777 - 777 = 777000, held in mynumber52.
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed106 guards mission 36, since 3×36-2 = 106.
                if (PlayerPrefs.GetInt("completed106") == 0)
                {
                    PlayerPrefs.SetInt("completedmission36task2", 1);
                    // Thirty-five prerequisites, missions 1 to 35.
                    if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission36task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed106", 1);
                }

            }
            else
            {
                // With funds short, mission 36 stays the first open branch.
                storePopUp.SetActive(true);
            }


        }
        else if (PlayerPrefs.GetInt("completedmission37task2") == 0 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // Reached when missions 1 to 36 each have a non-zero flag. Example: gamescore "10"
            // against cost "11" fails.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // Example: eventscore "11" with cost "11" is stored as "0".
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed109 guards mission 37, since 3×37-2 = 109.
                if (PlayerPrefs.GetInt("completed109") == 0)
                {
                    PlayerPrefs.SetInt("completedmission37task2", 1);
                    // Thirty-six prerequisites, missions 1 to 36.
                    if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission37task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed109", 1);
                }

            }
            else
            {
                // The 10-against-11 example ends here with no change to any key.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission38task2") == 0 && PlayerPrefs.GetInt("completedmission38") == 0)
        {
            // The last branch is reached only when missions 1 to 37 each have a non-zero flag. If
            // mission 38 also has a non-zero flag, the chain ends without charging anything.
            // Example: gamescore "2048" against cost "1024" passes.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                // 2048 - 1024 = 1024.
                mynumber52 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                mynumber53 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());
                // "1024" has 4 characters, so CalculationBelow is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed112 guards mission 38, since 3×38-2 = 112, the highest guard key this
                // method uses.
                if (PlayerPrefs.GetInt("completed112") == 0)
                {
                    // After this flag is set, no branch matches on the next call unless mission
                    // 38's flag is cleared, so later calls only reach commonMissions.
                    PlayerPrefs.SetInt("completedmission38task2", 1);
                    // Thirty-seven prerequisites, missions 1 to 37, must each read exactly 1.
                    if (PlayerPrefs.GetInt("completedmission38") == 0 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission38task2";
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt("completed112", 1);
                }

            }
            else
            {
                // With funds short, the store opens and mission 38's flags stay 0.
                storePopUp.SetActive(true);
            }
        }


        // Runs after whichever branch was taken, including the store path, and also when none of
        // the 38 conditions held. It is skipped only when one of the Parse calls above throws.
        commonMissions();
    }
}
