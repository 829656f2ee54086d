/*
 * Counts down the wait until the next ad and shows it as "Next Ad in MM min : SS sec".
 * StartCounter lowers counterValue each second and saves it to "watchadtimer". GoToMinimize saves
 * the pause time, and GoToMaximize takes the elapsed seconds off the saved count. When the count
 * falls below zero, Update holds it at -1, stops the loop and clears "magicballshow" and
 * "watchadtimer". Each frame, the label is shown or hidden based on two PlayerPrefs flags and a
 * GameManager field.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer3 : MonoBehaviour
{
    public static CountDownTimer3 instance;
    public int counterValue = 20;
    DateTime currentDate;
    DateTime oldDate;
    int value;
    public UILabel storeVideoLabel;
    public bool activatetimer;
    /// <summary>
    /// Starts true, so the first focus event after loading also subtracts the time the app was
    /// closed.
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
            // Holding the value at -1 keeps this branch, and its PlayerPrefs writes, running every
            // frame until the count is raised again.
            counterValue = -1;
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicballshow", 0);
            PlayerPrefs.SetInt("watchadtimer", 0);
        } else {
            TimeSpan t = TimeSpan.FromSeconds(counterValue);
            // Only minutes and seconds are shown. t.Minutes drops whole hours, so 3725 s reads
            // "Next Ad in 02 min : 05 sec".
            string timer = string.Format("Next Ad in {0:D2} min : {1:D2} sec",t.Minutes,t.Seconds);
            storeVideoLabel.text = timer;			
        }
        if (activatetimer)
        {
            // Stopping by name first prevents a second loop from lowering the count twice per
            // second.
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }

        // The label is hidden only when all three conditions say there is nothing pending. Any
        // single one being set shows it again.
        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && GameManager.instance.magicbufferbool == false)
        {
            storeVideoLabel.gameObject.SetActive(false);
        }
        else
        {
            storeVideoLabel.gameObject.SetActive(true);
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

        PlayerPrefs.SetInt("watchadtimer", counterValue);

        // Restarting itself by name keeps the one-second loop alive, and
        // StopCoroutine("StartCounter") can end it.
        StartCoroutine("StartCounter");

    }

    //need when close app;
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());

    }

    //need when open app;
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long lastsession;

        lastsession = Convert.ToInt64 (PlayerPrefs.GetString("sysStringwatchad"));
        oldDate = DateTime.FromBinary(lastsession);
        // 600 s saved and 125.9 s away gives 600 - 125 = 475, because the cast drops fractions.
        counterValue = PlayerPrefs.GetInt("watchadtimer") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("watchadtimer",counterValue);
        PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());
    }
}
