/*
 * Counts a saved number of seconds down, one per second, and when the count drops below zero it
 * removes a per-click bonus and has GameManager refresh. A coroutine that restarts itself lowers
 * counterValue and saves it under one PlayerPrefs key. GoToMinimize saves the pause time under a
 * second key. GoToMaximize then takes the seconds spent away off the saved count. Update restarts
 * the coroutine when activatetimer is set, and it runs the expiry step.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer26 : MonoBehaviour
{
    public static CountDownTimer26 instance;
    public int counterValue = 20000;
    DateTime currentDate;
    DateTime oldDate;
    int value;

    /// <summary>
    /// Start sets this to true. Update then restarts the coroutine and clears it.
    /// </summary>
    public bool activatetimer;
    /// <summary>
    /// Starts true, so the first focus event after loading also runs GoToMaximize and catches up on
    /// the time the app was closed.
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
            StopCoroutine("StartCounter");
            if (PlayerPrefs.GetInt("blackmarket5moneyperclicktwohours") == 1)
            {
                // The flag is cleared just below. So a later expiry, such as a negative count
                // after another resume, cannot take the 10 off twice: perclick 35 becomes 25 only
                // once.
                PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") - 10);
            }

            PlayerPrefs.SetInt("blackmarket5moneyperclicktwohours", 0);
            GameManager.instance.updateExtra();
            GameManager.instance.commonlabelterrotriesvalues();
            // With 1 instead of a negative value, this block does not run again on every frame
            // after the coroutine stops.
            counterValue = 1;
            PlayerPrefs.SetInt("blackmarket5perclicktwohoursmoney", 0);
        }

        if (activatetimer)
        {
            // Stopping by name first ends any chain that is already running, so only one chain
            // lowers the count each second.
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

        PlayerPrefs.SetInt("blackmarket5perclicktwohoursmoney", counterValue);
        // Each run starts the next one by name, which makes a one-second loop that
        // StopCoroutine("StartCounter") can end.
        StartCoroutine("StartCounter");
    }

    //need when close app;
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringblackmarket5moneyperclicktwohours", DateTime.Now.ToBinary().ToString());
    }

    //need when open app;
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;

        long lastsession = Convert.ToInt64 (PlayerPrefs.GetString("sysStringblackmarket5moneyperclicktwohours"));

        oldDate = DateTime.FromBinary(lastsession);

        // Saved seconds minus whole seconds away. With 7200 saved and 600.7 s away, the result is
        // 7200 - 600 = 6600. A negative result triggers the expiry step on the next Update.
        counterValue = PlayerPrefs.GetInt("blackmarket5perclicktwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("blackmarket5perclicktwohoursmoney",counterValue);
        PlayerPrefs.SetString("sysStringblackmarket5moneyperclicktwohours", DateTime.Now.ToBinary().ToString());
    }
}
