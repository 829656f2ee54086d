/*
 * Keeps a saved countdown in seconds and, when it runs out, clears the operation-capacity flag and
 * has GameManager refresh its operation labels. StartCounter lowers counterValue every second and
 * stores it under one key. GoToMinimize and GoToMaximize save the pause time under another key and
 * take the time spent away off the count when focus returns. Update watches for a negative count
 * and restarts the loop when activatetimer is set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer27 : MonoBehaviour
{
    public static CountDownTimer27 instance;
    public int counterValue = 20000;
    DateTime currentDate;
    DateTime oldDate;
    int value;

    public bool activatetimer;
    /// <summary>
    /// Starting true means focus gained right after loading also runs GoToMaximize.
    /// </summary>
    private bool resumeFromPause = true;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        activatetimer = true;
    }

    void Update()
    {
        if (counterValue < 0)
        {
            // Stops the loop before the reset, so nothing lowers the stored value again after it
            // is set to 0.
            StopCoroutine("StartCounter");

            PlayerPrefs.SetInt("blackmarketmoneyoperationcapacitytwohours", 0);
            GameManager.instance.commonlabeloperationvalues();
            // Moving the count back to 1 leaves the expiry block idle on later frames.
            counterValue = 1;
            PlayerPrefs.SetInt("blackmarketoperationcapacitytwohoursmoney", 0);
        }

        if (activatetimer)
        {
            // Stopping first ensures that a new start never leaves two chains lowering the count
            // together.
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

    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);
        counterValue--;

        PlayerPrefs.SetInt("blackmarketoperationcapacitytwohoursmoney", counterValue);
        // Starting itself by name keeps the loop going, and the string-based StopCoroutine calls
        // in Update can still reach it.
        StartCoroutine("StartCounter");
    }

    //need when close app;
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringblackmarketmoneyoperationcapacitytwohours", DateTime.Now.ToBinary().ToString());
    }

    //need when open app;
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;

        long lastsession = Convert.ToInt64 (PlayerPrefs.GetString("sysStringblackmarketmoneyoperationcapacitytwohours"));

        oldDate = DateTime.FromBinary(lastsession);

        // Example: 3000 s saved and 45 min away gives 3000 - 2700 = 300. Fractions of a second are
        // dropped by the int cast.
        counterValue = PlayerPrefs.GetInt("blackmarketoperationcapacitytwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("blackmarketoperationcapacitytwohoursmoney",counterValue);
        // Saving a fresh timestamp means the next resume only subtracts the time since this point.
        PlayerPrefs.SetString("sysStringblackmarketmoneyoperationcapacitytwohours", DateTime.Now.ToBinary().ToString());
    }
}
