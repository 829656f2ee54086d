/*
 * Counts a saved number of seconds down and, when it runs out, sets "customizeShowAdBtn" to 1 and
 * clears the stored count. StartCounter lowers counterValue every second and saves it to
 * "customizewatchadtimer". GoToMinimize records when the app pauses, and GoToMaximize takes the
 * seconds away off the saved count on focus. Update restarts the loop when activatetimer is set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer4 : MonoBehaviour
{
    public static CountDownTimer4 instance;
    public int counterValue = 20000;
    DateTime currentDate;
    DateTime oldDate;
    int value;
    public bool activatetimer;
    /// <summary>
    /// Starts true, so gaining focus right after loading applies the time spent closed.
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
            // After expiry the count sits at 1 with the loop stopped, so this block runs once
            // rather than every frame.
            counterValue = 1;
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("customizeShowAdBtn", 1);
            PlayerPrefs.SetInt("customizewatchadtimer", 0);
        }
        if (activatetimer)
        {
            // Stopping first means a restart never leaves two chains running.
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

        PlayerPrefs.SetInt("customizewatchadtimer", counterValue);

        // Starts the next step by name, which keeps the loop going until Update stops it.
        StartCoroutine("StartCounter");

    }

    //need when close app;
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

    }

    //need when open app;
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long lastsession;

        lastsession = Convert.ToInt64 (PlayerPrefs.GetString("sysStringcustomizewatchad"));
        oldDate = DateTime.FromBinary(lastsession);
        // 900 s saved and 240 s away leaves 660. If more time passed than was saved, the negative
        // result triggers the expiry step on the next frame.
        counterValue = PlayerPrefs.GetInt("customizewatchadtimer") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("customizewatchadtimer",counterValue);
        // A fresh timestamp makes the next resume count only from this point.
        PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
    }
}
