/*
 * Counts down the double balance boost. A coroutine ticks once per second, lowers counterValue and
 * saves it to magicdoublebalance. Pause and focus carry the count across time away through the
 * sysStringmagicdoublebalance stamp. When the count drops below zero, Update stops ticking and
 * clears both double balance keys.
 */
using System;
using System.Collections;
using UnityEngine;

public class CountDownTimer10 : MonoBehaviour {
    public static CountDownTimer10 instance;
    public int counterValue = 20000;
    private DateTime currentDate;
    private DateTime oldDate;
    private int value;
    public bool activatetimer = false;
    private bool resumeFromPause = true;

    private void Awake() {
        instance = this;
    }

    // Start is called before the first frame update
    void Start() {
        activatetimer = true;
    }

    void Update() {
        if (counterValue < 0) {
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicdoublebalance", 0);
            PlayerPrefs.SetInt("magicdoublebalanceAD", 0);
            // Setting 1 stops this branch from repeating, and ticking resumes only when
            // activatetimer is set again.
            counterValue = 1;
        }
        if (activatetimer) {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }

    private void OnApplicationPause(bool isGamePause) {
        if (isGamePause) {
            resumeFromPause = true;
            GoToMinimize();
        }
    }

    void OnApplicationFocus(bool isGameFocus) {
        if (isGameFocus && resumeFromPause) {
            resumeFromPause = false;
            GoToMaximize();
        }
    }

    IEnumerator StartCounter() {
        yield return new WaitForSeconds(1);
        counterValue -= 1;
        PlayerPrefs.SetInt("magicdoublebalance", counterValue);
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize() {
        PlayerPrefs.SetString("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize() {
        currentDate = System.DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicdoublebalance"));
        oldDate = DateTime.FromBinary(temp);
        // Remaining seconds are the saved count minus whole seconds away. Example: 600 - 90 = 510.
        counterValue = PlayerPrefs.GetInt("magicdoublebalance") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicdoublebalance", counterValue);
        PlayerPrefs.SetString("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());
    }
}
