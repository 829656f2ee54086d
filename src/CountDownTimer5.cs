/*
 * Times the saved auto-clicker period and clears "magicautoclickActive" when it ends. StartCounter
 * lowers counterValue once per second and saves it to "autoactivateclicker". GoToMinimize saves
 * the pause time, and GoToMaximize takes the elapsed seconds off the saved count. Update restarts
 * the loop on request and runs the expiry step when the count drops below zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer5 : MonoBehaviour
{
    public static CountDownTimer5 instance;
    public int counterValue = 20000;
    DateTime currentDate;
    DateTime oldDate;
    int value;
    public bool activatetimer;
    /// <summary>
    /// Starts true, so the first focus after launch also runs GoToMaximize.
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
            // Stopping before the reset keeps the loop from writing a new count over the 0 stored
            // below.
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicautoclickActive", 0);
            // Moving the count up to 1 stops this block from repeating on every frame.
            counterValue = 1;
            PlayerPrefs.SetInt("autoactivateclicker", 0);
        }
        if (activatetimer)
        {
            // Ending any running chain first keeps the rate at one step per second.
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

        PlayerPrefs.SetInt("autoactivateclicker", counterValue);

        // This call by name is what repeats the step. The loop ends only through
        // StopCoroutine("StartCounter").
        StartCoroutine("StartCounter");

    }

    //need when close app;
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
    }

    //need when open app;
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long lastsession;

        lastsession = Convert.ToInt64 (PlayerPrefs.GetString("sysStringautoclickeractivate"));
        oldDate = DateTime.FromBinary(lastsession);
        // Example: 1200 s saved and 1300 s away gives -100, so the next Update runs the expiry
        // step.
        counterValue = PlayerPrefs.GetInt("autoactivateclicker") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("autoactivateclicker",counterValue);
        PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
    }
}
