/*
 * Runs a special-deal countdown shown as DD:HH:MM:SS and closes the deal objects when it ends. The
 * loop starts only once "specialdealoffercloseonce" is at least 1. The label and expiry step also
 * require "showchristmasdeal" to be 0. StartCounter lowers counterValue each second and saves it
 * to "specialfoodtimer". GoToMinimize saves the time and the current count on every pause, and
 * GoToMaximize takes the seconds away off that count. Each pause also adds 1 to
 * "specialdealoffer".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimerRoom2 : MonoBehaviour
{
    public static CountDownTimerRoom2 instance;
    public int counterValue = 20;
    DateTime currentDate;
    DateTime oldDate;
    int value;
    public UILabel submarinePopUpLabel;
    public bool activatetimer;
    /// <summary>
    /// Starts true, so the first focus event after loading also runs GoToMaximize.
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
        if (PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1 && PlayerPrefs.GetInt("showchristmasdeal") == 0)
        {
            if (counterValue < 0)
            {
                counterValue = 1;
                // The popup is closed only if "dealpopupclose" is 1. The flag is then reset so
                // this happens once per setting.
                if (PlayerPrefs.GetInt("dealpopupclose") == 1)
                {
                    GameManager.instance.specialDealPopup.SetActive(false);
                    PlayerPrefs.SetInt("dealpopupclose", 0);
                }
                PlayerPrefs.SetInt("specialfoodtimer", 0);
                // This reads back the 0 written just above, so specialDealObject is hidden on
                // every expiry.
                if (PlayerPrefs.GetInt("specialfoodtimer") >= 0)
                {
                    GameManager.instance.specialDealObject.SetActive(false);
                }
                StopCoroutine("StartCounter");
            }
            else
            {
                TimeSpan t = TimeSpan.FromSeconds(counterValue);
                // Days are shown too: 93784 s reads 01:02:03:04.
                string timer = string.Format("{0:D2}:{1:D2}:{2:D2}:{3:D2}",t.Days,t.Hours,t.Minutes,t.Seconds);
                submarinePopUpLabel.text = timer;         
            }
        }  
        // activatetimer stays true until the start condition holds, which delays the first start
        // until "specialdealoffercloseonce" is at least 1.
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
        PlayerPrefs.SetInt("specialfoodtimer", counterValue);
        StartCoroutine("StartCounter");

    }

    //need when close app;
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("specialfoodtimer", counterValue);
        // Runs on every pause whether or not the timer has started. CountDownTimerRoom3 also adds
        // to this key on pause.
        PlayerPrefs.SetInt("specialdealoffer", PlayerPrefs.GetInt("specialdealoffer") + 1);

    }

    //need when open app;
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long lastsession;

        lastsession = Convert.ToInt64 (PlayerPrefs.GetString("sysStringSpecialfood"));
        oldDate = DateTime.FromBinary(lastsession);
        // Subtracts from the count saved at pause. 86400 s saved and 3600 s away leaves 82800,
        // shown as 00:23:00:00.
        counterValue = PlayerPrefs.GetInt("specialfoodtimer") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("specialfoodtimer",counterValue);
        PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());
    }
}
