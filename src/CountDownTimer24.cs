/*
 * Counts seconds down, then takes 10 back off the saved persecond value, keeping the count in
 * PlayerPrefs across pauses and restarts. Update starts the self-restarting StartCounter chain
 * from activatetimer. Pausing saves a timestamp, and regaining focus subtracts the seconds since.
 * When the count goes negative, the deduction runs only if blackmarketmoneypersecondtwohours is 1.
 * The flag is then cleared and GameManager is called to recompute and relabel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer24 : MonoBehaviour
{

    public static CountDownTimer24 instance;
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
            // The flag check makes the deduction happen once: with persecond 25 and the flag at 1
            // it becomes 15, and a later run finds the flag at 0 and leaves 15.
            if (PlayerPrefs.GetInt("blackmarketmoneypersecondtwohours")==1)
            {
                PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond")-10);
            }
            PlayerPrefs.SetInt("blackmarketmoneypersecondtwohours", 0);
            GameManager.instance.FuntimerExtra();
            GameManager.instance.commonlabelterritoryvalues();
            // A counterValue of 1 stops this block repeating next frame. The saved count of 0 can
            // make a later resume go negative and rerun it, and the flag check then skips the
            // deduction.
            counterValue = 1;
            PlayerPrefs.SetInt("blackmarketpersecondtwohoursmoney", 0);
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
        PlayerPrefs.SetInt("blackmarketpersecondtwohoursmoney", counterValue);
        StartCoroutine("StartCounter");
    }


    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringblackmarketmoneypersecondtwohours", DateTime.Now.ToBinary().ToString());

    }


    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        if (!PlayerPrefs.HasKey("sysStringblackmarketmoneypersecondtwohours")) return;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringblackmarketmoneypersecondtwohours"));
        oldDate = DateTime.FromBinary(temp);
        counterValue = PlayerPrefs.GetInt("blackmarketpersecondtwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("blackmarketpersecondtwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringblackmarketmoneypersecondtwohours", DateTime.Now.ToBinary().ToString());
    }


}
