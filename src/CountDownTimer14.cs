/*
 * Counts down the operation hour boost. The remaining seconds live in magicoperationhourmoney and
 * the pause stamp in sysStringmagicmoneyoperationhour. On expiry, both the count and the
 * magicmoneyoperationhour flag are cleared.
 */
using System;
using System.Collections;
using UnityEngine;

public class CountDownTimer14 : MonoBehaviour {
    public static CountDownTimer14 instance;
    /// <summary>
    /// Starting count, used until a focus event replaces it with the saved value minus the time
    /// away.
    /// </summary>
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
            PlayerPrefs.SetInt("magicmoneyoperationhour", 0);
            // Setting 1 rather than leaving a negative value stops the expiry branch from
            // repeating each frame.
            counterValue = 1;
            PlayerPrefs.SetInt("magicoperationhourmoney", 0);
        }
        if (activatetimer) {
            // Stopping first prevents two chains from each subtracting a second every second.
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

        PlayerPrefs.SetInt("magicoperationhourmoney", counterValue);
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize() {
        PlayerPrefs.SetString("sysStringmagicmoneyoperationhour", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize() {
        currentDate = System.DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyoperationhour"));
        oldDate = DateTime.FromBinary(temp);
        // Example: 7200 saved and 1800 seconds away leave 5400. The result is written back at
        // once, so the next tick continues from it.
        counterValue = PlayerPrefs.GetInt("magicoperationhourmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicoperationhourmoney", counterValue);

        PlayerPrefs.SetString("sysStringmagicmoneyoperationhour", System.DateTime.Now.ToBinary().ToString());
    }
}
