/*
 * Counts down a saved per-click bonus period and clears "magicmoneyperclick" when it expires.
 * StartCounter lowers counterValue every second and saves it to "magicperclickmoney". GoToMinimize
 * saves when the app paused, and GoToMaximize takes the seconds away off the saved count. Update
 * restarts the loop when asked and runs the expiry step once the count drops below zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer7 : MonoBehaviour
{
    public static CountDownTimer7 instance;
    public int counterValue = 20000;
    DateTime currentDate;
    DateTime oldDate;
    int value;
    public bool activatetimer;
    /// <summary>
    /// Starts true, so focus right after loading also applies the time spent away.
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
        if (counterValue < 0)
        {
            // Stopping before the reset means no later step overwrites the 0 saved below.
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicmoneyperclick", 0);
            // Raising the count to 1 leaves this block idle on later frames.
            counterValue = 1;
            PlayerPrefs.SetInt("magicperclickmoney", 0);
        }
        if (activatetimer)
        {
            // Stopping first prevents two chains from each lowering the count every second.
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

        PlayerPrefs.SetInt("magicperclickmoney", counterValue);
        // Each step starts the next by name, which makes a one-second loop.
        StartCoroutine("StartCounter");
    }

    //need when close app;
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyperclick", DateTime.Now.ToBinary().ToString());
    }

    //need when open app;
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long lastsession = Convert.ToInt64 (PlayerPrefs.GetString("sysStringmagicmoneyperclick"));

        oldDate = DateTime.FromBinary(lastsession);
        // Example: 2000 s saved and 500 s away leaves 1500. A negative result triggers the expiry
        // step on the next frame.
        counterValue = PlayerPrefs.GetInt("magicperclickmoney") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("magicperclickmoney",counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyperclick", DateTime.Now.ToBinary().ToString());

    }
}
