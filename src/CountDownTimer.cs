/*
 * Accrues farm earnings in PlayerPrefs. A self-restarting coroutine ticks once per second, and
 * every 60 ticks it adds a minute's share of totalhrs, plus any bong bonus, to earnedvalue. It
 * then clamps earnedvalue to totalcapacity and updates GameManager's farm indicator and
 * notification. Pausing stores the time in sysString, and regaining focus adds the whole minutes
 * missed since that stamp. All amounts are decimal strings that are parsed as BigInteger on each
 * use.
 */
using System;
using System.Collections;
using System.Numerics;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

public class CountDownTimer : MonoBehaviour {
    public static CountDownTimer instance;
    public int counterValue = 0;
    private DateTime currentDate;
    private DateTime oldDate;
    private int totaltimeDivide;
    public bool activatetimer = false;
    private bool resumeFromPause = true;
    BigInteger tempcapacityperhrs;
    BigInteger tempcapacityperhrs1;

    BigInteger tempmynumber2;

    BigInteger tempmynumber3;

    BigInteger tempmynumber4;

    BigInteger tempmynumber6;
    BigInteger tempindicatevalue;

    BigInteger tempindicatevalue1;

    private void Awake() {
        instance = this;
    }

    // Start is called before the first frame update
    void Start() {
        activatetimer = true;

        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))) {
            GameManager.instance.FarmClick();
        }
    }

    void Update() {
        if (activatetimer) {
            // Stopping the coroutine by name first ends any running chain, so only one counter
            // ticks.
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
    /// Waits a second, counts it, and starts itself again at the end. The restart happens even when
    /// capacity or totalhrs is not positive; only the payout is skipped.
    /// </summary>
    IEnumerator StartCounter() {
        yield return new WaitForSeconds(1);
        counterValue++;

        if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0")) {
            if (counterValue >= 60) {
                if (PlayerPrefs.GetInt("bongBarValue2") > 0) {
                    tempmynumber2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue2").ToString()));

                    tempmynumber3 = BigInteger.Divide(tempmynumber2, BigInteger.Parse("100"));
                }
                else {
                    tempmynumber3 = BigInteger.Zero;
                }

                // Per-minute income is totalhrs / 60, truncated. Example: totalhrs 6000,
                // earnedvalue 500 and bongPercentageValue2 10 give 100 + 50, so earnedvalue
                // becomes 650.
                tempcapacityperhrs = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), BigInteger.Parse("60"));
                tempcapacityperhrs1 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + tempcapacityperhrs + tempmynumber3;

                PlayerPrefs.SetString("earnedvalue", tempcapacityperhrs1.ToString());
                // The indicator value is earnedvalue * 125 / totalcapacity in integer division.
                // Example: 650 and 10000 give 8, so x scale 1 is used. Only a quotient of zero or
                // less takes the first branch.
                tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse("125"));
                tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
                if (tempindicatevalue1 < 1) {
                    GameManager.instance.farmindicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
                }
                else {
                    GameManager.instance.farmindicator.transform.localScale = new Vector3(1, 1, 1);
                }

                counterValue = 0;
            }
            // This check runs every tick, not only at payouts. At capacity, earnings are clamped
            // and the notification is shown.
            if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))) {
                GameManager.instance.farmindicator.transform.localScale = new Vector3(125, 1, 1);
                PlayerPrefs.SetString("earnedvalue", PlayerPrefs.GetString("totalcapacity"));
                GameManager.instance.farmNotification.SetActive(true);
            }
            else {
                GameManager.instance.farmNotification.SetActive(false);
            }
        }
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize() {
        PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize() {
        if (PlayerPrefs.GetInt("timeronlyonce") >= 1) {
            currentDate = System.DateTime.Now;
            long temp = Convert.ToInt64(PlayerPrefs.GetString("sysString"));
            oldDate = DateTime.FromBinary(temp);
            // Whole seconds away. Example: 150 seconds with totalhrs 6000 adds 100 * 2 = 200. A
            // gap of 60 seconds or less adds nothing. No bong bonus is added here; the next tick
            // applies the clamp.
            totaltimeDivide = (int)(currentDate - oldDate).TotalSeconds;
            if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0")) {
                tempcapacityperhrs = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), BigInteger.Parse("60"));
                if (totaltimeDivide > 60) {
                    tempcapacityperhrs1 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + tempcapacityperhrs * (totaltimeDivide / 60);
                    PlayerPrefs.SetString("earnedvalue", tempcapacityperhrs1.ToString());
                }
                totaltimeDivide = 0;
            }

            PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
        }
    }
}
