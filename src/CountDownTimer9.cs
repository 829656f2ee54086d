/*
 * Counts down a saved two-hour per-click bonus and, when it expires, removes 25 from "perclick"
 * and has GameManager refresh. StartCounter lowers counterValue each second and saves it under
 * "magicperclicktwohoursmoney". GoToMinimize stores the pause time, and GoToMaximize takes the
 * elapsed seconds off the saved count. Update restarts the loop when activatetimer is set and
 * handles expiry.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer9 : MonoBehaviour
{
    public static CountDownTimer9 instance;
    public int counterValue = 20000;
    DateTime currentDate;
    DateTime oldDate;
    int value;
    public bool activatetimer;
    /// <summary>
    /// Starts true, so the first focus event after loading applies the time spent closed.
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
            if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
            {
                // The flag check, together with clearing the flag below, means the 25 is taken off
                // once per activation: perclick 60 becomes 35.
                PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") - 25);
            }

            PlayerPrefs.SetInt("magicmoneyperclicktwohours", 0);
            GameManager.instance.updateExtra();
            GameManager.instance.commonlabelterrotriesvalues();
            // Setting the count to 1 stops this block from repeating every frame.
            counterValue = 1;
            PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
        }

        if (activatetimer)
        {
            // Stopping first ensures that only one loop lowers the count.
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

        PlayerPrefs.SetInt("magicperclicktwohoursmoney", counterValue);
        // The call by name chains the next second's step.
        StartCoroutine("StartCounter");
    }

    //need when close app;
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());
    }

    //need when open app;
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;

        long lastsession = Convert.ToInt64 (PlayerPrefs.GetString("sysStringmagicmoneyperclicktwohours"));

        oldDate = DateTime.FromBinary(lastsession);

        // Example: 5000 s saved and 4999.8 s away gives 5000 - 4999 = 1, because the cast
        // truncates.
        counterValue = PlayerPrefs.GetInt("magicperclicktwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("magicperclicktwohoursmoney",counterValue);


        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());
    }
}
