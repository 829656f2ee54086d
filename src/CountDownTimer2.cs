/*
 * Counts the value saved under missionNexttimerbuffer down one second at a time and shows it as
 * hours, minutes and seconds. Setting activatetimer makes Update start the self-restarting
 * StartCounter chain. Pausing saves a timestamp, and regaining focus subtracts the elapsed seconds
 * from the saved count. Once the count is negative, Update stops the chain and stores 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer2 : MonoBehaviour
{

    public static CountDownTimer2 instance;
    DateTime currentDate;
    DateTime oldDate;
    int value;
    public bool activatetimer;
    private bool resumeFromPause = true;
    public int counterValue = 20;
    public UILabel storeVideoLabel;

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
            PlayerPrefs.SetInt("missionNexttimerbuffer", 0);
            // Staying at -1 means this branch runs every frame and the label keeps the last time
            // drawn.
            counterValue = -1;

        }
        else
        {
            TimeSpan myTS = TimeSpan.FromSeconds(counterValue);
            string answer = string.Format("{0:D2} H : {1:D2} M : {2:D2} S",
                myTS.Hours,
                myTS.Minutes,
                myTS.Seconds);

            storeVideoLabel.text = answer;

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
            // resumeFromPause starts true, so the first focus event this component receives also
            // runs GoToMaximize. Later focus events run it only after a pause.
            resumeFromPause = false;

            GoToMaximize();
        }

    }



    private IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);
        counterValue -= 1;
        PlayerPrefs.SetInt("missionNexttimerbuffer", counterValue);
        StartCoroutine("StartCounter");
    }


    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmissionNextbuffer", DateTime.Now.ToBinary().ToString());

    }


    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        if (!PlayerPrefs.HasKey("sysStringmissionNextbuffer")) return;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringmissionNextbuffer"));
        oldDate = DateTime.FromBinary(temp);
        // For example, a saved 120 with a pause 45.9 seconds ago gives 120 - 45 = 75, because the
        // cast truncates.
        counterValue = PlayerPrefs.GetInt("missionNexttimerbuffer") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("missionNexttimerbuffer", counterValue);
        PlayerPrefs.SetString("sysStringmissionNextbuffer", DateTime.Now.ToBinary().ToString());
    }


}
