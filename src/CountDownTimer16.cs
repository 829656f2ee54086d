/*
 * Counts seconds down while the game runs and keeps the count across pauses and restarts through
 * PlayerPrefs. Start raises activatetimer, and Update turns it into a StartCounter coroutine that
 * waits a second, decrements counterValue, saves it and starts itself again. Pausing saves the
 * current time, and regaining focus subtracts the seconds since then from the saved count. Below
 * zero, Update stops the chain, clears a saved flag and has GameManager refresh its labels.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer16 : MonoBehaviour
{

    public static CountDownTimer16 instance;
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
            PlayerPrefs.SetInt("magicmoneyoperationhourtwohours", 0);
            GameManager.instance.commonlabeloperationvalues();
            // Setting counterValue to 1 stops this block repeating next frame. The saved count is
            // 0, though, so a later resume computes 0 minus the elapsed seconds. Once a whole
            // second has passed, that result is negative and this block runs again.
            counterValue = 1;
            PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", 0);
        }


        if (activatetimer)
        {
            // Stopping by name first keeps two chains from each subtracting a second per tick.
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
        PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", counterValue);
        StartCoroutine("StartCounter");
    }


    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", DateTime.Now.ToBinary().ToString());

    }


    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        if (!PlayerPrefs.HasKey("sysStringmagicmoneyoperationhourtwohours")) return;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyoperationhourtwohours"));
        oldDate = DateTime.FromBinary(temp);
        counterValue = PlayerPrefs.GetInt("magicoperationhourtwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", DateTime.Now.ToBinary().ToString());
    }


}
