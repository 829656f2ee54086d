/*
 * Counts seconds down, then takes 30 back off the saved perclick value, keeping the count in
 * PlayerPrefs across pauses and restarts. Update starts the StartCounter chain when activatetimer
 * is set. Each tick saves the count; pausing saves a timestamp, and regaining focus subtracts the
 * seconds since. Below zero, Update stops the chain, clears blackmarket4moneyperclicktwohours and
 * calls GameManager's updateExtra and commonlabelterrotriesvalues.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer25 : MonoBehaviour
{

    public static CountDownTimer25 instance;
    DateTime currentDate;
    DateTime oldDate;
    int value;
    public bool activatetimer;
    private bool resumeFromPause = true;
    public int counterValue = 20000;


    void Awake()
    {
        instance = this;
    }
	void Start ()
    {
        activatetimer = true;
    }
	
	
	void Update ()
    {
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            // Only a flag of 1 triggers the deduction, so perclick 50 drops to 20 once. The flag
            // is cleared right after, so repeated expiries leave perclick alone.
            if (PlayerPrefs.GetInt("blackmarket4moneyperclicktwohours") == 1)
            {
                PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") - 30);
           
            }
            PlayerPrefs.SetInt("blackmarket4moneyperclicktwohours", 0);
            GameManager.instance.updateExtra();
            GameManager.instance.commonlabelterrotriesvalues();
            // Parking the count at 1 keeps the block from rerunning next frame while the coroutine
            // is stopped.
            counterValue = 1;
            PlayerPrefs.SetInt("blackmarket4perclicktwohoursmoney", 0);
        }

      

        if (activatetimer)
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



    private IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);
        counterValue -= 1;
        PlayerPrefs.SetInt("blackmarket4perclicktwohoursmoney", counterValue);
        StartCoroutine("StartCounter");
    }


    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringblackmarket4moneyperclicktwohours", DateTime.Now.ToBinary().ToString());

    }


    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        if (!PlayerPrefs.HasKey("sysStringblackmarket4moneyperclicktwohours")) return;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringblackmarket4moneyperclicktwohours"));
        oldDate = DateTime.FromBinary(temp);
        // For example, a saved 7200 with 3600.5 seconds away gives 7200 - 3600 = 3600 remaining.
        counterValue = PlayerPrefs.GetInt("blackmarket4perclicktwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("blackmarket4perclicktwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringblackmarket4moneyperclicktwohours", DateTime.Now.ToBinary().ToString());
    }


}
