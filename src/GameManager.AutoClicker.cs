/*
 * Runs the timed auto-click boosts. commonclickereffect is one simulated tap: it adds a random 2,
 * 4 or 6 times one reputation sum to the gamescore, FBIscore, eventscore and levelindicate prefs,
 * refreshes gameScoreLabel, and spawns a floating label with a click sound.
 * commonclickereffectthree is the lighter tap of the third boost. Each tick method turns
 * clockmovement once over its run, then clears its pref, cancels itself and its tap, and fades
 * autoclickertime out. The Okay handlers set prefs and show the timer but schedule no invoke; the
 * third boost doubles tatalreput at its start and halves it at the end.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;
using System;
using System.Numerics;

public partial class GameManager:MonoBehaviour
{

    /// <summary>
    /// The CancelInvoke calls in this class stop this method by its name string, so renaming it
    /// would leave those cancels doing nothing.
    /// </summary>
    public void commonclickereffect()
    {

        // The int overload of Random.Range excludes its upper bound, so r is 1, 2 or 3 with equal
        // chance and the last branch only ever sees 3.
        int r = UnityEngine.Random.Range(1, 4);
        if (r == 1)
        {

            // Let S be tatalreput plus mytatalreputmumber, tempmynumber39, tempmynumber81 and
            // tempmynumber83; each of these appears twice here, so this branch adds 2×S. Example:
            // S = 10 and gamescore "100" gives "120". tatalreput and the stored strings must parse
            // as integers or BigInteger.Parse throws.
            tempmynumber40 = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + mytatalreputmumber + tempmynumber39 + mytatalreputmumber + tempmynumber39 + BigInteger.Parse(tatalreput) + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83;
            PlayerPrefs.SetString("gamescore", tempmynumber40.ToString());



            // FBIscore and eventscore receive the same 2×S as gamescore in this branch.
            tempmynumber68 = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + mytatalreputmumber + tempmynumber39 + mytatalreputmumber + tempmynumber39 + BigInteger.Parse(tatalreput) + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83;
            PlayerPrefs.SetString("FBIscore", tempmynumber68.ToString());

            tempmynumber85 = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + mytatalreputmumber + tempmynumber39 + mytatalreputmumber + tempmynumber39 + BigInteger.Parse(tatalreput) + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83;
            PlayerPrefs.SetString("eventscore", tempmynumber85.ToString());
           
            // The length test is on the stored digit string: "999999" goes through
            // CalculationBelow and "1000000" through Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            
            // levelindicate also gains 2×S; its terms are in a different order but the counts are
            // the same.
            tempmynumber41 = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + mytatalreputmumber + tempmynumber39 + tempmynumber39 + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83;
            PlayerPrefs.SetString("levelindicate", tempmynumber41.ToString());
        }
        else if (r == 2)
        {
            // Here each of the five parts of S appears four times, so the gain is 4×S; with S =
            // 10, gamescore "100" becomes "140".
            tempmynumber42 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + mytatalreputmumber + tempmynumber39 + tempmynumber39 + mytatalreputmumber + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(tatalreput) + tempmynumber39 + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber39 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83;
            PlayerPrefs.SetString("gamescore", tempmynumber42.ToString());

            tempmynumber69 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + mytatalreputmumber + tempmynumber39 + tempmynumber39 + mytatalreputmumber + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + BigInteger.Parse(tatalreput) + tempmynumber39 + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber39 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83;
            PlayerPrefs.SetString("FBIscore", tempmynumber69.ToString());

            tempmynumber86 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + mytatalreputmumber + tempmynumber39 + tempmynumber39 + mytatalreputmumber + BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + BigInteger.Parse(tatalreput) + tempmynumber39 + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber39 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83;
            PlayerPrefs.SetString("eventscore", tempmynumber86.ToString());

            
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // levelindicate gains the same 4×S as the three scores.
            tempmynumber43 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + mytatalreputmumber + tempmynumber39 + tempmynumber39 + mytatalreputmumber + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + BigInteger.Parse(tatalreput) + tempmynumber39 + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber39 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83;
            PlayerPrefs.SetString("levelindicate", tempmynumber43.ToString());
        }
        else if (r >= 3)
        {
            // Six copies of each part of S, spread over four lines, make this the largest gain,
            // 6×S: S = 10 turns "100" into "160". Over many taps the three branches average 4×S.
            tempmynumber44 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + mytatalreputmumber + mytatalreputmumber + BigInteger.Parse(tatalreput) + tempmynumber39 
                + tempmynumber39 + tempmynumber39 + mytatalreputmumber + tempmynumber39 + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(tatalreput) 
                + mytatalreputmumber + tempmynumber39 + tempmynumber39 + BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber81 + tempmynumber83 
                + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83;
            PlayerPrefs.SetString("gamescore", tempmynumber44.ToString());

            tempmynumber70 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + mytatalreputmumber + mytatalreputmumber + BigInteger.Parse(tatalreput) + tempmynumber39 + tempmynumber39 + tempmynumber39 + mytatalreputmumber + tempmynumber39 + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber39 + tempmynumber39 + BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83;
            PlayerPrefs.SetString("FBIscore", tempmynumber70.ToString());

            tempmynumber87 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + mytatalreputmumber + mytatalreputmumber + BigInteger.Parse(tatalreput) + tempmynumber39 + tempmynumber39 + tempmynumber39 + mytatalreputmumber + tempmynumber39 + BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber39 + tempmynumber39 + BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83;
            PlayerPrefs.SetString("eventscore", tempmynumber87.ToString());

            
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // levelindicate gains 6×S too; the terms are ordered differently from the gamescore
            // line but every part still appears six times.
            tempmynumber45 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + mytatalreputmumber + mytatalreputmumber + BigInteger.Parse(tatalreput) + tempmynumber39 + tempmynumber39 + tempmynumber39 + mytatalreputmumber + tempmynumber39 + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber39 + BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + mytatalreputmumber + tempmynumber39 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83 + tempmynumber81 + tempmynumber83;
            PlayerPrefs.SetString("levelindicate", tempmynumber45.ToString());
        }
        EarthAnimationPlay();
        // The flag lets waittolevelupdate start at most once while territorytotal is zero; without
        // it every tap would start another copy of the coroutine.
        if (waittolevelupdatebool == false)
        {
            if (BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) == 0)
            {
                StartCoroutine(waittolevelupdate());
                waittolevelupdatebool = true;
            }
        }


        // The floating label is created at this object's world position and then moved under
        // myobjectpos1; setting transform.parent keeps the world pose, so scale and local position
        // are reset afterwards to place it at (10, -50) inside the parent at unit scale.
        myObject7 = Instantiate(labels[0], transform.position, Quaternion.identity) as GameObject;
        myObject7.transform.parent = myobjectpos1.transform;
        myObject7.transform.localScale = new Vector3(1f, 1f, 1f);
        myObject7.transform.localPosition = new Vector3(10f, -50f, 0f);

        // PlayOneShot plays over any clip already sounding on the source instead of replacing it,
        // so fast taps overlap.
        audio.PlayOneShot(weedclick);


    }


    /// <summary>
    /// Stores 0 under autoclickerlifeon, stops pending calls of commonclickereffect and swaps the
    /// two toggle objects so autoClickLifeOff shows.
    /// </summary>
    public void autoClickerOnClick()
    {
        PlayerPrefs.SetInt("autoclickerlifeon", 0);
        CancelInvoke("commonclickereffect");
        ontime = false;
        autoClickLifeOn.SetActive(false);
        autoClickLifeOff.SetActive(true);
    }

    /// <summary>
    /// Stores 1 and swaps the toggles back, but starts no invoke here, so no taps begin from this
    /// call alone.
    /// </summary>
    public void autoClickerOffClick()
    {
        PlayerPrefs.SetInt("autoclickerlifeon", 1);
        autoClickLifeOn.SetActive(true);
        autoClickLifeOff.SetActive(false);
    }

    /// <summary>
    /// One tick of the 60-step boost: each call turns clockmovement by -6 degrees, so 60 calls make
    /// one full turn (60 × 6 = 360) before the run ends.
    /// </summary>
    void tapautoclicker()
    {
        tapautoclickertimer = tapautoclickertimer + 1;
        clockmovement.transform.localEulerAngles = new Vector3(0, 0, tapautoclickertimer * -6);
        // At the end the pref, the repeat and the counter are cleared so a later start begins from
        // zero, and pending commonclickereffect calls are cancelled so the taps stop with the
        // clock.
        if (tapautoclickertimer >= 60)
        {
            PlayerPrefs.SetInt("autoclicker", 0);
            CancelInvoke("tapautoclicker");
            tapautoclickertimer = 0;
            autoClickerBool = false;
            // A fresh TweenAlpha fades the timer from 0.99 to 0 over 2 seconds;
            // autoclickertimefunction removes it after 3 seconds, so the fade has finished before
            // the object is hidden.
            autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0;
            StartCoroutine(autoclickertimefunction());
            ontimeonce = false;
            CancelInvoke("commonclickereffect");

        }
    }

    /// <summary>
    /// The 30-step variant: -12 degrees a tick, so 30 ticks also make 360 degrees, and its end does
    /// the same teardown as tapautoclicker under the autoclickerauto pref.
    /// </summary>
    void tapautoclickerauto()
    {
        tapautoclickertimerAuto = tapautoclickertimerAuto + 1;
        clockmovement.transform.localEulerAngles = new Vector3(0, 0, tapautoclickertimerAuto * -12);
        if (tapautoclickertimerAuto >= 30)
        {
            PlayerPrefs.SetInt("autoclickerauto", 0);
            CancelInvoke("tapautoclickerauto");
            tapautoclickertimerAuto = 0;
            autoClickerBool = false;
            autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0;
            StartCoroutine(autoclickertimefunction());
            ontimeonce = false;
            CancelInvoke("commonclickereffect");

        }
    }
    /// <summary>
    /// Waits 3 seconds, one more than the 2-second fade, then hides autoclickertime and destroys
    /// the tween so the next boost end adds a new one with fresh from and to values.
    /// </summary>
    IEnumerator autoclickertimefunction()
    {

        yield return new WaitForSeconds(3f);

        autoclickertime.SetActive(false);
        Destroy(autoclickertime.GetComponent<TweenAlpha>());
    }

    /// <summary>
    /// Starts the third boost: shows the timer together with Label2xTimerImage, hides seven menu
    /// panels and doubles tatalreput.
    /// </summary>
    public void autoclickerthreeOkayClick()
    {
        autoclickerPopUpthree.SetActive(false);
        PlayerPrefs.SetInt("autoclickerthree", 1);

        autoclickertime.SetActive(true);
        Label2xTimerImage.SetActive(true);
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;

        Reputation.SetActive(false);
        Territory.SetActive(false);
        Operations.SetActive(false);
        store.SetActive(false);
        customization.SetActive(false);
        farm.SetActive(false);
        blackMarket.SetActive(false);
        // The doubled value goes through PlayerPrefs and is read back into the field so both hold
        // the same string; tapautoclickerthree later halves it the same way. Example: "25" becomes
        // "50" here and "25" again at the end.
        BigInteger tempMul = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("2"));
        PlayerPrefs.SetString("tatalreput", tempMul.ToString());
        tatalreput = PlayerPrefs.GetString("tatalreput");
        commonlabelterrotriesvalues();

        PlayerPrefs.SetInt("missionclick10Sec", 0);

    }

    /// <summary>
    /// Ten-step tick of the third boost. It advances only while all six trackfbi prefs are 0; while
    /// any of them is set the call does nothing, so the ten ticks pause instead of running out.
    /// </summary>
    void tapautoclickerthree()
    {
        if (PlayerPrefs.GetInt("trackfbi") == 0 && PlayerPrefs.GetInt("trackfbi1") == 0 && PlayerPrefs.GetInt("trackfbi2") == 0 && PlayerPrefs.GetInt("trackfbi3") == 0 && PlayerPrefs.GetInt("trackfbi4") == 0 && PlayerPrefs.GetInt("trackfbi5") == 0)
        {
            tapautoclickertimerthree = tapautoclickertimerthree + 1;
            // -36 degrees a tick, so ten ticks turn the clock once.
            clockmovement.transform.localEulerAngles = new Vector3(0, 0, tapautoclickertimerthree * -36);
            if (tapautoclickertimerthree >= 10)
            {
                PlayerPrefs.SetInt("autoclickerthree", 0);
                CancelInvoke("tapautoclickerthree");
                tapautoclickertimerthree = 0;
                autoClickerBoolthree = false;
                autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
                autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
                autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0f;
                autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2f;
                autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0;
                StartCoroutine(autoclickertimefunction());
                ontimeoncethree = false;
                CancelInvoke("commonclickereffectthree");

                // Undoes the doubling with integer division, which truncates: if tatalreput became
                // an odd value such as "51" during the boost, it comes back as "25".
                BigInteger tempDiv = BigInteger.Divide(BigInteger.Parse(tatalreput), BigInteger.Parse("2"));
                PlayerPrefs.SetString("tatalreput", tempDiv.ToString());
                tatalreput = PlayerPrefs.GetString("tatalreput");
                commonlabelterrotriesvalues();
                // The Black Market unlock popup shows once: only after completedmission10 is set,
                // and storing BlackMarketUnlockPopupShow = 1 stops it on later ends.
                if (PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("BlackMarketUnlockPopupShow") == 0)
                {
                    BlackMarketUnlockPopup.SetActive(true);
                    PlayerPrefs.SetInt("BlackMarketUnlockPopupShow", 1);
                    blackMarketActive.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Lighter tap for the third boost: adds 2 × tatalreput to gamescore, eventscore and
    /// levelindicate and leaves FBIscore alone. With tatalreput doubled to "50" during the boost,
    /// gamescore "1000" becomes "1100".
    /// </summary>
    public void commonclickereffectthree()
    {
        BigInteger tempAdd = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(tatalreput);
        PlayerPrefs.SetString("gamescore", tempAdd.ToString());


        BigInteger tempAdd1 = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + BigInteger.Parse(tatalreput);
        PlayerPrefs.SetString("eventscore", tempAdd1.ToString());

        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }


        BigInteger tempAdd3 = BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput);
        PlayerPrefs.SetString("levelindicate", tempAdd3.ToString());
    }


    /// <summary>
    /// Starts the 60-tick boost: sets the autoclicker pref and shows the timer at alpha 0.99, with
    /// Label2xTimerImage hidden since autoclickerthreeOkayClick is the handler that shows it.
    /// </summary>
    public void autoclickerOkayClick()
    {
        autoclickerPopUp.SetActive(false);

        PlayerPrefs.SetInt("autoclicker", 1);

        autoclickertime.SetActive(true);
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
        Label2xTimerImage.SetActive(false);
        // magicautoclick60sec is cleared as the 60-tick boost starts, as magicautoclick30sec is
        // for the 30-tick one.
        PlayerPrefs.SetInt("magicautoclick60sec", 0);

    }
    /// <summary>
    /// Same as autoclickerOkayClick for the 30-tick boost, under the autoclickerauto pref.
    /// </summary>
    public void autoclickerOkayAutoClick()
    {
        autoclickerPopUpAuto.SetActive(false);

        PlayerPrefs.SetInt("autoclickerauto", 1);

        autoclickertime.SetActive(true);
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
        Label2xTimerImage.SetActive(false);
        PlayerPrefs.SetInt("magicautoclick30sec", 0);
    }
}
