/*
 * Pays out the reward after a rewarded video finishes. Five boolean fields say which ad was shown:
 * the magic-ball prize, a customization unlock, the farm collection, and two FBI card outcomes.
 * Rewards are read from and written back to PlayerPrefs, with large money values kept as decimal
 * strings and worked through System.Numerics.BigInteger. Several branches start a CountDownTimer
 * singleton and also save its starting value and a DateTime.Now.ToBinary() timestamp, so the live
 * countdown and the saved copy start together. Each handled block clears its own flag at the end,
 * so a later call does not pay the same ad again until that flag is set anew.
 */
using HutongGames.PlayMaker.Actions;
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    #region ad rewarded

    /// <summary>
    /// Checks the five ad flags in a fixed order: magic ball, customize, farm, FBI reduced, then
    /// FBI double. They are separate if statements rather than else-if. If more than one flag is
    /// set when this runs, every matching block is applied in that order during the same call. A
    /// flag that is false skips its whole block.
    /// </summary>
    public void commonMagicboolsuccsee() {

        // magicautoclickonce selects the prize. Values 1 to 6 grant a one-time boost the first
        // time and a cash bonus afterwards. Values 7 to 10 always give a cash bonus of a fixed
        // percent. Any other value gives 10 percent, including the 0 that GetInt returns for a key
        // that was never written.
        if (magicballvideobool)
        {
            // Three mission checks run before the prize itself. Each is gated by its own
            // completedNN flag, which is set to 1 at the end of the block so the task is awarded
            // once. Each also needs missionNexttimerbuffer to be 0 or less, which holds when that
            // key has never been written. If more than one check fires in the same call, each one
            // restarts missionPopupClose(3), and the popup ends up showing the term that was set
            // last.
            if(PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completed12") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission5task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission5task1";
                // missionPopupClose runs as a coroutine on this MonoBehaviour, so the method
                // carries on at once without waiting for the popup to close.
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed12", 1);
            }
            // Same once-only pattern for another mission task, gated by completedmission17 and
            // guarded by completed53.
            if (PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completed53") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission18task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission18task3";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed53", 1);
            }
            // Third once-only mission task, gated by completedmission34 and guarded by
            // completed103.
            if (PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completed103") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission35task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission35task2";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed103", 1);
            }
            if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
            {
                // The auto-clicker is granted only when it has not been granted for life, is not
                // already active, and SystemInfo reports more than 1900 MB of memory. Otherwise
                // the prize becomes a cash bonus: 40 percent on devices under 1900, or 10 percent
                // when the clicker is blocked on a larger device. A device reporting exactly 1900
                // matches neither memory test and gets the 10 percent branch.
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0 && SystemInfo.systemMemorySize > 1900)
                {
                    autoclickerPopUpAuto.SetActive(true);
                    PlayerPrefs.SetInt("magicautoclickActive", 1);
                    // The live countdown starts with 86400, and the same 86400 is saved under
                    // autoactivateclicker next to the start timestamp. This keeps the running
                    // timer and its saved length and start time in step.
                    CountDownTimer5.instance.counterValue = 86400;
                    CountDownTimer5.instance.activatetimer = true;
                    // DateTime.Now.ToBinary() packs the local time into a long. Storing its
                    // decimal text means long.Parse followed by DateTime.FromBinary can turn it
                    // back into the same DateTime.
                    PlayerPrefs.SetString("sysStringautoclickeractivate", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("autoactivateclicker", 86400);
                    PlayerPrefs.SetInt("magicautoclick30sec", 1);
                }
                else if (SystemInfo.systemMemorySize < 1900)
                {
                    // The percent bonus is done in integer arithmetic: multiply by 40, then divide
                    // by 100, which truncates. Example for gamescore "1234567": 1234567 × 40 =
                    // 49382680, then / 100 = 493826, giving a new balance of 1728393. Balances of
                    // 2 or less gain nothing, since 2 × 40 / 100 = 0.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                    // tempmynumber17 holds the bonus alone, not the new total. It is the amount
                    // shown in watchAdpopupLabel at the end of this branch. Because it is a field,
                    // it keeps that value after the method returns.
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    // The stored string is parsed again here. gamescore has not been written yet,
                    // so it still holds the old balance. BigInteger.Parse throws on text that is
                    // not an integer, so gamescore must already hold one before this runs.
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    // The result is stored back as decimal text, because a PlayerPrefs int is
                    // 32-bit and these balances can grow past that.
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());


                    // eventscore gets the same percent, computed from its own value. Both balances
                    // rise by the same ratio, but generally not by the same amount.
                    tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("40"));
                    tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse("100"));
                    tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                    PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());


                    // The length of the decimal string picks the formatter. Up to six characters
                    // (at most 999999) goes through CalculationBelow; seven or more (1000000 and
                    // up) goes through Calculations. The check reads gamescore back after the
                    // write, so it formats the new balance.
                    if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    // The popup label always goes through Calculations, even for a bonus under
                    // seven digits, unlike the balance label above.
                    watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
                }
                else
                {
                    // This is the 10 percent branch. Example: 1234567 × 10 = 12345670, then / 100
                    // = 123456, giving a new balance of 1358023. Balances under 10 gain nothing,
                    // because the division truncates.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());


                    tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("10"));
                    tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse("100"));
                    tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                    PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());


                    if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
                }
                

            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
            {
                // magicmoneyterrotries acts as a once-only gate. A value of 0 grants the
                // per-second boost and sets the key to 1. Any other value takes the 10 percent
                // cash branch, so a second ad with this prize pays money rather than a second
                // boost.
                if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0)
                {
                    PlayerPrefs.SetInt("magicmoneyterrotries", 1);
                    PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 1);
                    // Two timers run at once: CountDownTimer6 with 86400 and CountDownTimer8 with
                    // 7200. Each gets a matching PlayerPrefs length and timestamp, written at the
                    // end of this branch.
                    CountDownTimer6.instance.counterValue = 86400;
                    CountDownTimer6.instance.activatetimer = true;
                    CountDownTimer8.instance.counterValue = 7200;
                    CountDownTimer8.instance.activatetimer = true;
                    // FuntimerExtra runs before persecond is raised, and
                    // commonlabelterritoryvalues runs after it. Only the second of them can read
                    // the raised value.
                    FuntimerExtra();
                    // Adds a flat 25 to the stored persecond integer, not a percentage. A missing
                    // key counts as 0, so the result is then 25.
                    PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") + 25);
                    commonlabelterritoryvalues();
                    watchAdpopupperSec.SetActive(true);
                    PlayerPrefs.SetString("sysStringmagicmoneyterrotries", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicterrotriesmoney", 86400);
                    PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 7200);
                }
                else
                {
                    // The boost has already been granted, so this falls back to the 10 percent
                    // cash bonus, using the same arithmetic as the auto-clicker's fallback.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());


                    tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("10"));
                    tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse("100"));
                    tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                    PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());


                    if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 3)
            {
                // Same once-only pattern as magicmoneyterrotries, applied here to the per-click
                // value, with its own flags and timers 7 and 9.
                if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
                {
                    PlayerPrefs.SetInt("magicmoneyperclick", 1);
                    PlayerPrefs.SetInt("magicmoneyperclicktwohours", 1);
                    // CountDownTimer7 runs 86400 and CountDownTimer9 runs 7200. Each is saved with
                    // its own timestamp key further down.
                    CountDownTimer7.instance.counterValue = 86400;
                    CountDownTimer7.instance.activatetimer = true;
                    CountDownTimer9.instance.counterValue = 7200;
                    CountDownTimer9.instance.activatetimer = true;
                    // updateExtra runs before perclick is raised by 25, and
                    // commonlabelterrotriesvalues runs after it, so only the latter can see the
                    // new perclick.
                    updateExtra();
                    PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") + 25);
                    commonlabelterrotriesvalues();
                    // magicperclicktwohoursmoney is written as 0 here and then as 7200 at the end
                    // of this branch, so 7200 is the value left stored.
                    PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);


                    watchAdpopupperClick.SetActive(true);
                    PlayerPrefs.SetString("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicperclickmoney", 86400);
                    PlayerPrefs.SetInt("magicperclicktwohoursmoney", 7200);
                }
                else
                {
                    // The per-click boost was already used, so a repeat pays the 10 percent cash
                    // bonus.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());


                    tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("10"));
                    tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse("100"));
                    tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                    PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());


                    if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 4)
            {
                // First time only, this doubles both balances outright instead of adding a
                // percent. For gamescore "500" the result is "1000", and "0" stays "0".
                // doubleBalance and doubleBalanceevent are fields, so they keep these values after
                // the call.
                if (PlayerPrefs.GetInt("magicdoublebalanceAD") == 0)
                {
                    doubleBalance = (BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                    PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
                    doubleBalanceevent = (BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("eventscore")));
                    PlayerPrefs.SetString("eventscore", doubleBalanceevent.ToString());
                    // Unlike the percent branches, this one updates gameScoreLabel but leaves
                    // watchAdpopupLabel untouched. It opens watchAdpopupdoubleBalance instead.
                    if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetInt("magicdoublebalanceAD", 1);
                    // Only one timer runs here, CountDownTimer10. Its length is saved as
                    // magicdoublebalance along with its own timestamp.
                    CountDownTimer10.instance.counterValue = 86400;
                    CountDownTimer10.instance.activatetimer = true;
                    watchAdpopupdoubleBalance.SetActive(true);
                    PlayerPrefs.SetString("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicdoublebalance", 86400);
                }
                else
                {
                    // Doubling was already used, so this repeat pays the 10 percent bonus.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());


                    tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("10"));
                    tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse("100"));
                    tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                    PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());


                    if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 5)
            {
                // Operation-capacity boost. No balance, perclick or persecond value changes in
                // this branch. The boost exists only as the two flags and the two timers (13 and
                // 15) it sets, each saved with a length and timestamp.
                if (PlayerPrefs.GetInt("magicmoneyoperationcapacity") == 0)
                {
                    PlayerPrefs.SetInt("magicmoneyoperationcapacity", 1);
                    PlayerPrefs.SetInt("magicmoneyoperationcapacitytwohours", 1);
                    CountDownTimer13.instance.counterValue = 86400;
                    CountDownTimer13.instance.activatetimer = true;
                    CountDownTimer15.instance.counterValue = 7200;
                    CountDownTimer15.instance.activatetimer = true;
                    commonlabeloperationvalues();
                    watchAdpopupOperationCapacity.SetActive(true);
                    PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicoperationcapacitymoney", 86400);
                    PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", 7200);
                }
                else
                {
                    // The capacity boost is already active or spent, so this pays the 10 percent
                    // cash bonus instead.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());


                    tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("10"));
                    tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse("100"));
                    tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                    PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());


                    if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 6)
            {
                // Same shape as the capacity branch, with its own keys and CountDownTimer14 and
                // CountDownTimer16. Branches 5 and 6 both call commonlabeloperationvalues after
                // setting their flags.
                if (PlayerPrefs.GetInt("magicmoneyoperationhour") == 0)
                {
                    PlayerPrefs.SetInt("magicmoneyoperationhour", 1);
                    PlayerPrefs.SetInt("magicmoneyoperationhourtwohours", 1);
                    CountDownTimer14.instance.counterValue = 86400;
                    CountDownTimer14.instance.activatetimer = true;
                    CountDownTimer16.instance.counterValue = 7200;
                    CountDownTimer16.instance.activatetimer = true;
                    commonlabeloperationvalues();
                    watchAdpopupOperationHour.SetActive(true);
                    PlayerPrefs.SetString("sysStringmagicmoneyoperationhour", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicoperationhourmoney", 86400);
                    PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", 7200);
                }
                else
                {
                    // The operation-hour boost was already granted, so this pays the 10 percent
                    // cash bonus.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());


                    tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("10"));
                    tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse("100"));
                    tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                    PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());


                    if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 7)
            {
                // Fixed 30 percent with no once-only flag, so this prize pays on every ad.
                // Example: 1000 × 30 / 100 = 300, giving a new balance of 1300.
                tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
                tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());


                tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("30"));
                tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse("100"));
                tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());


                if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                watchAdpopup.SetActive(true);
                watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 8)
            {
                // Fixed 10 percent, the same arithmetic as the default branch at the end of the
                // chain.
                tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());


                tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("10"));
                tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse("100"));
                tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());


                if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                watchAdpopup.SetActive(true);
                watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 9)
            {
                // Fixed 20 percent. Example: 1000 × 20 / 100 = 200, giving a new balance of 1200.
                tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());


                tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("20"));
                tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse("100"));
                tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());


                if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                watchAdpopup.SetActive(true);
                watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 10)
            {
                // Fixed 40 percent, the same rate as the low-memory auto-clicker fallback.
                // Example: 1000 × 40 / 100 = 400, giving a new balance of 1400.
                tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());


                tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("40"));
                tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse("100"));
                tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());


                if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                watchAdpopup.SetActive(true);
                watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
            }
            else
            {
                // Any magicautoclickonce value outside 1 to 10 lands here and pays 10 percent,
                // including 0 from a missing key.
                tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());


                tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("10"));
                tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse("100"));
                tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());


                if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                watchAdpopup.SetActive(true);
                watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
            }
            // These resets run only after one of the branches above. Clearing magicballvideobool
            // stops a later call from paying this prize again. adBufferTimer is zeroed here and in
            // the customize and farm blocks, but not in either FBI block.
            adBufferTimer = 0;
            magicballvideobool = false;
        }

        // Customization unlock. The else-if chain finds the first tempCustBtn key still at 0, from
        // tempCustBtn0 up to tempCustBtn20, and unlocks only that item. Each ad therefore unlocks
        // the next item in a fixed order.
        if (Customizevideobool)
        {
            // Button indexes map to currentlevel keys that are not consecutive: 0→2, 1→3, 2→4,
            // 3→8, 4→9, 5→10, 6→11, 7→12, 8→13, 9→15, 10→16, 11→17, 12→18, 13→19, 14→20, 15→23,
            // 16→24, 17→26, 18→27, 19→28, 20→29. Changing an item means editing both its
            // tempCustBtn key and its currentlevel key.
            if (PlayerPrefs.GetInt("tempCustBtn0") == 0)
            {
                // Every label is hidden first, then only the label for the item just unlocked is
                // shown, so at most one stays visible. For button index n,
                // customizePropsShowadLabel needs at least n + 1 entries, which is 21 for
                // tempCustBtn20.
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[0].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel2", 1);
                // Every branch restarts the same CountDownTimer4 at 1800 and writes the same
                // sysStringcustomizewatchad and customizewatchadtimer keys. All items therefore
                // share one cooldown instead of having one each.
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn0", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn1") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                // Each branch shows the label whose index matches the number in its tempCustBtn
                // key.
                customizePropsShowadLabel[1].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel3", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn1", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn2") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[2].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel4", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn2", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn3") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[3].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel8", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn3", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn4") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[4].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel9", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn4", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn5") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[5].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel10", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn5", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn6") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[6].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel11", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn6", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn7") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[7].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel12", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn7", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn8") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[8].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel13", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn8", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn9") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[9].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel15", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn9", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn10") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[10].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel16", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn10", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn11") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[11].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel17", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn11", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn12") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[12].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel18", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn12", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn13") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[13].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel19", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn13", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn14") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[14].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel20", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn14", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn15") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[15].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel23", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn15", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);
            }
            else if (PlayerPrefs.GetInt("tempCustBtn16") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[16].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel24", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn16", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);
                
            }
            else if (PlayerPrefs.GetInt("tempCustBtn17") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[17].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel26", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn17", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);          
            }
            else if (PlayerPrefs.GetInt("tempCustBtn18") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[18].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel27", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn18", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);           
            }
            else if (PlayerPrefs.GetInt("tempCustBtn19") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[19].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel28", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn19", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);               
            }
            else if (PlayerPrefs.GetInt("tempCustBtn20") == 0)
            {
                for (int i = 0; i < customizePropsShowadLabel.Length; i++)
                {
                    customizePropsShowadLabel[i].gameObject.SetActive(false);
                }
                customizePropsShowadLabel[20].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel29", 1);
                CountDownTimer4.instance.counterValue = 1800;
                CountDownTimer4.instance.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn20", 1);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("customizewatchadtimer", 1800);              
            }
            // This runs whether or not a branch above matched. When all 21 tempCustBtn keys are
            // already 1, nothing is unlocked, but the show-ad objects are still hidden, the popup
            // still opens and the analytics event is still sent.
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizePopup.SetActive(true);
            adBufferTimer = 0;
            // earthPropObjects is called after the new currentlevel key is saved, so any read it
            // makes of those keys sees the item just unlocked.
            earthPropObjects();
            // Analytics.CustomEvent records the named event with Unity Analytics, once for each
            // customization ad handled here.
            Analytics.CustomEvent("customization.ad.earth.success");
            Customizevideobool = false;
        }

        // Farm collection paid through an ad. The stored earnedvalue is credited twice, plus an
        // optional percent bonus, to gamescore, eventscore and levelindicate. The farm counters
        // are then reset.
        if (magicBallVideoFarmbool)
        {
            farm.SetActive(false);
            // The bonus is recomputed only when bongBarValue1 is above 0. collectFarmmynumber3 is
            // a field, so when this test fails the sums below use whatever value it already holds.
            // Example: earnedvalue 1000 with bongPercentageValue1 of 25 gives 1000 × 25 / 100 =
            // 250.
            if (PlayerPrefs.GetInt("bongBarValue1") > 0)
            {
                tempmynumber23 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));
                // The division truncates, so at 25 percent an earnedvalue of 3 gives 75 / 100 = 0,
                // while 4 gives exactly 1.
                collectFarmmynumber3 = BigInteger.Divide(tempmynumber23, BigInteger.Parse("100"));
            }
            // earnedvalue is added twice, plus the bonus. With earnedvalue 1000 and a bonus of
            // 250, the balance rises by 1000 + 250 + 1000 = 2250.
            tempmynumber71 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
            PlayerPrefs.SetString("gamescore", tempmynumber71.ToString());
            // eventscore gets exactly the same amount as gamescore here, not a percent of its own
            // value.
            tempmynumber97 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
            PlayerPrefs.SetString("eventscore", tempmynumber97.ToString());
            if ((PlayerPrefs.GetString("gamescore")).Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // levelindicate rises by the same total as the two balances, 2250 in the example
            // above.
            tempindicate = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
            PlayerPrefs.SetString("levelindicate", tempindicate.ToString());
            CountDownTimer.instance.counterValue = 0;
            // tempmynumber73 is only the amount collected, not the new balance. The mission
            // thresholds below and the popup label both use it.
            tempmynumber73 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
            
            #region missions

            // Thresholds are compared with the collected amount, so one collection must reach
            // 40000, 20000000 or 20000000000000000000. The largest does not fit in a long, so the
            // comparison has to stay in BigInteger. The 2250 example meets none of them. Each task
            // is once-only through its completedNN flag and needs missionNexttimerbuffer at 0 or
            // less.
            if (tempmynumber73 >= BigInteger.Parse("40000") && PlayerPrefs.GetInt("completed15") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission6task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission6task1";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed15", 1);
            }
            if (tempmynumber73 >= BigInteger.Parse("20000000") && PlayerPrefs.GetInt("completed29") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission10task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission10task3";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed29", 1);
            }
            if (tempmynumber73 >= BigInteger.Parse("20000000000000000000") && PlayerPrefs.GetInt("completed78") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission27task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission27task1";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed78", 1);
            }
            #endregion

            // These resets must stay after every read of earnedvalue above. If moved earlier, the
            // credit, the missions and the popup would all see 0. farmtime and the sysString
            // timestamp restart at the same moment.
            PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("farmtime", 0);
            PlayerPrefs.SetString("earnedvalue", "0");
            commonlabeloperationvalues();
            watchAdpopup.SetActive(true);
            // The popup shows the collected amount, tempmynumber73, rather than the new balance.
            watchAdpopupLabel.text = "$ " + Calculations(tempmynumber73.ToString());
            adBufferTimer = 0;
            magicBallVideoFarmbool = false;
        }

        // FBI penalty card shown after an ad that reduces it. The penalty is a percent of
        // gamescore, and BlackMarketFBIBool at 1 halves or nearly halves each percent: card 1 uses
        // 18 instead of 35, card 4 uses 5 instead of 10, card 5 uses 10 instead of 20. Only
        // panels, labels and track flags change here; gamescore is not reduced in this method.
        if (magicBallVideofbiearthReducedbool)
        {
            if (PlayerPrefs.GetInt("BlackMarketFBIBool") == 1)
            {
                // Card value v shows its sprite at fbicards[v - 1] and also at fbicards[5], so the
                // array needs at least six entries. A card value other than 1, 4 or 5 matches no
                // block, but the popup and flags after these blocks are still set.
                if (fbiCardvalue == 1)
                {
                    fbicards[0].spriteName = "1";
                    fbicards[5].spriteName = "1";
                    fbiPenality.SetActive(true);
                    fbiWildcards.SetActive(true);
                    fbiReward.SetActive(false);
                    fbiFreetogo.SetActive(false);
                    CommonfbiWildcards();
                    // Example for card 1 at 18 percent: gamescore 1000 × 18 / 100 = 180, shown as
                    // "-" followed by Calculations("180"). The division truncates, so a balance of
                    // 5 gives 90 / 100 = 0.
                    tempmynumber46 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("18"));
                    tempmynumber47 = BigInteger.Divide(tempmynumber46, BigInteger.Parse("100"));
                    fbiPenalityLabel.text = "-" + Calculations(tempmynumber47.ToString());
                    // Each card uses its own wildcard term (5wildcards, 2wildcards or 3wildcards),
                    // and the same term in both black-market branches. fbiWildcardsYouOwnLabel
                    // shows the stored wildcards count, which is 0 if the key is missing.
                    fbiWildcardsLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/5wildcards";
                    fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                    // Each penalty card writes its own trackfbiN key when it is shown.
                    PlayerPrefs.SetInt("trackfbi1", 1);
                }
                if (fbiCardvalue == 4)
                {
                    fbicards[3].spriteName = "4";
                    fbicards[5].spriteName = "4";
                    fbiPenality.SetActive(true);
                    fbiWildcards.SetActive(true);
                    fbiReward.SetActive(false);
                    fbiFreetogo.SetActive(false);
                    CommonfbiWildcards();
                    // Card 4 at 5 percent: 1000 × 5 / 100 = 50.
                    tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("5"));
                    tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
                    fbiPenalityLabel.text = "-" + Calculations(tempmynumber51.ToString());
                    fbiWildcardsLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/2wildcards";
                    fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                    PlayerPrefs.SetInt("trackfbi4", 1);
                }
                if (fbiCardvalue == 5)
                {
                    fbicards[4].spriteName = "5";
                    fbicards[5].spriteName = "5";
                    fbiPenality.SetActive(true);
                    fbiWildcards.SetActive(true);
                    fbiReward.SetActive(false);
                    fbiFreetogo.SetActive(false);
                    CommonfbiWildcards();
                    // Card 5 at 10 percent: 1000 × 10 / 100 = 100.
                    tempmynumber52 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber53 = BigInteger.Divide(tempmynumber52, BigInteger.Parse("100"));
                    fbiPenalityLabel.text = "-" + Calculations(tempmynumber53.ToString());
                    fbiWildcardsLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/3wildcards";
                    fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                    PlayerPrefs.SetInt("trackfbi5", 1);
                }
            }
            else
            {
                // Without the black-market flag, the same three cards use the higher percents.
                // Apart from the percents, this branch matches the one above.
                if (fbiCardvalue == 1)
                {
                    fbicards[0].spriteName = "1";
                    fbicards[5].spriteName = "1";
                    fbiPenality.SetActive(true);
                    fbiWildcards.SetActive(true);
                    fbiReward.SetActive(false);
                    fbiFreetogo.SetActive(false);
                    CommonfbiWildcards();
                    // Card 1 here: 1000 × 35 / 100 = 350.
                    tempmynumber46 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("35"));
                    tempmynumber47 = BigInteger.Divide(tempmynumber46, BigInteger.Parse("100"));
                    fbiPenalityLabel.text = "-" + Calculations(tempmynumber47.ToString());
                    fbiWildcardsLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/5wildcards";
                    fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                    PlayerPrefs.SetInt("trackfbi1", 1);
                }
                if (fbiCardvalue == 4)
                {
                    fbicards[3].spriteName = "4";
                    fbicards[5].spriteName = "4";
                    fbiPenality.SetActive(true);
                    fbiWildcards.SetActive(true);
                    fbiReward.SetActive(false);
                    fbiFreetogo.SetActive(false);
                    CommonfbiWildcards();
                    // Card 4 here: 1000 × 10 / 100 = 100.
                    tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
                    fbiPenalityLabel.text = "-" + Calculations(tempmynumber51.ToString());
                    fbiWildcardsLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/2wildcards";
                    fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                    PlayerPrefs.SetInt("trackfbi4", 1);
                }
                if (fbiCardvalue == 5)
                {
                    fbicards[4].spriteName = "5";
                    fbicards[5].spriteName = "5";
                    fbiPenality.SetActive(true);
                    fbiWildcards.SetActive(true);
                    fbiReward.SetActive(false);
                    fbiFreetogo.SetActive(false);
                    CommonfbiWildcards();
                    // Card 5 here: 1000 × 20 / 100 = 200.
                    tempmynumber52 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                    tempmynumber53 = BigInteger.Divide(tempmynumber52, BigInteger.Parse("100"));
                    fbiPenalityLabel.text = "-" + Calculations(tempmynumber53.ToString());
                    fbiWildcardsLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/3wildcards";
                    fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                    PlayerPrefs.SetInt("trackfbi5", 1);
                }
            }
            // Sets fbiearthReducedbool to true and clears the ad flag. The block runs once per ad,
            // while the new flag stays set after the method returns.
            WatchAdRewardfbiReduced.SetActive(true);
            fbiearthReducedbool = true;
            magicBallVideofbiearthReducedbool = false;
        }

        // Reward card 2 after a doubling ad. The amount is 20 percent of gamescore when
        // BlackMarketFBIBool is 1, and 50 percent otherwise. The same number goes into the
        // penalty, reward and claim labels; with gamescore 1000 it is 200 or 500. gamescore itself
        // is not changed here.
        if (magicBallVideofbiearthDoublebool)
        {
            // Only card 2 is handled. For any other value the sprites and labels stay as they
            // were, but WatchAdRewardfbiDouble still opens and fbiearthDoublebool is still set.
            if (fbiCardvalue == 2)
            {
                fbicards[1].spriteName = "2";
                fbicards[5].spriteName = "2";
                fbiPenality.SetActive(false);
                fbiWildcards.SetActive(false);
                fbiReward.SetActive(true);
                fbiFreetogo.SetActive(false);
                if (PlayerPrefs.GetInt("BlackMarketFBIBool") == 1)
                {
                    // Example: 1000 × 20 / 100 = 200. A balance under 5 gives 0, because the
                    // division truncates.
                    tempmynumber48 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                    tempmynumber49 = BigInteger.Divide(tempmynumber48, BigInteger.Parse("100"));
                    fbiPenalityLabel.text = "-" + Calculations(tempmynumber49.ToString());
                    fbiRewardlabel.text = "+" + Calculations(tempmynumber49.ToString());
                    fbiclaimRewardlabel.text = "+" + Calculations(tempmynumber49.ToString());
                }
                else
                {
                    tempmynumber48 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("50"));
                    tempmynumber49 = BigInteger.Divide(tempmynumber48, BigInteger.Parse("100"));
                    fbiPenalityLabel.text = "-" + Calculations(tempmynumber49.ToString());
                    fbiRewardlabel.text = "+" + Calculations(tempmynumber49.ToString());
                    fbiclaimRewardlabel.text = "+" + Calculations(tempmynumber49.ToString());
                }
                // trackfbi2 records that the reward card was shown, in the same way as the
                // trackfbiN keys in the penalty block.
                PlayerPrefs.SetInt("trackfbi2", 1);
            }
            // Like the reduced block, this one does not reset adBufferTimer. It sets
            // fbiearthDoublebool to true and clears its own ad flag, so the block runs once per
            // ad.
            WatchAdRewardfbiDouble.SetActive(true);
            fbiearthDoublebool = true;
            magicBallVideofbiearthDoublebool = false;
        }

    }

    #endregion
}
