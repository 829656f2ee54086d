/*
 * Reacts to the outcome of a Unity Ads video, and nearly all of the work happens on a finished
 * view. A finished view may first complete up to three mission tasks. It then grants one reward
 * picked by the PlayerPrefs integer magicautoclickonce: either a one-time timed boost, or a
 * percentage bonus added to both gamescore and eventscore, which are stored as decimal strings and
 * computed with BigInteger. Next it starts one of two 300-second countdowns and clears
 * adBufferTimer. A skipped view only clears adBufferTimer, and a failed one steps the
 * magicautoclickonce and magicautoclick counters back by one.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System;
using I2.Loc;

using System.Text;
using System.Numerics;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Acts on Finished, Skipped and Failed; any other ShowResult value matches no case and does
    /// nothing. Nothing is returned, and every effect goes through PlayerPrefs, scene objects,
    /// GameManager fields such as the tempmynumber values, and the static instance of several
    /// CountDownTimer classes whose counterValue and activatetimer are set directly.
    /// </summary>
    void HandleShowResult(ShowResult result)
    {

        switch (result)
        {
            // A finished view runs in a fixed order: mission checks, then the reward chosen by
            // magicautoclickonce, then the cooldown chosen by magicautoclick, then clearing
            // adBufferTimer.
            case ShowResult.Finished:

                    // Each mission block needs three things: the earlier mission flag equal to 1,
                    // its own one-shot flag (here completed12) still 0, and missionNexttimerbuffer
                    // at or below 0. PlayerPrefs.GetInt yields 0 for a key never written, so on a
                    // fresh save the one-shot flag counts as not yet done.
                    if (PlayerPrefs.GetInt("completedmission4") == 1 && 
                    PlayerPrefs.GetInt("completed12") == 0 
                    && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                    {
                        // Marks the task done, shows the popup with the localized term for that
                        // task, and starts missionPopupClose with 3 seconds as its argument.
                        PlayerPrefs.SetInt("completedmission5task1", 1);
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission5task1";
                        StartCoroutine(missionPopupClose(3f));
                        // The one-shot flag is set last, so this block cannot run again on later
                        // finished views because the check above then fails.
                        PlayerPrefs.SetInt("completed12", 1);
                    }
               
                    // Same pattern for a later mission, gated by completedmission17 with one-shot
                    // flag completed53. The three blocks are independent ifs, so more than one can
                    // run in the same call; each writes its own term into the same label, leaving
                    // the last one shown, and each starts its own missionPopupClose coroutine.
                    if (PlayerPrefs.GetInt("completedmission17") == 1 && 
                    PlayerPrefs.GetInt("completed53") == 0 
                        && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                    {
                        PlayerPrefs.SetInt("completedmission18task3", 1);
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission18task3";
                        StartCoroutine(missionPopupClose(3f));
                        PlayerPrefs.SetInt("completed53", 1);
                    }
              
                    // Third mission check, gated by completedmission34 with one-shot flag
                    // completed103.
                    if (PlayerPrefs.GetInt("completedmission34") == 1 && 
                    PlayerPrefs.GetInt("completed103") == 0 
                        && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                    {
                        PlayerPrefs.SetInt("completedmission35task2", 1);
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission35task2";
                        StartCoroutine(missionPopupClose(3f));
                        PlayerPrefs.SetInt("completed103", 1);
                    }



                


                #region watch AD studts

            // magicautoclickonce selects the reward. Values 1 to 6 each try a one-time timed boost
            // first and otherwise fall back to a bonus of 10 percent (branch 1 can give 40
            // percent). Values 7 to 10 give a flat 30, 10, 20 or 40 percent. Any other value,
            // including 0 or a negative number, gives 10 percent.
            if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
            {
                // The auto-clicker boost is granted only when autoclickerlifeonce and
                // magicautoclickActive are both 0 and the device reports more than 1900 MB of
                // system memory.
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 &&
                          PlayerPrefs.GetInt("magicautoclickActive") == 0&&
                    SystemInfo.systemMemorySize > 1900)
                {
                    // Starts the 24-hour (86400-second) auto-clicker period on CountDownTimer5 and
                    // also stores that duration in autoactivateclicker.
                    autoclickerPopUpAuto.SetActive(true);
                    PlayerPrefs.SetInt("magicautoclickActive", 1);
                    CountDownTimer5.instance.counterValue = 86400;
                    CountDownTimer5.instance.activatetimer = true;
                    // The start time is stored as the string form of DateTime.ToBinary, paired
                    // with a duration in seconds under a separate integer key; every timed boost
                    // below uses the same pairing.
                    PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("autoactivateclicker", 86400);
                    PlayerPrefs.SetInt("magicautoclick30sec", 1);
                }
                else if (SystemInfo.systemMemorySize < 1900)
                {
                    // Reached only on devices reporting under 1900 MB, where a 40 percent bonus
                    // replaces the boost. Example: gamescore 2500 gives 2500*40 = 100000, divided
                    // by 100 is 1000, so the new score is 3500. A device at exactly 1900 MB fails
                    // both memory tests and falls to the 10 percent branch below.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse(("40")));
                    // BigInteger.Divide drops the remainder, so small scores lose the fraction: a
                    // score of 7 gives 7*40 = 280, and 280/100 = 2, not 2.8.
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse(("100")));
                    // Parse requires gamescore to hold a valid integer string; any other content
                    // throws FormatException and stops the rest of this handler.
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    // The sum is written back as a string, since a BigInteger can exceed what a
                    // PlayerPrefs integer holds.
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    //EVENT
                    tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse(("40")));
                    // eventscore gets the same percentage, computed from its own stored value. Its
                    // bonus stays in tempmynumber95 and is not shown in the popup.
                    tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse(("100")));
                    tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                    PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());

                    // The label format depends on the length of the stored string. Up to six
                    // characters goes through CalculationBelow, so 999999 goes there, while
                    // 1000000 has seven characters and goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        
                    }

                    // The popup shows tempmynumber17, the amount added to gamescore, and always
                    // passes it through Calculations whatever its length.
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
                }
                else
                {
                    // Reached when the device has 1900 MB or more but the boost cannot be granted,
                    // for example because it is already active; the bonus is 10 percent. Example:
                    // 1234567*10 = 12345670, divided by 100 is 123456, so the new score is
                    // 1358023.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse(("10")));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse(("100")));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());


                    //EVENT
                    tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse(("10")));
                    tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse(("100")));
                    tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                    PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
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
                // Branch 2 grants a per-second boost only while magicmoneyterrotries is 0. Once
                // that flag is set to 1 just below, later views in this branch get the 10 percent
                // bonus instead.
                if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0)
                {
                    PlayerPrefs.SetInt("magicmoneyterrotries", 1);
                    PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 1);
                    // Two timers run side by side: CountDownTimer6 for 24 hours and
                    // CountDownTimer8 for 2 hours (7200 seconds), each with its own flag,
                    // start-time key and duration key.
                    CountDownTimer6.instance.counterValue = 86400;
                    CountDownTimer6.instance.activatetimer = true;
                    CountDownTimer8.instance.counterValue = 7200;
                    CountDownTimer8.instance.activatetimer = true;

                    FuntimerExtra();

                    // Adds 25 to the stored persecond value; a missing key reads as 0, so the
                    // first grant on a fresh save stores 25. FuntimerExtra runs before this step
                    // and commonlabelterritoryvalues after it.
                    PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") + 25);

                    commonlabelterritoryvalues();

                    watchAdpopupperSec.SetActive(true);

                    PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicterrotriesmoney", 86400);

                    PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 7200);
                }
                else
                {

                    // Fallback once the per-second boost has already been granted: the same 10
                    // percent bonus as the default case.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse(("10")));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse(("100")));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    //EVENT
                    tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse(("10")));
                    tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse(("100")));
                    tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                    PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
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
                // Branch 3 mirrors branch 2 for the per-click value, using CountDownTimer7 for 24
                // hours and CountDownTimer9 for 2 hours.
                if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
                {
                    PlayerPrefs.SetInt("magicmoneyperclick", 1);
                    PlayerPrefs.SetInt("magicmoneyperclicktwohours", 1);
                    CountDownTimer7.instance.counterValue = 86400;
                    CountDownTimer7.instance.activatetimer = true;
                    CountDownTimer9.instance.counterValue = 7200;
                    CountDownTimer9.instance.activatetimer = true;

                    updateExtra();

                    // Adds 25 to perclick after updateExtra has run and before
                    // commonlabelterrotriesvalues refreshes the labels.
                    PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") + 25);

                    commonlabelterrotriesvalues();


                    PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);

                    watchAdpopupperClick.SetActive(true);

                    // Both start times are stored together here. magicperclicktwohoursmoney ends
                    // this block at 7200, the value written last.
                    PlayerPrefs.SetString("sysStringmagicmoneyperclick", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicperclickmoney", 86400);
                    PlayerPrefs.SetInt("magicperclicktwohoursmoney", 7200);

                }
                else
                {
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse(("10")));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse(("100")));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                    //EVENT
                    tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse(("10")));
                    tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse(("100")));
                    tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                    PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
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
                // Branch 4 doubles the balance only while magicdoublebalanceAD is 0. It is set to
                // 1 below, so later views in this branch fall back to 10 percent.
                if (PlayerPrefs.GetInt("magicdoublebalanceAD") == 0)
                {
                    // Both scores are doubled exactly with no rounding: gamescore 1500 becomes
                    // 3000, and eventscore is doubled from its own value. This path shows
                    // watchAdpopupdoubleBalance and leaves watchAdpopupLabel and tempmynumber17
                    // untouched.
                    doubleBalance = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", doubleBalance.ToString());


                    // EVENT
                    doubleBalanceevent = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("eventscore"));
                    PlayerPrefs.SetString("eventscore", doubleBalanceevent.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetInt("magicdoublebalanceAD", 1);
                    // Only one 24-hour timer, CountDownTimer10, covers the doubling; unlike
                    // branches 2, 3, 5 and 6, no 2-hour timer is started.
                    CountDownTimer10.instance.counterValue = 86400;
                    CountDownTimer10.instance.activatetimer = true;

                    watchAdpopupdoubleBalance.SetActive(true);
                    PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicdoublebalance", 86400);

                }

                else
                {
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse(("10")));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse(("100")));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    //EVENT
                    tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse(("10")));
                    tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse(("100")));
                    tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                    PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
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
                // Branch 5 grants the operation-capacity boost once, with CountDownTimer13 for 24
                // hours and CountDownTimer15 for 2 hours. It refreshes labels through
                // commonlabeloperationvalues and changes no stored rate here.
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
                    PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicoperationcapacitymoney", 86400);

                    PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", 7200);
                }
                else
                {

                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse(("10")));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse(("100")));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());


                    //EVENT
                    tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse(("10")));
                    tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse(("100")));
                    tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                    PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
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

                // Branch 6 is the operation-hour counterpart of branch 5, using CountDownTimer14
                // and CountDownTimer16 and the same label refresh.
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

                    PlayerPrefs.SetString("sysStringmagicmoneyoperationhour", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicoperationhourmoney", 86400);

                    PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", 7200);

                }

                else
                {
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse(("10")));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse(("100")));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    //EVENT

                    tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse(("10")));
                    tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse(("100")));
                    tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                    PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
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
                // Branch 7 has no one-time boost and always adds 30 percent. Example: 1000 gives
                // 300, so the new score is 1300.
                tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse(("30")));
                tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse(("100")));
                tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                //EVENT
                tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse(("30")));
                tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse(("100")));
                tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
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
                // Branch 8 adds a flat 10 percent, the same as the default.
                tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse(("10")));
                tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse(("100")));
                tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                //EVENT
                tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse(("10")));
                tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse(("100")));
                tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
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
                // Branch 9 adds a flat 20 percent. Example: 55 gives 1100/100 = 11, so the new
                // score is 66.
                tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse(("20")));
                tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse(("100")));
                tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                //EVENT
                tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse(("20")));
                tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse(("100")));
                tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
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
                // Branch 10 adds a flat 40 percent, the same rate low-memory devices get in branch
                // 1.
                tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse(("40")));
                tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse(("100")));
                tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                //EVENT
                tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse(("40")));
                tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse(("100")));
                tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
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
                // Any other magicautoclickonce value, such as 0, a negative count left by failed
                // views, or anything above 10, gets the default 10 percent.
                tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse(("10")));
                tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse(("100")));
                tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                //EVENT
                tempmynumber94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse(("10")));
                tempmynumber95 = BigInteger.Divide(tempmynumber94, BigInteger.Parse(("100")));
                tempmynumber96 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + tempmynumber95;
                PlayerPrefs.SetString("eventscore", tempmynumber96.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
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

            // After every finished view, magicautoclick picks the cooldown. At 10 or more,
            // CountDownTimer3 runs for 300 seconds, magicballshow is set, and both magicautoclick
            // and magicautoclickonce go back to 0.
            if (PlayerPrefs.GetInt("magicautoclick") >= 10)
            {
                CountDownTimer3.instance.counterValue = 300;
                CountDownTimer3.instance.activatetimer = true;
                PlayerPrefs.SetInt("magicballshow", 1);
                PlayerPrefs.SetInt("magicautoclick", 0);
                PlayerPrefs.SetInt("magicautoclickonce", 0);
                PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("watchadtimer", 300);
            }

            else
            {
                // Below 10, a 300-second buffer countdown runs on CountDownTimer1 instead, with
                // its own start time, duration and magicballshowadbuffer flag. Both counters keep
                // their values.
                CountDownTimer1.instance.counterValue = 300;
                CountDownTimer1.instance.activatetimer = true;
                PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("watchadtimerbuffer", 300);
                PlayerPrefs.SetInt("magicballshowadbuffer", 1);
            }
            // adBufferTimer is cleared on both finished and skipped views.
            adBufferTimer = 0;





            break;


            #endregion



        // A skipped view grants no reward and leaves every PlayerPrefs key unchanged; it only logs
        // a warning and clears adBufferTimer.
        case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                adBufferTimer = 0;
                break;
            // A failed view logs an error and leaves adBufferTimer as it was.
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                // Steps magicautoclickonce back by one. From 0 it becomes -1, which the Finished
                // branch treats as the default 10 percent case.
                PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce")-1);
                // magicautoclick is reduced by one in either branch, whatever autoclickerlifeonce
                // holds.
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0)
                {
                    PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
                }
                else
                {

                    PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
                }

               
                // Neither decrement is clamped, so repeated failures can take both counters below
                // zero.
                break;
        }

    }



}
