/*
 * Applies the outcome of a chosen random event and later undoes any timed income change it
 * started. eventResultBtnClick acts on the first set entry of eventResultBool: it changes the
 * score, kept as a decimal string under "gamescore", by a percentage, shifts the stored
 * "persecond" or "perclick" amounts, or does both, and then refreshes the screen. Unity calls
 * eventpersec and eventperclick once a second through InvokeRepeating until their counters pass a
 * target. They then reverse the shift according to the eventPerSecBool or eventPerClickBool flags
 * set when the event started. endRunningEventPerSec ends a running per-second event early so a new
 * one never stacks on it, and commonEvent opens the event pop-up unless all twelve newEventDisplay
 * keys are 1.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
/// <summary>
/// Button handler for the event result. The else-if chain runs only the first branch whose
/// eventResultBool entry is true, then clears that entry so the same result is not applied twice.
/// The closing refresh after the chain runs even when no entry is set.
/// </summary>
public void eventResultBtnClick() {
    eventPopUp.SetActive(false);
    // Result 0: a 10% score gain plus a per-second drop of 10 that lasts 20 ticks.
    if (eventResultBool[0] == true) {
        // Must come before any new per-second values are written. eventpersec sets
        // "eventmoneypersecactive" to 0 and clears every eventPerSecBool entry, so calling it
        // after the writes below would wipe the new event's state. It also stops the old
        // InvokeRepeating, which would otherwise run beside the new one and count twice per
        // second.
        endRunningEventPerSec();
        // The score is parsed from its string on each use, so "gamescore" must hold a decimal
        // integer or Parse throws. BigInteger removes any overflow limit. Example: 1234 × 10 =
        // 12340.
        tempmynumbertempevent1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
        // Integer division truncates toward zero: 12340 / 100 = 123. Any score below 10 gives 0
        // here, so a 10% change leaves it unchanged.
        tempmynumbertempevent2 = System.Numerics.BigInteger.Divide(tempmynumbertempevent1, System.Numerics.BigInteger.Parse("100"));
        // Example: 1234 + 123 = 1357.
        totaltempindicategamescoreevent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumbertempevent2;
        // Written back as a string because the value can exceed the range of PlayerPrefs.SetInt.
        PlayerPrefs.SetString("gamescore", totaltempindicategamescoreevent.ToString());
        // The string length picks the formatter. 999999 has 6 characters and goes to
        // CalculationBelow, while 1000000 has 7 and goes to Calculations. A minus sign counts
        // toward the length.
        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }
        // Stores the signed amount as text and raises the active flag, both under PlayerPrefs keys
        // that code elsewhere may read while the event runs.
        PlayerPrefs.SetString("eventmoneypersec", "-10");
        PlayerPrefs.SetInt("eventmoneypersecactive", 1);
        // The first call comes after 1 s and then repeats every 1 s until eventpersec cancels it.
        InvokeRepeating("eventpersec", 1f, 1f);
        // The index records which reversal eventpersec must apply. Index 0 pairs with the −10
        // applied below, and eventpersec adds 10 back for it.
        eventPerSecBool[0] = true;
        // If the counter starts at 0, the check is strictly greater than, so the change ends on
        // the 21st tick, about 21 s after the click.
        perseceventtimertarget = 20;
        // The shift applies at once and stays until eventpersec reverses it.
        PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 10);
        // Clears the check key for event 0. Results 0–11 clear keys 0–11, and results 12–23 clear
        // the key numbered twelve below their own.
        PlayerPrefs.SetInt("newEventDisplayCheck0", 0);
        eventResultBool[0] = false;
    }
    else if (eventResultBool[1] == true) {
        // Result 1: no score change, a per-second gain of 15 for 15 ticks, tracked under flag
        // index 1 (reversed by subtracting 15).
        endRunningEventPerSec();
        PlayerPrefs.SetString("eventmoneypersec", "15");
        PlayerPrefs.SetInt("eventmoneypersecactive", 1);
        InvokeRepeating("eventpersec", 1f, 1f);
        eventPerSecBool[1] = true;
        perseceventtimertarget = 15;
        PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") + 15);
        PlayerPrefs.SetInt("newEventDisplayCheck1", 0);
        eventResultBool[1] = false;
    }
    else if (eventResultBool[2] == true) {
        // Result 2 has no timed part, so it does not end a running per-second event. Score loss of
        // 20%: 1234 × 20 = 24680, / 100 = 246, 1234 − 246 = 988.
        tempmynumbertempevent1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("20"));
        tempmynumbertempevent2 = System.Numerics.BigInteger.Divide(tempmynumbertempevent1, System.Numerics.BigInteger.Parse("100"));
        totaltempindicategamescoreevent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumbertempevent2;
        PlayerPrefs.SetString("gamescore", totaltempindicategamescoreevent.ToString());
        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }
        PlayerPrefs.SetInt("newEventDisplayCheck2", 0);
        eventResultBool[2] = false;
    }
    else if (eventResultBool[3] == true) {
        // Result 3: a 30% loss (1234 → 1234 − 370 = 864) plus a per-second gain of 20 for 25 ticks
        // under flag index 2.
        endRunningEventPerSec();
        tempmynumbertempevent1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("30"));
        tempmynumbertempevent2 = System.Numerics.BigInteger.Divide(tempmynumbertempevent1, System.Numerics.BigInteger.Parse("100"));
        totaltempindicategamescoreevent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumbertempevent2;
        PlayerPrefs.SetString("gamescore", totaltempindicategamescoreevent.ToString());
        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }
        PlayerPrefs.SetString("eventmoneypersec", "20");
        PlayerPrefs.SetInt("eventmoneypersecactive", 1);
        InvokeRepeating("eventpersec", 1f, 1f);
        eventPerSecBool[2] = true;
        perseceventtimertarget = 25;
        PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") + 20);
        PlayerPrefs.SetInt("newEventDisplayCheck3", 0);
        eventResultBool[3] = false;
    }
    else if (eventResultBool[4] == true) {
        // Result 4 changes nothing but its check key and flag.
        PlayerPrefs.SetInt("newEventDisplayCheck4", 0);
        eventResultBool[4] = false;
    }
    else if (eventResultBool[5] == true) {
        // Result 5 starts both timers at once: per-click −5 under click flag 0 and per-second +15
        // under second flag 1, each with a target of 25.
        endRunningEventPerSec();
        // The per-click timer runs apart from the per-second one, and endRunningEventPerSec does
        // not stop it.
        PlayerPrefs.SetString("eventmoneyperclick", "-5");
        PlayerPrefs.SetInt("eventmoneyperclickactive", 1);
        // Same 1 s delay and 1 s repeat as the per-second timer, driving eventperclick.
        InvokeRepeating("eventperclick", 1f, 1f);
        eventPerClickBool[0] = true;
        perclickeventtimertarget = 25;
        PlayerPrefs.SetString("eventmoneypersec", "15");
        PlayerPrefs.SetInt("eventmoneypersecactive", 1);
        InvokeRepeating("eventpersec", 1f, 1f);
        eventPerSecBool[1] = true;
        perseceventtimertarget = 25;
        PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") - 5);
        PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") + 15);
        PlayerPrefs.SetInt("newEventDisplayCheck5", 0);
        eventResultBool[5] = false;
    }
    else if (eventResultBool[6] == true) {
        // Result 6: per-click gain of 20 for 10 ticks under click flag 1, which eventperclick
        // reverses by subtracting 20.
        PlayerPrefs.SetString("eventmoneyperclick", "20");
        PlayerPrefs.SetInt("eventmoneyperclickactive", 1);
        InvokeRepeating("eventperclick", 1f, 1f);
        eventPerClickBool[1] = true;
        perclickeventtimertarget = 10;
        PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") + 20);
        PlayerPrefs.SetInt("newEventDisplayCheck6", 0);
        eventResultBool[6] = false;
    }
    else if (eventResultBool[7] == true) {
        // Result 7: a 20% loss plus per-second +10 under flag 3, with the longest per-second
        // target here (60 ticks).
        endRunningEventPerSec();
        tempmynumbertempevent1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("20"));
        tempmynumbertempevent2 = System.Numerics.BigInteger.Divide(tempmynumbertempevent1, System.Numerics.BigInteger.Parse("100"));
        totaltempindicategamescoreevent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumbertempevent2;
        PlayerPrefs.SetString("gamescore", totaltempindicategamescoreevent.ToString());
        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }
        PlayerPrefs.SetString("eventmoneypersec", "10");
        PlayerPrefs.SetInt("eventmoneypersecactive", 1);
        InvokeRepeating("eventpersec", 1f, 1f);
        eventPerSecBool[3] = true;
        perseceventtimertarget = 60;
        PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") + 10);
        PlayerPrefs.SetInt("newEventDisplayCheck7", 0);
        eventResultBool[7] = false;
    }
    else if (eventResultBool[8] == true) {
        // Result 8: a 10% loss plus per-second +15 under flag 1 for 30 ticks.
        endRunningEventPerSec();
        tempmynumbertempevent1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
        tempmynumbertempevent2 = System.Numerics.BigInteger.Divide(tempmynumbertempevent1, System.Numerics.BigInteger.Parse("100"));
        totaltempindicategamescoreevent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumbertempevent2;
        PlayerPrefs.SetString("gamescore", totaltempindicategamescoreevent.ToString());
        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }
        PlayerPrefs.SetString("eventmoneypersec", "15");
        PlayerPrefs.SetInt("eventmoneypersecactive", 1);
        InvokeRepeating("eventpersec", 1f, 1f);
        eventPerSecBool[1] = true;
        perseceventtimertarget = 30;
        PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") + 15);
        PlayerPrefs.SetInt("newEventDisplayCheck8", 0);
        eventResultBool[8] = false;
    }
    else if (eventResultBool[9] == true) {
        // Result 9: a 30% gain only. 1234 × 30 = 37020, / 100 = 370, giving 1604.
        tempmynumbertempevent1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("30"));
        tempmynumbertempevent2 = System.Numerics.BigInteger.Divide(tempmynumbertempevent1, System.Numerics.BigInteger.Parse("100"));
        totaltempindicategamescoreevent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumbertempevent2;
        PlayerPrefs.SetString("gamescore", totaltempindicategamescoreevent.ToString());
        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }
        PlayerPrefs.SetInt("newEventDisplayCheck9", 0);
        eventResultBool[9] = false;
    }
    else if (eventResultBool[10] == true) {
        // Result 10: a 20% loss plus per-second +15 under flag 1 for 60 ticks.
        endRunningEventPerSec();
        tempmynumbertempevent1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("20"));
        tempmynumbertempevent2 = System.Numerics.BigInteger.Divide(tempmynumbertempevent1, System.Numerics.BigInteger.Parse("100"));
        totaltempindicategamescoreevent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumbertempevent2;
        PlayerPrefs.SetString("gamescore", totaltempindicategamescoreevent.ToString());
        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }
        PlayerPrefs.SetString("eventmoneypersec", "15");
        PlayerPrefs.SetInt("eventmoneypersecactive", 1);
        InvokeRepeating("eventpersec", 1f, 1f);
        eventPerSecBool[1] = true;
        perseceventtimertarget = 60;
        PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") + 15);
        PlayerPrefs.SetInt("newEventDisplayCheck10", 0);
        eventResultBool[10] = false;
    }
    else if (eventResultBool[11] == true) {
        // Result 11: a 20% gain only (1234 → 1480).
        tempmynumbertempevent1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("20"));
        tempmynumbertempevent2 = System.Numerics.BigInteger.Divide(tempmynumbertempevent1, System.Numerics.BigInteger.Parse("100"));
        totaltempindicategamescoreevent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumbertempevent2;
        PlayerPrefs.SetString("gamescore", totaltempindicategamescoreevent.ToString());
        if (PlayerPrefs.GetString("gamescore").Length <= 6){
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }
        PlayerPrefs.SetInt("newEventDisplayCheck11", 0);
        eventResultBool[11] = false;
    }
    else if (eventResultBool[12] == true) {
        // Result 12: a 10% loss only. Its check key is 0, twelve below its own number.
        tempmynumbertempevent1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
        tempmynumbertempevent2 = System.Numerics.BigInteger.Divide(tempmynumbertempevent1, System.Numerics.BigInteger.Parse("100"));
        totaltempindicategamescoreevent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumbertempevent2;
        PlayerPrefs.SetString("gamescore", totaltempindicategamescoreevent.ToString());
        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }
        PlayerPrefs.SetInt("newEventDisplayCheck0", 0);
        eventResultBool[12] = false;
    }
    else if (eventResultBool[13] == true) {
        // Result 13: a 20% gain plus per-click −10 under click flag 2 for 15 ticks.
        tempmynumbertempevent1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("20"));
        tempmynumbertempevent2 = System.Numerics.BigInteger.Divide(tempmynumbertempevent1, System.Numerics.BigInteger.Parse("100"));
        totaltempindicategamescoreevent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumbertempevent2;
        PlayerPrefs.SetString("gamescore", totaltempindicategamescoreevent.ToString());
        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }
        PlayerPrefs.SetString("eventmoneyperclick", "-10");
        PlayerPrefs.SetInt("eventmoneyperclickactive", 1);
        InvokeRepeating("eventperclick", 1f, 1f);
        eventPerClickBool[2] = true;
        perclickeventtimertarget = 15;
        PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") - 10);
        PlayerPrefs.SetInt("newEventDisplayCheck1", 0);
        eventResultBool[13] = false;
    }
    else if (eventResultBool[14] == true) {
        // Result 14: per-click −15 under click flag 3 for 10 ticks, with no score change.
        PlayerPrefs.SetString("eventmoneyperclick", "-15");
        PlayerPrefs.SetInt("eventmoneyperclickactive", 1);
        InvokeRepeating("eventperclick", 1f, 1f);
        eventPerClickBool[3] = true;
        perclickeventtimertarget = 10;
        PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") - 15);
        PlayerPrefs.SetInt("newEventDisplayCheck2", 0);
        eventResultBool[14] = false;
    }
    else if (eventResultBool[15] == true) {
        // Result 15: per-second −20 under flag 4 for 20 ticks, which eventpersec reverses by
        // adding 20.
        endRunningEventPerSec();
        PlayerPrefs.SetString("eventmoneypersec", "-20");
        PlayerPrefs.SetInt("eventmoneypersecactive", 1);
        InvokeRepeating("eventpersec", 1f, 1f);
        eventPerSecBool[4] = true;
        perseceventtimertarget = 20;
        PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 20);
        PlayerPrefs.SetInt("newEventDisplayCheck3", 0);
        eventResultBool[15] = false;
    }
    else if (eventResultBool[16] == true) {
        // Result 16: per-click −20 under click flag 4 and per-second +10 under second flag 3, both
        // ending after 30 ticks.
        endRunningEventPerSec();
        PlayerPrefs.SetString("eventmoneyperclick", "-20");
        PlayerPrefs.SetInt("eventmoneyperclickactive", 1);
        InvokeRepeating("eventperclick", 1f, 1f);
        eventPerClickBool[4] = true;
        perclickeventtimertarget = 30;
        PlayerPrefs.SetString("eventmoneypersec", "10");
        PlayerPrefs.SetInt("eventmoneypersecactive", 1);
        InvokeRepeating("eventpersec", 1f, 1f);
        eventPerSecBool[3] = true;
        perseceventtimertarget = 30;
        PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") + 10);
        PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") - 20);
        PlayerPrefs.SetInt("newEventDisplayCheck4", 0);
        eventResultBool[16] = false;
    }
    else if (eventResultBool[17] == true) {
        // Result 17 pairs a 20% score gain with a per-second drop of 15 under flag 5 for 35 ticks.
        endRunningEventPerSec();
        tempmynumbertempevent1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("20"));
        tempmynumbertempevent2 = System.Numerics.BigInteger.Divide(tempmynumbertempevent1, System.Numerics.BigInteger.Parse("100"));
        totaltempindicategamescoreevent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumbertempevent2;
        PlayerPrefs.SetString("gamescore", totaltempindicategamescoreevent.ToString());
        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }
        PlayerPrefs.SetString("eventmoneypersec", "-15");
        PlayerPrefs.SetInt("eventmoneypersecactive", 1);
        InvokeRepeating("eventpersec", 1f, 1f);
        eventPerSecBool[5] = true;
        perseceventtimertarget = 35;
        PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 15);
        PlayerPrefs.SetInt("newEventDisplayCheck5", 0);
        eventResultBool[17] = false;
    }
    else if (eventResultBool[18] == true) {
        // Result 18: a 30% gain only.
        tempmynumbertempevent1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("30"));
        tempmynumbertempevent2 = System.Numerics.BigInteger.Divide(tempmynumbertempevent1, System.Numerics.BigInteger.Parse("100"));
        totaltempindicategamescoreevent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumbertempevent2;
        PlayerPrefs.SetString("gamescore", totaltempindicategamescoreevent.ToString());
        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }
        PlayerPrefs.SetInt("newEventDisplayCheck6", 0);
        eventResultBool[18] = false;
    }
    else if (eventResultBool[19] == true) {
        // Result 19: per-second −10 under flag 0, like result 0, but for 25 ticks.
        endRunningEventPerSec();
        PlayerPrefs.SetString("eventmoneypersec", "-10");
        PlayerPrefs.SetInt("eventmoneypersecactive", 1);
        InvokeRepeating("eventpersec", 1f, 1f);
        eventPerSecBool[0] = true;
        perseceventtimertarget = 25;
        PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 10);
        PlayerPrefs.SetInt("newEventDisplayCheck7", 0);
        eventResultBool[19] = false;
    }
    else if (eventResultBool[20] == true) {
        // Result 20: a 5% loss. 1234 × 5 = 6170, / 100 = 61, giving 1173. Scores below 20 are left
        // unchanged.
        tempmynumbertempevent1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("5"));
        tempmynumbertempevent2 = System.Numerics.BigInteger.Divide(tempmynumbertempevent1, System.Numerics.BigInteger.Parse("100"));
        totaltempindicategamescoreevent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumbertempevent2;
        PlayerPrefs.SetString("gamescore", totaltempindicategamescoreevent.ToString());
        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }
        PlayerPrefs.SetInt("newEventDisplayCheck8", 0);
        eventResultBool[20] = false;
    }
    else if (eventResultBool[21] == true) {
        // Result 21: a 15% loss. 1234 × 15 = 18510, / 100 = 185, giving 1049.
        tempmynumbertempevent1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("15"));
        tempmynumbertempevent2 = System.Numerics.BigInteger.Divide(tempmynumbertempevent1, System.Numerics.BigInteger.Parse("100"));
        totaltempindicategamescoreevent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumbertempevent2;
        PlayerPrefs.SetString("gamescore", totaltempindicategamescoreevent.ToString());
        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }
        PlayerPrefs.SetInt("newEventDisplayCheck9", 0);
        eventResultBool[21] = false;
    }
    else if (eventResultBool[22] == true) {
        // Result 22: per-second −10 under flag 0 for 35 ticks.
        endRunningEventPerSec();
        PlayerPrefs.SetString("eventmoneypersec", "-10");
        PlayerPrefs.SetInt("eventmoneypersecactive", 1);
        InvokeRepeating("eventpersec", 1f, 1f);
        eventPerSecBool[0] = true;
        perseceventtimertarget = 35;
        PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 10);
        PlayerPrefs.SetInt("newEventDisplayCheck10", 0);
        eventResultBool[22] = false;
    }
    else if (eventResultBool[23] == true) {
        // Result 23: a 10% gain only, clearing check key 11.
        tempmynumbertempevent1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
        tempmynumbertempevent2 = System.Numerics.BigInteger.Divide(tempmynumbertempevent1, System.Numerics.BigInteger.Parse("100"));
        totaltempindicategamescoreevent = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumbertempevent2;
        PlayerPrefs.SetString("gamescore", totaltempindicategamescoreevent.ToString());
        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }
        PlayerPrefs.SetInt("newEventDisplayCheck11", 0);
        eventResultBool[23] = false;
    }

    // Runs after every click, whichever branch ran.
    ranEventOneMoment.SetActive(true);//one moment event
    ranEventNormal.SetActive(false);
    // Refreshes the values that depend on "perclick" and "persecond", which the branch above may
    // have changed.
    updateExtra();//for extra
    FuntimerExtra();
    commonlabelterrotriesvalues();
    commonlabelterritoryvalues();
    // Closes each of these panels so the main view is shown after the result.
    MagicBallVideoClose();
    leaderboardClose();
    PersitageClose();
    missionsClose();
    presstigePopUPClose();
    TeritoryClose();
    ReputationClose();
    OperationsClose();
    FarmClose();
    CustomizeClose();
}
/// <summary>
/// Per-click timer tick. Each call adds one to the counter, and once the counter passes
/// perclickeventtimertarget it stops the timer, undoes every flagged "perclick" shift and clears
/// the flags.
/// </summary>
private void eventperclick()
{
    perclickeventtimer++;
    // Strictly greater, so with target 10 and a counter starting at 0 the end comes on the 11th
    // tick.
    if (perclickeventtimer > perclickeventtimertarget)
    {
        // Only the active flag is cleared. The "eventmoneyperclick" amount string stays until the
        // next event overwrites it.
        PlayerPrefs.SetInt("eventmoneyperclickactive", 0);
        // Resets the counter so the next per-click event starts from 0.
        perclickeventtimer = 0;
        // Stops the repeating call. Without it the counter would keep rising and the reversals
        // would run again on every tick.
        CancelInvoke("eventperclick");
        // Each flag undoes the shift its event applied: 0 adds 5, 1 subtracts 20, 2 adds 10, 3
        // adds 15, 4 adds 20. Every set flag is applied, so the order of these checks does not
        // matter.
        if (eventPerClickBool[0] == true)
        {
            PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") + 5);
        }
        if (eventPerClickBool[1] == true)
        {
            PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") - 20);
        }
        if (eventPerClickBool[2] == true)
        {
            PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") + 10);
        }
        if (eventPerClickBool[3] == true)
        {
            PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") + 15);
        }
        if (eventPerClickBool[4] == true)
        {
            PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") + 20);
        }
        // Clears all flags so a later expiry does not reverse the same shift again.
        for (int a = 0; a < eventPerClickBool.Length; a++)
        {
            eventPerClickBool[a] = false;
        }
        // Refreshes the values shown after "perclick" has been restored.
        updateExtra();//for extra
        commonlabelterrotriesvalues();
    }
}
/// <summary>
/// Per-second timer tick with the same counter, target, cancel and reverse steps as eventperclick,
/// but acting on "persecond" and eventPerSecBool.
/// </summary>
private void eventpersec()
{
    perseceventtimer++;
    // Example: with target 25 and the counter starting at 0, the 26th tick ends the event.
    if (perseceventtimer > perseceventtimertarget)
    {
        PlayerPrefs.SetInt("eventmoneypersecactive", 0);
        perseceventtimer = 0;
        // Cancelling here also makes IsInvoking false, which endRunningEventPerSec relies on.
        CancelInvoke("eventpersec");
        // Reversals by index: 0 adds 10, 1 subtracts 15, 2 subtracts 20, 3 subtracts 10, 4 adds
        // 20, 5 adds 15. Each is the opposite of the shift applied when that flag was set.
        if (eventPerSecBool[0] == true)
        {
            PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") + 10);
        }
        if (eventPerSecBool[1] == true)
        {
            PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 15);
        }
        if (eventPerSecBool[2] == true)
        {
            PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 20);
        }
        if (eventPerSecBool[3] == true)
        {
            PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 10);
        }
        if (eventPerSecBool[4] == true)
        {
            PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") + 20);
        }
        if (eventPerSecBool[5] == true)
        {
            PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") + 15);
        }
        // Clears every per-second flag, including any that eventResultBtnClick is about to set.
        // This is why endRunningEventPerSec is called before the new flag is written.
        for (int a = 0; a < eventPerSecBool.Length; a++)
        {
            eventPerSecBool[a] = false;
        }
        // Refreshes the values shown after "persecond" has been restored.
        FuntimerExtra();//for extra
        commonlabelterritoryvalues();
    }
}
// Ends a per-second event that is still running, reverting its bonus, before another starts.
private void endRunningEventPerSec() {
    // Nothing happens when no per-second timer is scheduled, so calling this before every
    // per-second event is harmless.
    if (IsInvoking("eventpersec")) {
        // Setting the counter to the target makes the ++ inside eventpersec push it one past the
        // target. That call then takes the ending path at once.
        perseceventtimer = perseceventtimertarget;
        // Runs the normal ending, so the reversal, flag clearing and refresh match a natural
        // expiry.
        eventpersec();
    }
}
/// <summary>
/// Opens the event pop-up unless all twelve "newEventDisplay" keys are 1. In that case it leaves
/// the screen unchanged.
/// </summary>
private void commonEvent() {
    if (PlayerPrefs.GetInt("newEventDisplay0") == 1 && PlayerPrefs.GetInt("newEventDisplay1") == 1 &&
        PlayerPrefs.GetInt("newEventDisplay2") == 1 && PlayerPrefs.GetInt("newEventDisplay3") == 1 &&
        PlayerPrefs.GetInt("newEventDisplay4") == 1 && PlayerPrefs.GetInt("newEventDisplay5") == 1 &&
        PlayerPrefs.GetInt("newEventDisplay6") == 1 && PlayerPrefs.GetInt("newEventDisplay7") == 1 &&
        PlayerPrefs.GetInt("newEventDisplay8") == 1 && PlayerPrefs.GetInt("newEventDisplay9") == 1 &&
        PlayerPrefs.GetInt("newEventDisplay10") == 1 && PlayerPrefs.GetInt("newEventDisplay11") == 1)
    { //if all event are completed
    }
    else
    {
        eventPopUp.SetActive(true);//ranomdly pick a random event
        // The int overload of Random.Range excludes its upper bound, so this yields 0 to 11, one
        // value for each of the twelve keys checked above.
        eventrandomvalue = UnityEngine.Random.Range(0, 12);
        // Consumes eventrandomvalue, so the value must be set before this call.
        commonEventRandomValue();
        // Shows the choice view and hides the result view, so the player picks before
        // eventResultBtnClick applies a result.
        eventChoose.SetActive(true);
        eventResult.SetActive(false);
    }
}
}
