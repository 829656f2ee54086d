/*
 * Counts down the operation capacity boost. Ticks save the remaining seconds to
 * magicoperationcapacitymoney, and pause and focus carry them across time away through
 * sysStringmagicmoneyoperationcapacity. On expiry, both that count and the
 * magicmoneyoperationcapacity flag are cleared.
 */
using System;
using System.Collections;
using UnityEngine;

public class CountDownTimer13 : MonoBehaviour {
    public static CountDownTimer13 instance;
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
            PlayerPrefs.SetInt("magicmoneyoperationcapacity", 0);
            // Resetting to 1 keeps this expiry branch from running again next frame. The stopped
            // chain restarts only when activatetimer is set.
            counterValue = 1;
            PlayerPrefs.SetInt("magicoperationcapacitymoney", 0);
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

    /// <summary>
    /// Each run starts the next one by name, which lets Update end the chain with
    /// StopCoroutine("StartCounter").
    /// </summary>
    IEnumerator StartCounter() {
        yield return new WaitForSeconds(1);
        counterValue -= 1;

        PlayerPrefs.SetInt("magicoperationcapacitymoney", counterValue);
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize() {
        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize() {
        currentDate = System.DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyoperationcapacity"));
        oldDate = DateTime.FromBinary(temp);
        // Example: 3600 seconds saved and 4000 seconds away give -400, so the next Update treats
        // the boost as expired.
        counterValue = PlayerPrefs.GetInt("magicoperationcapacitymoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicoperationcapacitymoney", counterValue);

        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", System.DateTime.Now.ToBinary().ToString());
    }
}
