/*
 * Runs the wait before the next ad. A self-restarting coroutine lowers counterValue once per
 * second and saves it to watchadtimerbuffer, and Update shows the count on storeVideoLabel. When
 * the count drops below zero, Update stops the chain and clears the ad buffer keys. Pause and
 * focus subtract the time spent away.
 */
using System;
using System.Collections;
using UnityEngine;

public class CountDownTimer1 : MonoBehaviour {
    public static CountDownTimer1 instance;
    public int counterValue = 20;
    private DateTime currentDate;
    private DateTime oldDate;
    private int value;
    public bool activatetimer = false;
    private bool resumeFromPause = true;
    public UILabel storeVideoLabel;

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
            PlayerPrefs.SetInt("magicballshowadbuffer", 0);
            PlayerPrefs.SetInt("watchadtimerbuffer", 0);
            // Holding -1 keeps this branch true, so the keys are cleared again every frame until
            // counterValue is raised.
            counterValue = -1;
        }
        else {
            // Example: 75 seconds shows "Next Ad in 01 min : 15 sec".
            TimeSpan t = TimeSpan.FromSeconds(counterValue);
            string answer = string.Format("Next Ad in {0:D2} min : {1:D2} sec",
                        t.Minutes,
                        t.Seconds);
            storeVideoLabel.text = answer;
        }
        if (activatetimer) {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }

        // The label shows while magicballshow, magicballshowadbuffer or
        // GameManager.magicbufferbool is set.
        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && GameManager.instance.magicbufferbool == false) {
            storeVideoLabel.gameObject.SetActive(false);
        }
        else {
            storeVideoLabel.gameObject.SetActive(true);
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
        PlayerPrefs.SetInt("watchadtimerbuffer", counterValue);
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize() {
        PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize() {
        currentDate = System.DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringwatchadbuffer"));
        oldDate = DateTime.FromBinary(temp);
        // Example: 300 seconds saved and 120 seconds away leave 180. A result below zero is
        // handled as expired by the next Update.
        counterValue = PlayerPrefs.GetInt("watchadtimerbuffer") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("watchadtimerbuffer", counterValue);
        PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
    }
}
