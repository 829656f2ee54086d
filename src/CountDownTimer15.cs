/*
 * Counts down the two-hour operation capacity boost. The remaining seconds are kept in
 * magicoperationcapacitytwohoursmoney and the pause stamp in
 * sysStringmagicmoneyoperationcapacitytwohours. On expiry it also asks GameManager to refresh its
 * operation labels.
 */
using System;
using System.Collections;
using UnityEngine;

public class CountDownTimer15 : MonoBehaviour {
    public static CountDownTimer15 instance;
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
            PlayerPrefs.SetInt("magicmoneyoperationcapacitytwohours", 0);
            // Called after the flag is cleared, so any read of it inside
            // commonlabeloperationvalues sees 0.
            GameManager.instance.commonlabeloperationvalues();
            // Setting 1 keeps this branch from firing again next frame.
            counterValue = 1;
            PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", 0);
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
        // Saving on every tick keeps the stored count current for the next focus calculation.
        PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", counterValue);
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize() {
        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize() {
        currentDate = System.DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyoperationcapacitytwohours"));
        oldDate = DateTime.FromBinary(temp);
        // Example: 7200 seconds saved and 100 seconds away leave 7100.
        counterValue = PlayerPrefs.GetInt("magicoperationcapacitytwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", System.DateTime.Now.ToBinary().ToString());
    }
}
