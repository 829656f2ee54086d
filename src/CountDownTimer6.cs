/*
 * Runs a saved countdown for a territories bonus and clears "magicmoneyterrotries" when it
 * expires. StartCounter lowers counterValue every second and stores it under
 * "magicterrotriesmoney". GoToMinimize saves the pause time, and GoToMaximize takes the whole
 * seconds spent away off the stored count. Update restarts the loop when activatetimer is set and
 * handles a negative count.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer6 : MonoBehaviour
{
    public static CountDownTimer6 instance;
    public int counterValue = 20000;
    DateTime currentDate;
    DateTime oldDate;
    int value;
    public bool activatetimer;
    /// <summary>
    /// Starts true, so the first focus event after loading catches up on time spent closed.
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
            // Stops the loop first, so the stored count stays at the 0 written below.
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicmoneyterrotries", 0);
            // Setting the count to 1 keeps this block from firing again each frame.
            counterValue = 1;
            PlayerPrefs.SetInt("magicterrotriesmoney", 0);
        }
        if (activatetimer)
        {
            // Stopping by name first ensures that only one chain lowers the count.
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

        PlayerPrefs.SetInt("magicterrotriesmoney", counterValue);
        // Starting the next run by name keeps the loop going, and Update can end it by that name.
        StartCoroutine("StartCounter");
    }

    //need when close app;
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
    }

    //need when open app;
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;

        long lastsession = Convert.ToInt64 (PlayerPrefs.GetString("sysStringmagicmoneyterrotries"));

        oldDate = DateTime.FromBinary(lastsession);

        // Example: 3600 s saved and 1000.5 s away gives 3600 - 1000 = 2600.
        counterValue = PlayerPrefs.GetInt("magicterrotriesmoney") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("magicterrotriesmoney",counterValue);
        // The new timestamp makes the next resume measure only from here.
        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
    }
}
