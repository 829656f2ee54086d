/*
 * Shows a saved countdown as HH:MM:SS on a label and swaps two objects depending on a show flag in
 * PlayerPrefs. StartCounter lowers counterValue each second and writes it to
 * "blackmarketMaintimer". GoToMinimize and GoToMaximize carry the count across pauses by storing a
 * timestamp and taking off the whole seconds that passed. When the count goes negative, Update
 * pins it at -1, stops the loop and clears both keys. Setting the show flag to 0 switches the view
 * to the active object.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class CountDownTimer28 : MonoBehaviour
{
    public static CountDownTimer28 instance;

    /// <summary>
    /// Replaced by the saved count once GoToMaximize runs on focus.
    /// </summary>
    public int counterValue = 20;
    DateTime currentDate;
    DateTime oldDate;
    int value;
    public UILabel storeVideoLabel;
    public bool activatetimer;
    /// <summary>
    /// Starts true, so the first focus after launch also applies the time spent away.
    /// </summary>
    private bool resumeFromPause = true;

    public GameObject active;
    public GameObject deactive;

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
            // The count stays at -1, so this branch runs every frame after expiry and the label
            // stops updating.
            counterValue = -1;
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("blackmarketMainshow", 0);
            PlayerPrefs.SetInt("blackmarketMaintimer", 0);
        }
        else
        {
            TimeSpan t = TimeSpan.FromSeconds(counterValue);
            // t.Hours leaves out whole days. 3725 s shows as 01:02:05, while 90000 s (25 h) shows
            // as 01:00:00.
            string timer = string.Format("{0:D2}:{1:D2}:{2:D2}",t.Hours,t.Minutes,t.Seconds);
            storeVideoLabel.text = timer;
        }

        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }  

        // This is read every frame, so a change to the flag made anywhere takes effect on the next
        // frame. Expiry sets it to 0, which hides the label and shows active.
        if (PlayerPrefs.GetInt("blackmarketMainshow") == 0)
        {
            storeVideoLabel.gameObject.SetActive(false);
            active.SetActive(true);
            deactive.SetActive(false);
        }
        else
        {
            storeVideoLabel.gameObject.SetActive(true);
            active.SetActive(false);
            deactive.SetActive(true);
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

        PlayerPrefs.SetInt("blackmarketMaintimer", counterValue);

        // The chain of calls by name is what makes the timer repeat every second.
        StartCoroutine("StartCounter");

    }

    //need when close app;
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringblackmarketMaintimer", DateTime.Now.ToBinary().ToString());
    }

    //need when open app;
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long lastsession;

        lastsession = Convert.ToInt64 (PlayerPrefs.GetString("sysStringblackmarketMaintimer"));
        oldDate = DateTime.FromBinary(lastsession);
        // Example: 1800 s saved and 300 s away leaves 1500. A negative result sends the next
        // Update into the expiry branch.
        counterValue = PlayerPrefs.GetInt("blackmarketMaintimer") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("blackmarketMaintimer",counterValue);
        PlayerPrefs.SetString("sysStringblackmarketMaintimer", DateTime.Now.ToBinary().ToString());

    }
}
