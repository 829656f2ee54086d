/*
 * Runs the blackmarket3 cooldown: a countdown that drops by one each second, is written to
 * PlayerPrefs on every tick and after each resume, and is shown as hours, minutes and seconds.
 * Pausing stores the current time, and regaining focus deducts the seconds elapsed since. Each
 * frame Update also reads blackmarket3show to choose between the countdown with deactive and the
 * active object. Expiry resets that flag and the saved count to 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer19 : MonoBehaviour
{

    public static CountDownTimer19 instance;
    DateTime currentDate;
    DateTime oldDate;
    int value;
    public bool activatetimer;
    private bool resumeFromPause = true;
    public int counterValue = 20;
    public UILabel storeVideoLabel;
	public GameObject active;
	public GameObject deactive;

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
            // At -1 the count stays negative, so this reset repeats every frame until counterValue
            // is raised.
            counterValue = -1;
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("blackmarket3show", 0);
            PlayerPrefs.SetInt("blackmarket3timer", 0);
        }
        else
        {
            // For 59 seconds the label reads 00 H : 00 M : 59 S; D2 pads each part to two digits.
            TimeSpan myTS = TimeSpan.FromSeconds(counterValue);
            string answer = string.Format("{0:D2} H : {1:D2} M : {2:D2} S",
                myTS.Hours,
                myTS.Minutes,
                myTS.Seconds);

            storeVideoLabel.text = answer;

        }
        if (activatetimer)
        {
            // Stopping the named chain first avoids two chains each taking a second off per tick.
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;


        }

if (PlayerPrefs.GetInt("blackmarket3show") == 0)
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



    private IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);
        counterValue -= 1;
        PlayerPrefs.SetInt("blackmarket3timer", counterValue);
        // Starting itself by name keeps each link stoppable by StopCoroutine("StartCounter").
        StartCoroutine("StartCounter");
    }


    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringblackmarket3timer", DateTime.Now.ToBinary().ToString());

    }


    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        if (!PlayerPrefs.HasKey("sysStringblackmarket3timer")) return;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringblackmarket3timer"));
        oldDate = DateTime.FromBinary(temp);
        counterValue = PlayerPrefs.GetInt("blackmarket3timer") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("blackmarket3timer", counterValue);
        PlayerPrefs.SetString("sysStringblackmarket3timer", DateTime.Now.ToBinary().ToString());
    }


}
