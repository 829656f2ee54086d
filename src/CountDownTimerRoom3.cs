/*
 * Runs a second special-deal countdown with no label and resets the deal counters once, the first
 * time it expires. The loop and the expiry check only run once "specialdealoffercloseonce" is at
 * least 1. StartCounter lowers counterValue every second and saves it to "specialtwofoodtimer".
 * GoToMinimize saves the time and the count on each pause and adds 1 to "specialdealoffer".
 * GoToMaximize takes the seconds away off the saved count.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimerRoom3 : MonoBehaviour
{
    public static CountDownTimerRoom3 instance;
    public int counterValue = 20;
    DateTime currentDate;
    DateTime oldDate;
    int value;
    public bool activatetimer;
    /// <summary>
    /// Starts true, so focus right after loading applies the time spent closed.
    /// </summary>
    private bool resumeFromPause = true;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        activatetimer = true;
    }

    void Update()
    {
        if (PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1)
        {
            if (counterValue < 0)
            {
                // Setting the count to 1 keeps the expiry step from repeating every frame after
                // the loop stops.
                counterValue = 1;
                PlayerPrefs.SetInt("specialtwofoodtimer", 0);
                // "dealOnce" is saved in PlayerPrefs, so the reset below happens only on the first
                // expiry across all sessions.
                if (PlayerPrefs.GetInt("dealOnce") == 0)
                {
                    // This also clears the counter that CountDownTimerRoom2 adds to on pause.
                    PlayerPrefs.SetInt("specialdealoffer", 0);
                    PlayerPrefs.SetInt("specialdealofferonetime", 0);
                    PlayerPrefs.SetInt("dealOnce", 1);
                }      
                StopCoroutine("StartCounter");
            }
        }
        // activatetimer stays set until "specialdealoffercloseonce" reaches 1, so the start is
        // delayed until then.
        if (activatetimer && PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1)
        {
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

    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);
        counterValue--;
        PlayerPrefs.SetInt("specialtwofoodtimer", counterValue);
        StartCoroutine("StartCounter");

    }

    //need when close app;
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringspecialtwofood", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("specialtwofoodtimer", counterValue);
        // Adds 1 on every pause, even before the timer starts. Two pauses raise 3 to 5.
        PlayerPrefs.SetInt("specialdealoffer", PlayerPrefs.GetInt("specialdealoffer") + 1);
    }

    //need when open app;
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long lastsession;

        lastsession = Convert.ToInt64 (PlayerPrefs.GetString("sysStringspecialtwofood"));
        oldDate = DateTime.FromBinary(lastsession);
        // Example: 600 s saved at pause and 700 s away gives -100, so the expiry step runs on the
        // next frame.
        counterValue = PlayerPrefs.GetInt("specialtwofoodtimer") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("specialtwofoodtimer",counterValue);
        PlayerPrefs.SetString("sysStringspecialtwofood", DateTime.Now.ToBinary().ToString());
    }
}
