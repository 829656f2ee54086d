/*
 * Drives several GameManager UI flows that read and write PlayerPrefs: special-deal price labels
 * chosen by score tier, a staged special-deal offer with 24- and 48-hour countdowns, language
 * selection, and entering and leaving layout edit mode. specialDealPopupClose feeds into
 * specialDealPopupCommon, which reads persisted stage counters, restarts the
 * CountDownTimerRoom2/3/4 singletons and advances the stage; later stages fire only once the
 * matching timer keys read zero or less. The language popup and the six language click handlers
 * share one index mapping into LanguageTransperntBox, so changing a language's box index means
 * changing it in both places. EditClick and DoneEditClick form a pair: edit mode opens only when
 * no blocking panel or popup is open, and it closes only when EditMenu is not showing, each step
 * on exit undoing one taken on entry.
 */
using System.Collections.Generic;  //For Lists
using UnityEngine;
using UnityEngine.SocialPlatforms; //For GameCenter
using UnityEngine.UI;
using System.Numerics;
using GameSparks.Core;
using GameSparks.Api.Messages;
using System;
using I2.Loc;
using UnityStandardAssets.CrossPlatformInput;
using SimpleJSON;

public partial class GameManager : MonoBehaviour
{   
    /// <summary>
    /// Picks one of five price tiers from the saved "gamescore" and writes fixed strings into every
    /// special-deal label; the score is re-parsed from PlayerPrefs in each condition. The upper
    /// bound of each tier is inclusive: up to 2×10^10, then 2×10^16, then 2×10^22, then 2×10^28,
    /// then anything above. A negative score matches no branch, so the labels keep whatever text
    /// they already had.
    /// </summary>
    public void specialDealCommon()
    {
        // Example: a saved score of 5000000000 (5×10^9) lies between 0 and 20000000000, so this
        // first tier applies; exactly 20000000000 also lands here because the upper test uses <=.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
        {
            // Within a tier the deals 1, 2, 19 and 29 each get the same Deal1/Deal2 pair, while
            // the C/S labels of 61, 62, 71, 72, 81 and 82 reuse those two strings together with
            // the larger value given to deal 4.
            specialDeal1Deal1Label.text = "6M";
            specialDeal1Deal2Label.text = "1B";
            specialDeal2Deal1Label.text = "6M";
            specialDeal2Deal2Label.text = "1B";
            specialDeal19Deal1Label.text = "6M";
            specialDeal19Deal2Label.text = "1B";
            specialDeal29Deal1Label.text = "6M";
            specialDeal29Deal2Label.text = "1B";
            specialDeal4Deal1Label.text = "10B";
            specialDeal61CDeal1Label.text = "6M";
            specialDeal61SDeal2Label.text = "10B";
            specialDeal71CDeal1Label.text = "1B";
            specialDeal71SDeal2Label.text = "10B";
            specialDeal62CDeal1Label.text = "6M";
            specialDeal62SDeal2Label.text = "10B";
            specialDeal72CDeal1Label.text = "1B";
            specialDeal72SDeal2Label.text = "10B";
            specialDeal81CDeal1Label.text = "10B";
            specialDeal81SDeal2Label.text = "10B";
            specialDeal82CDeal1Label.text = "1B";
            specialDeal82SDeal2Label.text = "1B";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
        {
            // Example: a score of 5000000000000 (5×10^12) is above 2×10^10 and at most 2×10^16, so
            // this second tier is used.
            specialDeal1Deal1Label.text = "600B";
            specialDeal1Deal2Label.text = "1AA";
            specialDeal2Deal1Label.text = "600B";
            specialDeal2Deal2Label.text = "1AA";
            specialDeal19Deal1Label.text = "600B";
            specialDeal19Deal2Label.text = "1AA";
            specialDeal29Deal1Label.text = "600B";
            specialDeal29Deal2Label.text = "1AA";
            specialDeal4Deal1Label.text = "10AA";
            specialDeal61CDeal1Label.text = "600B";
            specialDeal61SDeal2Label.text = "10AA";
            specialDeal71CDeal1Label.text = "1AA";
            specialDeal71SDeal2Label.text = "10AA";
            specialDeal62CDeal1Label.text = "600B";
            specialDeal62SDeal2Label.text = "10AA";
            specialDeal72CDeal1Label.text = "1AA";
            specialDeal72SDeal2Label.text = "10AA";
            specialDeal81CDeal1Label.text = "10AA";
            specialDeal81SDeal2Label.text = "10AA";
            specialDeal82CDeal1Label.text = "1AA";
            specialDeal82SDeal2Label.text = "1AA";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
        {
            // Third tier: scores above 2×10^16 up to and including 2×10^22.
            specialDeal1Deal1Label.text = "600AA";
            specialDeal1Deal2Label.text = "100AB";
            specialDeal2Deal1Label.text = "600AA";
            specialDeal2Deal2Label.text = "100AB";
            specialDeal19Deal1Label.text = "600AA";
            specialDeal19Deal2Label.text = "100AB";
            specialDeal29Deal1Label.text = "600AA";
            specialDeal29Deal2Label.text = "100AB";
            specialDeal4Deal1Label.text = "1AD";
            specialDeal61CDeal1Label.text = "600AA";
            specialDeal61SDeal2Label.text = "1AD";
            specialDeal71CDeal1Label.text = "100AB";
            specialDeal71SDeal2Label.text = "1AD";
            specialDeal62CDeal1Label.text = "600AA";
            specialDeal62SDeal2Label.text = "1AD";
            specialDeal72CDeal1Label.text = "100AB";
            specialDeal72SDeal2Label.text = "1AD";
            specialDeal81CDeal1Label.text = "1AD";
            specialDeal81SDeal2Label.text = "1AD";
            specialDeal82CDeal1Label.text = "100AB";
            specialDeal82SDeal2Label.text = "100AB";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
        {
            // Fourth tier: scores above 2×10^22 up to and including 2×10^28.
            specialDeal1Deal1Label.text = "600AC";
            specialDeal1Deal2Label.text = "100AD";
            specialDeal2Deal1Label.text = "600AC";
            specialDeal2Deal2Label.text = "100AD";
            specialDeal19Deal1Label.text = "600AC";
            specialDeal19Deal2Label.text = "100AD";
            specialDeal29Deal1Label.text = "600AC";
            specialDeal29Deal2Label.text = "100AD";
            specialDeal4Deal1Label.text = "1AE";
            specialDeal61CDeal1Label.text = "600AC";
            specialDeal61SDeal2Label.text = "1AE";
            specialDeal71CDeal1Label.text = "100AD";
            specialDeal71SDeal2Label.text = "1AE";
            specialDeal62CDeal1Label.text = "600AC";
            specialDeal62SDeal2Label.text = "1AE";
            specialDeal72CDeal1Label.text = "100AD";
            specialDeal72SDeal2Label.text = "1AE";
            specialDeal81CDeal1Label.text = "1AE";
            specialDeal81SDeal2Label.text = "1AE";
            specialDeal82CDeal1Label.text = "100AD";
            specialDeal82SDeal2Label.text = "100AD";
        }           
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
        {
            // Open-ended top tier: any score above 2×10^28 gets these strings, so larger scores no
            // longer change the labels.
            specialDeal1Deal1Label.text = "600AE";
            specialDeal1Deal2Label.text = "100AF";
            specialDeal2Deal1Label.text = "600AE";
            specialDeal2Deal2Label.text = "100AF";
            specialDeal19Deal1Label.text = "600AE";
            specialDeal19Deal2Label.text = "100AF";
            specialDeal29Deal1Label.text = "600AE";
            specialDeal29Deal2Label.text = "100AF";
            specialDeal4Deal1Label.text = "1AG";
            specialDeal61CDeal1Label.text = "600AE";
            specialDeal61SDeal2Label.text = "1AG";
            specialDeal71CDeal1Label.text = "100AF";
            specialDeal71SDeal2Label.text = "1AG";
            specialDeal62CDeal1Label.text = "600AE";
            specialDeal62SDeal2Label.text = "1AG";
            specialDeal72CDeal1Label.text = "100AF";
            specialDeal72SDeal2Label.text = "1AG";
            specialDeal81CDeal1Label.text = "1AG";
            specialDeal81SDeal2Label.text = "1AG";
            specialDeal82CDeal1Label.text = "100AF";
            specialDeal82SDeal2Label.text = "100AF";
        }        

    }
    /// <summary>
    /// Hides the offer popup and shows the special-deal object, then runs specialDealPopupCommon,
    /// which may restart countdowns and move the stage counter forward in the same call.
    /// </summary>
    public void specialDealPopupClose()
    {
        specialDealPopup.SetActive(false);
        specialDealObject.SetActive(true);
        specialDealPopupCommon();
    }
    /// <summary>
    /// Two separate stage machines keyed by "showchristmasdeal": value 1 uses the Christmas keys
    /// and CountDownTimerRoom4, while value 0 uses the regular keys with CountDownTimerRoom2 and
    /// CountDownTimerRoom3. Any other value does nothing. Missing PlayerPrefs ints read as 0, so a
    /// fresh install takes the regular path at stage 0. Every stage after the first fires only when
    /// its timer keys are at zero or below; otherwise the call changes nothing.
    /// </summary>
    public void specialDealPopupCommon()
    {
        if (PlayerPrefs.GetInt("showchristmasdeal") == 1)
        {
            // Stage 0 is the first showing. It starts a 24-hour countdown (60*60*24 = 86400
            // seconds) both on the timer singleton and in PlayerPrefs. It also stores the current
            // time as a DateTime.ToBinary string next to that countdown, then moves the stage to 1
            // without checking any timer.
            if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 0)
            {
                specialDealObject.SetActive(true);
                CountDownTimerRoom4.instance.counterValue = 60 * 60 * 24;
                CountDownTimerRoom4.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 60 * 60 * 24);
                PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("dealOncechristmas", 0);
                PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 1);
                PlayerPrefs.SetInt("dealpopupclosechristmas", 1);
                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 1);
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 1 && PlayerPrefs.GetInt("specialtwofoodtimerchristmas") <= 0)
            {
                // Stage 1 after the countdown has run out: shows the offer again and restarts the
                // same 86400-second countdown with a fresh saved start time.
                specialDealObject.SetActive(true);
                CountDownTimerRoom4.instance.counterValue = 60 * 60 * 24;
                CountDownTimerRoom4.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 60 * 60 * 24);
                PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("dealOncechristmas", 0);
                PlayerPrefs.SetInt("dealpopupclosechristmas", 1);
                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 1);
                // These checks run in order and each one overwrites the previous write. The stage
                // therefore becomes that of the highest-indexed active deal among deal6..deal10,
                // from deal6→2 up to deal10→6. If none is active, the stage stays at 1 and the
                // next expired call repeats this branch.
                if (deal6.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 2);
                }
                if (deal7.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 3);
                }
                if (deal8.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 4);
                }
                if (deal9.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 5);
                }
                if (deal10.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 6);
                } 
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 2 && PlayerPrefs.GetInt("specialtwofoodtimerchristmas") <= 0)
            {
                // Stage 2 repeats the restart but only looks at deal7..deal10, so from here the
                // stage either moves forward to 3..6 or stays at 2.
                specialDealObject.SetActive(true);
                CountDownTimerRoom4.instance.counterValue = 60 * 60 * 24;
                CountDownTimerRoom4.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 60 * 60 * 24);
                PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("dealOncechristmas", 0);
                PlayerPrefs.SetInt("dealpopupclosechristmas", 1);
                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 1);
                if (deal7.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 3);
                }
                if (deal8.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 4);
                }
                if (deal9.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 5);
                }
                if (deal10.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 6);
                }
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 3 && PlayerPrefs.GetInt("specialtwofoodtimerchristmas") <= 0)
            {
                // Stage 3 considers deal8..deal10. For example, with deal8 and deal10 both active,
                // the stage is first set to 4 and then overwritten with 6.
                specialDealObject.SetActive(true);
                CountDownTimerRoom4.instance.counterValue = 60 * 60 * 24;
                CountDownTimerRoom4.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 60 * 60 * 24);
                PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("dealOncechristmas", 0);
                PlayerPrefs.SetInt("dealpopupclosechristmas", 1);
                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 1);
                if (deal8.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 4);
                }
                if (deal9.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 5);
                }
                if (deal10.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 6);
                }               
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 4 && PlayerPrefs.GetInt("specialtwofoodtimerchristmas") <= 0)
            {
                // Stage 4 considers only deal9 and deal10, giving 5, 6 or staying at 4.
                specialDealObject.SetActive(true);
                CountDownTimerRoom4.instance.counterValue = 60 * 60 * 24;
                CountDownTimerRoom4.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 60 * 60 * 24);
                PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("dealOncechristmas", 0);
                PlayerPrefs.SetInt("dealpopupclosechristmas", 1);
                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 1);
                if (deal9.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 5);
                }
                if (deal10.activeSelf)
                {
                    PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 6);
                }
            }  
            else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 5 && PlayerPrefs.GetInt("specialtwofoodtimerchristmas") <= 0)
            {
                // Stage 5 restarts the countdown once more and moves to 6 without checking any
                // deal. No branch handles 6, so after this, calls on the Christmas path change
                // nothing.
                specialDealObject.SetActive(true);
                CountDownTimerRoom4.instance.counterValue = 60 * 60 * 24;
                CountDownTimerRoom4.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 60 * 60 * 24);
                PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("dealOncechristmas", 0);
                PlayerPrefs.SetInt("dealpopupclosechristmas", 1);
                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 1);
                PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 6);
            }
        }
        else if (PlayerPrefs.GetInt("showchristmasdeal") == 0)
        {
            // Regular stage 0 starts two countdowns at once. One is 24 hours (86400 s) on
            // CountDownTimerRoom2 under "specialfoodtimer"; the other is 48 hours (172800 s) on
            // CountDownTimerRoom3 under "specialtwofoodtimer". Each saves its own start time.
            if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 0)
            {
                specialDealObject.SetActive(true);
                CountDownTimerRoom2.instance.counterValue = 60 * 60 * 24;
                CountDownTimerRoom2.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialfoodtimer", 60 * 60 * 24);
                PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
                CountDownTimerRoom3.instance.counterValue = 60 * 60 * 48;
                CountDownTimerRoom3.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialtwofoodtimer", 60 * 60 * 48);
                PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("dealOnce", 0);
                PlayerPrefs.SetInt("dealpopupclose", 1);
                PlayerPrefs.SetInt("specialdealoffercloseonce", 1);
                PlayerPrefs.SetInt("specialdealofferonetime", 1);

            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 1 && PlayerPrefs.GetInt("specialfoodtimer") <= 0 && PlayerPrefs.GetInt("specialtwofoodtimer") <= 0)
            {
                // Regular stage 1 needs both timers at zero or below. The three checks for deal2,
                // deal3 and deal4 run in order, and later ones overwrite the stage, so the highest
                // active of them decides between 2, 3 and 4.
                if (deal2.activeSelf)
                {
                    specialDealObject.SetActive(true);
                    CountDownTimerRoom2.instance.counterValue = 60 * 60 * 24;
                    CountDownTimerRoom2.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialfoodtimer", 60 * 60 * 24);
                    PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
                    CountDownTimerRoom3.instance.counterValue = 60 * 60 * 48;
                    CountDownTimerRoom3.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialtwofoodtimer", 60 * 60 * 48);
                    PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("specialdealoffercloseonce", 2);
                    PlayerPrefs.SetInt("specialdealofferonetime", 1);
                }
                if (deal3.activeSelf)
                {
                    specialDealObject.SetActive(true);
                    CountDownTimerRoom2.instance.counterValue = 60 * 60 * 24;
                    CountDownTimerRoom2.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialfoodtimer", 60 * 60 * 24);
                    PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
                    CountDownTimerRoom3.instance.counterValue = 60 * 60 * 48;
                    CountDownTimerRoom3.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialtwofoodtimer", 60 * 60 * 48);
                    PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("specialdealoffercloseonce", 3);
                    PlayerPrefs.SetInt("specialdealofferonetime", 1);
                }
                // The deal4 case restarts only the 24-hour timer. The 48-hour key is left
                // unchanged unless a deal2 or deal3 block above already reset it in this call.
                if (deal4.activeSelf)
                {
                    specialDealObject.SetActive(true);
                    CountDownTimerRoom2.instance.counterValue = 60 * 60 * 24;
                    CountDownTimerRoom2.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialfoodtimer", 60 * 60 * 24);
                    PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("specialdealoffercloseonce", 4);
                    PlayerPrefs.SetInt("specialdealofferonetime", 1);
                }
                // These two flags are written even when none of deal2..deal4 is active; in that
                // case the stage stays at 1 and no timer is restarted.
                PlayerPrefs.SetInt("dealOnce", 0);
                PlayerPrefs.SetInt("dealpopupclose", 1);
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 2 && PlayerPrefs.GetInt("specialfoodtimer") <= 0 && PlayerPrefs.GetInt("specialtwofoodtimer") <= 0)
            {
                // Regular stage 2 looks only at deal3 and deal4, with the same overwrite order, so
                // the result is 3, 4, or 2 again when neither is active.
                if (deal3.activeSelf)
                {
                    specialDealObject.SetActive(true);
                    CountDownTimerRoom2.instance.counterValue = 60 * 60 * 24;
                    CountDownTimerRoom2.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialfoodtimer", 60 * 60 * 24);
                    PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
                    CountDownTimerRoom3.instance.counterValue = 60 * 60 * 48;
                    CountDownTimerRoom3.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialtwofoodtimer", 60 * 60 * 48);
                    PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("specialdealoffercloseonce", 3);
                    PlayerPrefs.SetInt("specialdealofferonetime", 1);
                }
                if (deal4.activeSelf)
                {
                    specialDealObject.SetActive(true);
                    CountDownTimerRoom2.instance.counterValue = 60 * 60 * 24;
                    CountDownTimerRoom2.instance.activatetimer = true;
                    PlayerPrefs.SetInt("specialfoodtimer", 60 * 60 * 24);
                    PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("specialdealoffercloseonce", 4);
                    PlayerPrefs.SetInt("specialdealofferonetime", 1);
                }
                PlayerPrefs.SetInt("dealOnce", 0);
                PlayerPrefs.SetInt("dealpopupclose", 1);
            }
            else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 3 && PlayerPrefs.GetInt("specialfoodtimer") <= 0 && PlayerPrefs.GetInt("specialtwofoodtimer") <= 0)
            {
                // Regular stage 3 restarts only the 24-hour timer and moves to stage 4 without
                // checking any deal, and it does not write "dealOnce". Stage 4 has no branch, so
                // later calls on this path do nothing.
                specialDealObject.SetActive(true);
                CountDownTimerRoom2.instance.counterValue = 60 * 60 * 24;
                CountDownTimerRoom2.instance.activatetimer = true;
                PlayerPrefs.SetInt("specialfoodtimer", 60 * 60 * 24);
                PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("specialdealoffercloseonce", 4);
                PlayerPrefs.SetInt("dealpopupclose", 1);
                PlayerPrefs.SetInt("specialdealofferonetime", 1);
            }   
        }
    }
    /// <summary>
    /// Swaps the store for the first tutorial screen, records the click, and highlights only the
    /// second ranking box; rankingTransperntBox needs at least two entries for index 1.
    /// </summary>
    public void tutorialPopUpClick()
    {
        store.SetActive(false);
        tutorial1.SetActive(true);
        PlayerPrefs.SetInt("tutorialPopUpClick", 1);
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[1].gameObject.SetActive(true);
    }   
    /// <summary>
    /// Opens the language popup, closes the store, and highlights the box for the active I2
    /// Localization language. The index mapping is English 0, German 1, Spanish 2, Russian 3,
    /// French 4 and Portuguese 5, matching the click handlers below. For any other language name no
    /// branch matches, and the boxes keep their previous state.
    /// </summary>
    public void languagePopUpClick()
    {
        languagePopUp.SetActive(true);
        store.SetActive(false);
        if (LocalizationManager.CurrentLanguage == "English")
        {
            // Every box is cleared first so that only the chosen one stays highlighted.
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[0].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguage == "French")
        {
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[4].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguage == "Spanish")
        {
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[2].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguage == "Portuguese")
        {
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[5].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguage == "German")
        {
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[1].gameObject.SetActive(true);
        }
        if (LocalizationManager.CurrentLanguage == "Russian")
        {
            for (int i = 0; i < LanguageTransperntBox.Length; i++)
            {
                LanguageTransperntBox[i].gameObject.SetActive(false);
            }
            LanguageTransperntBox[3].gameObject.SetActive(true);
        }

    }       
    /// <summary>
    /// Marks the language popup as seen. On a first run, where neither "firsttimechannel" nor
    /// "didtutorialfinish" is set, it also opens the tutorial. Setting "firsttimechannel" to 1
    /// keeps that from happening on later closes.
    /// </summary>
    public void languagePopUpClose()
    {
        languagePopUp.SetActive(false);
        PlayerPrefs.SetInt("languagepopup", 1);
        if (PlayerPrefs.GetInt("firsttimechannel") == 0 && PlayerPrefs.GetInt("didtutorialfinish") == 0)
        {
            tutorial.SetActive(true);
            PlayerPrefs.SetInt("firsttimechannel", 1);
            PlayerPrefs.SetInt("olduserlanguageonce", 1);
        }
    }
    /// <summary>
    /// Setting CurrentLanguage makes I2 Localization switch to English; box index 0 must stay in
    /// step with the English branch of languagePopUpClick.
    /// </summary>
    public void englishClick()
    {
        LocalizationManager.CurrentLanguage = "English";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[0].gameObject.SetActive(true);
    }
    /// <summary>
    /// French uses box 4, the same index languagePopUpClick picks for French.
    /// </summary>
    public void frenchClick()
    {
        LocalizationManager.CurrentLanguage = "French";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[4].gameObject.SetActive(true);
    }
    /// <summary>
    /// Spanish uses box 2, as in languagePopUpClick.
    /// </summary>
    public void spanishClick()
    {
        LocalizationManager.CurrentLanguage = "Spanish";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[2].gameObject.SetActive(true);
    }
    /// <summary>
    /// Portuguese uses box 5, as in languagePopUpClick.
    /// </summary>
    public void portugeseClick()
    {
        LocalizationManager.CurrentLanguage = "Portuguese";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[5].gameObject.SetActive(true);
    }
    /// <summary>
    /// German uses box 1, as in languagePopUpClick.
    /// </summary>
    public void germanClick()
    {
        LocalizationManager.CurrentLanguage = "German";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[1].gameObject.SetActive(true);
    }
    /// <summary>
    /// Russian uses box 3, as in languagePopUpClick.
    /// </summary>
    public void russianClick()
    {
        LocalizationManager.CurrentLanguage = "Russian";
        for (int i = 0; i < LanguageTransperntBox.Length; i++)
        {
            LanguageTransperntBox[i].gameObject.SetActive(false);
        }
        LanguageTransperntBox[3].gameObject.SetActive(true);
    }
    /// <summary>
    /// Enters layout edit mode. Players below "gamelevel" 3 get earthEditPopup instead. At level 3
    /// or higher, the call does nothing unless every listed panel and popup is inactive, which
    /// keeps edit mode from opening over another screen.
    /// </summary>
    public void EditClick()
    {
        if (PlayerPrefs.GetInt("gamelevel") >= 3)
        {
            if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf &&
                !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf
                 && !tutorial1.activeSelf && !tutorial2.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !resetgamepopUp.activeSelf
                && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf
                && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf )
            {
                // Turns off the collider on myobjectposparentweed while editing; DoneEditClick
                // turns it back on.
                myobjectposparentweed.transform.GetComponent<BoxCollider>().enabled = false;
                mainMenu.SetActive(false);
                ExitLayout.SetActive(true);
                // Copies the saved movableLY, movableSC, movableX and movableY values of the 22
                // movable objects into the temp arrays, and enables each object's BoxCollider. The
                // PlayerPrefs keys are 1-based, so i = 0 reads "movableLY1" and i = 21 reads
                // "movableLY22". All five arrays need at least 22 entries.
                for (int i = 0; i < 22; i++)
                {
                    tempmovableLY[i] = PlayerPrefs.GetInt("movableLY" + (i + 1));
                    tempmovableSC[i] = PlayerPrefs.GetInt("movableSC" + (i + 1));
                    tempmovableX[i] = PlayerPrefs.GetFloat("movableX" + (i + 1));
                    tempmovableY[i] = PlayerPrefs.GetFloat("movableY" + (i + 1));
                    activateobjectsBC[i].enabled = true;
                }
                activateobjectsCommon(true);
                // Until the edit tutorial is marked finished, every entry into edit mode shows its
                // first step and hides steps 2 to 5.
                if (PlayerPrefs.GetInt("didedittutorialfinish") == 0)
                {
                    edittutorial1.SetActive(true);
                    edittutorial2.SetActive(false);
                    edittutorial3.SetActive(false);
                    edittutorial4.SetActive(false);
                    edittutorial5.SetActive(false);
                }

                // Reports the entry into edit mode through Unity Analytics; DoneEditClick sends
                // the matching exit event.
                UnityEngine.Analytics.Analytics.CustomEvent(

                    "edit.layout,earth"
                );
                // Mission hook: once mission 30 is done and "missionNexttimerbuffer" is zero or
                // less, the first edit completes task 1 of mission 31. It shows the mission popup
                // with that localized term and passes 3.0f to the missionPopupClose coroutine.
                // Setting "completed90" to 1 makes this fire only once.
                if (PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completed90") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    PlayerPrefs.SetInt("completedmission31task1", 1);
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission31task1";
                    StartCoroutine(missionPopupClose(3.0f));
                    PlayerPrefs.SetInt("completed90", 1);
                }
            }
        }
        else
        {
            // Below level 3, only this popup is shown; no collider, menu or saved value changes.
            earthEditPopup.SetActive(true);
        }
    }
    /// <summary>
    /// Closes the popup that EditClick opens for players below level 3.
    /// </summary>
    public void earthEditPopupClose()
    {
        earthEditPopup.SetActive(false);
    }

    /// <summary>
    /// Only hides unlockEditPopup, without touching any saved state.
    /// </summary>
    public void unlockEditPopupClose()
    {
        unlockEditPopup.SetActive(false);
    }
    /// <summary>
    /// Leaves edit mode by reversing EditClick: restores the collider on myobjectposparentweed,
    /// brings back the main menu and hides the exit layout. If EditMenu is still open, it shows
    /// doneEditPopup instead and stays in edit mode.
    /// </summary>
    public void DoneEditClick()
    {
        if (!EditMenu.activeSelf)
        {
            myobjectposparentweed.transform.GetComponent<BoxCollider>().enabled = true;
            mainMenu.SetActive(true);
            ExitLayout.SetActive(false);
            // Disables the 22 BoxColliders enabled on entry and resets each object's UI color to
            // opaque white, since the three-argument Color constructor sets alpha to 1.
            for (int i = 0; i < 22; i++)
            {
                activateobjectsBC[i].enabled = false;
                activateobjectsUI2D[i].color = new Color(1f, 1f, 1f);
            }
            activateobjectsCommon(false);

            // Analytics counterpart of the "edit.layout,earth" event sent by EditClick.
            UnityEngine.Analytics.Analytics.CustomEvent(

               "exit.layout,earth"
           );
        }
        else
        {
            doneEditPopup.SetActive(true);
        }
    }
}
