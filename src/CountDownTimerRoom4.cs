/*
 * Counts down a holiday deal's remaining seconds, shows them on an NGUI label as
 * days:hours:minutes:seconds, and hides the deal once the count drops below zero. A coroutine
 * lowers counterValue once a second and copies it into PlayerPrefs. On pause the current time and
 * count are saved. On regaining focus the elapsed wall-clock seconds are subtracted, so the
 * countdown keeps running in the background. Update draws the label and starts the coroutine,
 * gated on PlayerPrefs flags also used with GameManager's deal objects.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CountDownTimerRoom4 : MonoBehaviour {
    /// <summary>
    /// Set in Awake, so the most recently awakened instance wins.
    /// </summary>
    public static CountDownTimerRoom4 instance;
    System.DateTime currentDate;
    System.DateTime oldDate;
    int value;
    /// <summary>
    /// Set in Start and cleared once Update starts the coroutine, so the counter is started only
    /// once.
    /// </summary>
    public bool activatetimer;
    private bool resumeFromPause = true;
    /// <summary>
    /// Seconds left; the default is replaced whenever GoToMaximize finds a saved timestamp.
    /// </summary>
    public int counterValue = 20;
    public UILabel submarinePopUpLabel;


    void Awake(){
      instance = this;

      }


	void Start () {
        activatetimer = true;



    }

    void Update()
    {
        if ((PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") >= 1) && (PlayerPrefs.GetInt("showchristmasdeal") == 1))
        {
            // A negative count means the offer has expired.
            if (counterValue < 0)
            {
                // Setting the count to 1 keeps this branch from running again next frame, and the
                // coroutine is stopped below, so the value stays put.
                counterValue = 1;

                if (PlayerPrefs.GetInt("dealpopupclosechristmas") == 1)
                {
                    GameManager.instance.specialDealPopup.SetActive(false);
                    PlayerPrefs.SetInt("dealpopupclosechristmas", 0);
                }

                PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 0);

                if (PlayerPrefs.GetInt("dealOncechristmas") == 0)
                {
                    PlayerPrefs.SetInt("specialdealoffer", 1);
                    PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                    PlayerPrefs.SetInt("dealOncechristmas", 1);
                }
                if (PlayerPrefs.GetInt("specialtwofoodtimerchristmas") >= 0)
                {
                    GameManager.instance.specialDealObject.SetActive(false);
                }
                // After six or more closes the deal is no longer shown.
                if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") >= 6)
                {
                    PlayerPrefs.SetInt("showchristmasdeal", 0);
                }
                StopCoroutine("StartCounter");
            }
            else
            {

                // Example: 3725 seconds gives 0 days, 1 hour, 2 minutes, 5 seconds, shown as
                // "00:01:02:05".
                System.TimeSpan t = System.TimeSpan.FromSeconds(counterValue);

                string answer = string.Format("{0:D2}:{1:D2}:{2:D2}:{3:D2}",
                                t.Days,
                        t.Hours,
                                t.Minutes,
                                t.Seconds);

                submarinePopUpLabel.text = answer;

            }
        }
        if (activatetimer && PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") >= 1)
        {
            // Stopping by name first prevents two coroutine chains from running at once, which
            // would lower the count twice per second.
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }


    void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause)
        {
            resumeFromPause = true;
            GoToMinimize();
        }
    }
    void OnApplicationFocus(bool isGameFocus)
    {
        if (isGameFocus && resumeFromPause)
        {
            resumeFromPause = false;
            GoToMaximize();
        }
    }

    /// <summary>
    /// Each run waits one second, decrements and saves the count, then starts a fresh copy of
    /// itself; StopCoroutine with the same name ends the chain.
    /// </summary>
    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1f);
        counterValue--;
        PlayerPrefs.SetInt("specialtwofoodtimerchristmas", counterValue);
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        // ToBinary turns the DateTime into a long stored as text, so GoToMaximize can rebuild it
        // exactly.
        PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("specialtwofoodtimerchristmas", counterValue);
        PlayerPrefs.SetInt("specialdealoffer", PlayerPrefs.GetInt("specialdealoffer") + 1);
    }
    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        long temp;
        // Parsing fails when no timestamp has been saved yet, which leaves counterValue unchanged.
        if (!long.TryParse(PlayerPrefs.GetString("sysStringspecialtwofoodchristmas"), out temp))
            return;
        oldDate = System.DateTime.FromBinary(temp);
        // Example: saved 100, 30 seconds away gives 70. A long absence can make the count
        // negative, which triggers expiry in Update. The cast drops fractional seconds.
        counterValue = PlayerPrefs.GetInt("specialtwofoodtimerchristmas") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("specialtwofoodtimerchristmas", counterValue);
        PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
    }

 }
