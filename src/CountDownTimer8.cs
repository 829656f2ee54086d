/*
 * Counts down a saved two-hour territory bonus and, when it expires, removes 25 from "persecond"
 * and has GameManager refresh. StartCounter lowers counterValue each second and stores it under
 * "magicterrotriestwohoursmoney". GoToMinimize saves the pause time, and GoToMaximize takes the
 * elapsed seconds off the stored count. Update restarts the loop on request and runs the expiry
 * step on a negative count.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer8 : MonoBehaviour
{
    public static CountDownTimer8 instance;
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
            StopCoroutine("StartCounter");
            if (PlayerPrefs.GetInt("magicmoneyterrotriestwohours") == 1)
            {
                // Only done while the flag is 1, and the flag is cleared right after. A second
                // expiry therefore cannot remove the 25 again: persecond 100 becomes 75 only once.
                PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") - 25);
            }

            PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 0);
            GameManager.instance.FuntimerExtra();
            GameManager.instance.commonlabelterritoryvalues();
            // A count of 1 keeps the expiry block from running every frame once the loop has
            // stopped.
            counterValue = 1;
            PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 0);
        }

        if (activatetimer)
        {
            // Ending any existing chain first keeps the count dropping by one per second.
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

        PlayerPrefs.SetInt("magicterrotriestwohoursmoney", counterValue);
        // Restarts itself by name, which makes the loop that Update stops by the same name.
        StartCoroutine("StartCounter");
    }

    //need when close app;
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
    }

    //need when open app;
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;

        long lastsession = Convert.ToInt64 (PlayerPrefs.GetString("sysStringmagicmoneyterrotriestwohours"));

        oldDate = DateTime.FromBinary(lastsession);

        // Example: 7200 s saved and 7300 s away gives -100, so the next Update removes the bonus.
        counterValue = PlayerPrefs.GetInt("magicterrotriestwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("magicterrotriestwohoursmoney",counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
    }
}
