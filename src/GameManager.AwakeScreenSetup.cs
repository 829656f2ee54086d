/*
 * Sets up the game scene once at load and otherwise wipes saved data on request. Awake registers
 * this GameManager as the instance, then picks a quality level from system memory. It then
 * rescales the main panel and moves the menu icons to suit the camera's aspect ratio, and applies
 * the saved sound and music toggles. Next it chooses the opening screens from tutorial progress,
 * seeds timer keys in PlayerPrefs on the first run, and sets the auto-clicker widgets and tab
 * flags. All persistent state lives in PlayerPrefs, and several steps depend on running in this
 * order within one call.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using Prime31;
public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Each step below reads PlayerPrefs with GetInt, which returns 0 for a missing key, so a fresh
    /// install behaves as if every flag were 0.
    /// </summary>
    void Awake(){
        // Assigned unconditionally, so if a second GameManager wakes, the later one replaces the
        // earlier as the instance.
        instance = this;
              // systemMemorySize is in megabytes, and these three blocks together map it to a
              // quality level. For example, 1024 gives level 0 and 2048 gives level 2. At 2200 or
              // more, no block matches and the project's default quality stays in force.
              if(SystemInfo.systemMemorySize<600){
            QualitySettings.SetQualityLevel(0);
        }
        
          // Gives the same level as the block above, so in effect anything below 1200 MB runs at
          // level 0.
          if(SystemInfo.systemMemorySize>=600&&SystemInfo.systemMemorySize<1200){
            QualitySettings.SetQualityLevel(0);
        }
          if(SystemInfo.systemMemorySize>=1200&&SystemInfo.systemMemorySize<2200){
            QualitySettings.SetQualityLevel(2);
        }
        
        //-------------Resolutions testing ---------------
         if (mycamera.aspect == 0.75) //3:4
        {
            //720x960
            mainPanelObject.transform.localScale = new Vector3(1f, 1f, 1f);
        }
         else if (mycamera.aspect >= 0.66 && mycamera.aspect < 0.778) //2:3
        {
            // camera.aspect is width divided by height, so portrait screens give values below 1.
            // An exact 0.75 also falls inside this band but is caught by the branch above first.
            // Only these two resolutions change the scale here (320/480 is about 0.667). Any other
            // 2:3 size keeps the panel's existing scale.
            if(Screen.width==320&&Screen.height==480)
            {
                //320x480
                mainPanelObject.transform.localScale = new Vector3(0.63f,0.66f, 0.66f);
            }
            // 640/960 has the same aspect as 320x480, so only the exact pixel size decides between
            // the two scales.
            if(Screen.width==640&&Screen.height==960)
            {
                //640x960
                mainPanelObject.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
            }

        }
        else if (mycamera.aspect == 0.625) //5:8
        {
            // Exact float comparison works because 0.625 is exactly representable; 800x1280 lands
            // here.
            mainPanelObject.transform.localScale = new Vector3(0.86f, 0.86f, 0.86f);
        }
        else if (mycamera.aspect >= 0.6 && mycamera.aspect < 0.625) //3:5
        {
            // 480/800 is exactly 0.6 and gets a non-uniform scale that is narrower in x. Any other
            // aspect from 0.6 up to 0.625 gets the uniform 0.74.
            if(Screen.width==480&&Screen.height==800)
            {
                //480x800
                mainPanelObject.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
            }
            else
            {
                mainPanelObject.transform.localScale = new Vector3(0.74f, 0.74f, 0.74f);
            }

        }
        else if (mycamera.aspect >= 0.585 && mycamera.aspect < 0.6)
        {
            // For example, 600x1024 gives about 0.586 and lands in this band.
            mainPanelObject.transform.localScale = new Vector3(0.82f, 0.82f, 0.82f);
        }
        else if (mycamera.aspect >= 0.563 && mycamera.aspect < 0.585)
        {
            // The x scale is smaller than y and z, as in the 480-pixel-wide cases above.
            mainPanelObject.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
        }
        else if (mycamera.aspect == 0.5625) //9:16
        {
            // Hit by 720x1280 or 1080x1920, both exactly 0.5625. The 1:2 branch, the 0.4864 band
            // and the final else repeat these same icon positions. Any change to a position must
            // be made in all four, or layouts will differ by device. Only the 0.4864 band uses a
            // different panel scale.
            magicBallIconIcon.transform.localPosition = new Vector3(70f, 550f, 0f);
            specialDealObject.transform.localPosition = new Vector3(-60f, 545f, 0f);
            blackMarketIcon.transform.localPosition = new Vector3(-70f, 335f, 0f);
            customizeIcon.transform.localPosition = new Vector3(70f, 200f, 0f);
            territoryIcon.transform.localPosition = new Vector3(195f, 200f, 0f);
            reputationIcon.transform.localPosition = new Vector3(-65f, 200f, 0f);
            operationIcon.transform.localPosition = new Vector3(63f, 200f, 0f);
            territoryIconTUT.transform.localPosition = new Vector3(70f, 200f, 0f);
            reputationIconTUT.transform.localPosition = new Vector3(-65f, 200f, 0f);
            storeIcon.transform.localPosition = new Vector3(-195f, 200f, 0f);
            prestigeIcon.transform.localPosition = new Vector3(-70f, 200f, 0f);
            mainPanelObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            earthediticon.transform.localPosition = new Vector3(0f, 300f, 0f);
            earthediticonTUT2.transform.localPosition = new Vector3(0f, 300f, 0f);
            earthediticonTUT3.transform.localPosition = new Vector3(0f, 300f, 0f);
            earthediticonTUT4.transform.localPosition = new Vector3(0f, 300f, 0f);
            missionsIcon.transform.localPosition = new Vector3(70f, 335f, 0f);
        }
        else if (mycamera.aspect > 0.5625 && mycamera.aspect < 0.563)
         {
              // Catches aspects just above exact 9:16. Unlike the exact case, it only rescales the
              // panel and does not move any icons.
              mainPanelObject.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
        }
          else if (mycamera.aspect >= 0.562 && mycamera.aspect < 0.5625)
        {
            // 480/854 is about 0.56206, which is why this band starts at 0.562 and stops just
            // short of 0.5625.
            if(Screen.width==480&&Screen.height==854)
            {
                //480x854
                mainPanelObject.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
            }
            else
            {
                mainPanelObject.transform.localScale = new Vector3(0.74f, 0.74f, 0.74f);
            }

        }
        else if (mycamera.aspect == 0.5) //1:2
        {
            // Reached by exactly 1:2 screens such as 720x1440.
            magicBallIconIcon.transform.localPosition = new Vector3(70f, 550f, 0f);
            specialDealObject.transform.localPosition = new Vector3(-60f, 545f, 0f);
            blackMarketIcon.transform.localPosition = new Vector3(-70f, 335f, 0f);
            customizeIcon.transform.localPosition = new Vector3(70f, 200f, 0f);
            territoryIcon.transform.localPosition = new Vector3(195f, 200f, 0f);
            reputationIcon.transform.localPosition = new Vector3(-65f, 200f, 0f);
            operationIcon.transform.localPosition = new Vector3(63f, 200f, 0f);
            territoryIconTUT.transform.localPosition = new Vector3(70f, 200f, 0f);
            reputationIconTUT.transform.localPosition = new Vector3(-65f, 200f, 0f);
            storeIcon.transform.localPosition = new Vector3(-195f, 200f, 0f);
            prestigeIcon.transform.localPosition = new Vector3(-70f, 200f, 0f);
            mainPanelObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            earthediticon.transform.localPosition = new Vector3(0f, 300f, 0f);
            earthediticonTUT2.transform.localPosition = new Vector3(0f, 300f, 0f);
            earthediticonTUT3.transform.localPosition = new Vector3(0f, 300f, 0f);
            earthediticonTUT4.transform.localPosition = new Vector3(0f, 300f, 0f);
            missionsIcon.transform.localPosition = new Vector3(70f, 335f, 0f);
        }
         else if (mycamera.aspect >0.4864 && mycamera.aspect <0.487) 
        {
            // A narrow band that 1080x2220 (about 0.48649) falls into. It uses the shared icon
            // layout with a slightly smaller panel scale.
            magicBallIconIcon.transform.localPosition = new Vector3(70f, 550f, 0f);
            specialDealObject.transform.localPosition = new Vector3(-60f, 545f, 0f);
            blackMarketIcon.transform.localPosition = new Vector3(-70f, 335f, 0f);
            customizeIcon.transform.localPosition = new Vector3(70f, 200f, 0f);
            territoryIcon.transform.localPosition = new Vector3(195f, 200f, 0f);
            reputationIcon.transform.localPosition = new Vector3(-65f, 200f, 0f);
            operationIcon.transform.localPosition = new Vector3(63f, 200f, 0f);
            territoryIconTUT.transform.localPosition = new Vector3(70f, 200f, 0f);
            reputationIconTUT.transform.localPosition = new Vector3(-65f, 200f, 0f);
            storeIcon.transform.localPosition = new Vector3(-195f, 200f, 0f);
            prestigeIcon.transform.localPosition = new Vector3(-70f, 200f, 0f);
            earthediticon.transform.localPosition = new Vector3(0f, 300f, 0f);
            earthediticonTUT2.transform.localPosition = new Vector3(0f, 300f, 0f);
            earthediticonTUT3.transform.localPosition = new Vector3(0f, 300f, 0f);
            earthediticonTUT4.transform.localPosition = new Vector3(0f, 300f, 0f);
            missionsIcon.transform.localPosition = new Vector3(70f, 335f, 0f);
            mainPanelObject.transform.localScale = new Vector3(0.675f, 0.675f, 0.675f);
        }
        else //remaing resolutions tooo
        {
             // Catches every aspect not matched above. That includes landscape values of 0.778 or
             // more, the gap between 0.625 and 0.66, values between 0.487 and 0.5 and between 0.5
             // and 0.562, and anything at or below 0.4864. For example, 1080x2400 gives 0.45 and
             // lands here.
             magicBallIconIcon.transform.localPosition = new Vector3(70f, 550f, 0f);
            specialDealObject.transform.localPosition = new Vector3(-60f, 545f, 0f);
            blackMarketIcon.transform.localPosition = new Vector3(-70f, 335f, 0f);
            customizeIcon.transform.localPosition = new Vector3(70f, 200f, 0f);
            territoryIcon.transform.localPosition = new Vector3(195f, 200f, 0f);
            reputationIcon.transform.localPosition = new Vector3(-65f, 200f, 0f);
            operationIcon.transform.localPosition = new Vector3(63f, 200f, 0f);
            territoryIconTUT.transform.localPosition = new Vector3(70f, 200f, 0f);
            reputationIconTUT.transform.localPosition = new Vector3(-65f, 200f, 0f);
            storeIcon.transform.localPosition = new Vector3(-195f, 200f, 0f);
            prestigeIcon.transform.localPosition = new Vector3(-70f, 200f, 0f);
            mainPanelObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            earthediticon.transform.localPosition = new Vector3(0f, 300f, 0f);
            earthediticonTUT2.transform.localPosition = new Vector3(0f, 300f, 0f);
            earthediticonTUT3.transform.localPosition = new Vector3(0f, 300f, 0f);
            earthediticonTUT4.transform.localPosition = new Vector3(0f, 300f, 0f);
            missionsIcon.transform.localPosition = new Vector3(70f, 335f, 0f);
        }
        // A value of 0 (including a missing key) turns on the camera's AudioSource and 1 turns it
        // off. Any other value leaves the component as it was.
        if (PlayerPrefs.GetInt("sound")==0)
        {
            mycamera.gameObject.transform.GetComponent<AudioSource>().enabled = true;
        }
        else if(PlayerPrefs.GetInt("sound")==1)
        {
           mycamera.gameObject.transform.GetComponent<AudioSource>().enabled = false; 
        }
       
        // Follows the same 0/1 convention as sound but toggles the BgAudio object's active state
        // instead.
        if(PlayerPrefs.GetInt("music")==0)
        {
            BgAudio.gameObject.SetActive(true);
        }
        else if(PlayerPrefs.GetInt("music")==1)
        {
            BgAudio.gameObject.SetActive(false);
        }
        // An unfinished tutorial shows the language popup and the main menu and hides the bottom
        // bar. The tutorial object is left in whatever state the scene has it.
        if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
        {
            languagePopUp.SetActive(true);
            mainMenu.SetActive(true);
            bottom.SetActive(false);
        }
        else
        {
            // A player who has finished the tutorial has the tutorial object hidden.
            tutorial.SetActive(false);
            mainMenu.SetActive(true);
            // Shows the language popup once to players who finished the tutorial before this flag
            // existed. Setting the flag to 1 stops it from showing again.
            if (PlayerPrefs.GetInt("olduserlanguageonce") == 0)
            {
                languagePopUp.SetActive(true);
                PlayerPrefs.SetInt("olduserlanguageonce", 1);
            }    
        }
        
         // Wipes all saved data when the tutorial hand flag is set but the tutorial is unfinished.
         // This runs after sound, music and screen choices were already applied from the old
         // values. Because it also deletes timeronlyonce, the seeding block below runs again in
         // this same call.
         if(PlayerPrefs.GetInt("tutorialHand")==1&&PlayerPrefs.GetInt("didtutorialfinish")==0)
        {
            PlayerPrefs.DeleteAll();
        }
        
        // Runs only while timeronlyonce is 0, meaning a fresh install or a wipe. It zeroes the
        // timer and bonus counters and stamps every timer with the current time.
        if(PlayerPrefs.GetInt("timeronlyonce")==0)
        {


            // These two totals are stored as strings rather than ints, so any reader must parse
            // them.
            PlayerPrefs.SetString("totalhrs", "60");
            PlayerPrefs.SetString("totalcapacity", "100");
            PlayerPrefs.SetInt("specialfoodtimer", 0);
            PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
            PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 0);
            PlayerPrefs.SetInt("magicperclickmoney", 0);
            PlayerPrefs.SetInt("magicterrotriesmoney", 0);
            PlayerPrefs.SetInt("autoactivateclicker", 0);
            PlayerPrefs.SetInt("customizewatchadtimer", 0);
            PlayerPrefs.SetInt("watchadtimer", 0);
            PlayerPrefs.SetString("earnedvalue", "0");
            PlayerPrefs.SetInt("missionNexttimerbuffer", 0);
            PlayerPrefs.SetInt("watchadtimerbuffer", 0);
            PlayerPrefs.SetInt("magicdoublebalance", 0);
            PlayerPrefs.SetInt("magicoperationcapacitymoney", 0);
            PlayerPrefs.SetInt("magicoperationhourmoney", 0);
            PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", 0);
            PlayerPrefs.SetInt("specialtwofoodtimer", 0);
            PlayerPrefs.SetInt("blackmarket1timer", 0);
            PlayerPrefs.SetInt("blackmarket2timer", 0);
            PlayerPrefs.SetInt("blackmarket3timer", 0);
            PlayerPrefs.SetInt("blackmarket4timer", 0);
            PlayerPrefs.SetInt("blackmarket5timer", 0);
            PlayerPrefs.SetInt("blackmarket6timer", 0);
            PlayerPrefs.SetInt("blackmarket7timer", 0);
            PlayerPrefs.SetInt("blackmarketMaintimer", 0);
            PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", 0);
            PlayerPrefs.SetInt("blackmarket5perclicktwohoursmoney", 0);
            PlayerPrefs.SetInt("blackmarket4perclicktwohoursmoney", 0);
            PlayerPrefs.SetInt("blackmarketpersecondtwohoursmoney", 0);
            PlayerPrefs.SetInt("blackmarketoperationcapacitytwohoursmoney", 0);


            // Each timestamp is DateTime.ToBinary written as text, which keeps the ticks and the
            // DateTime kind. Reading one back takes long.Parse followed by DateTime.FromBinary.
            // Each line calls DateTime.Now again, so the stamps may differ by a few ticks.
            PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyoperationhour", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringspecialtwofood", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringautoclickeractivate", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyterrotries", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringmissionNextbuffer", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringblackmarket1timer", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringblackmarket2timer", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringblackmarket3timer", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringblackmarket4timer", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringblackmarket5timer", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringblackmarket6timer", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringblackmarket7timer", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringblackmarketmoneypersecondtwohours", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringblackmarket4moneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringblackmarket5moneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringblackmarketmoneyoperationcapacitytwohours", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetString("sysStringblackmarketMaintimer", System.DateTime.Now.ToBinary().ToString());


          



            // Set to 1 rather than 2 so that the block below also runs in this same call.
            PlayerPrefs.SetInt("timeronlyonce", 1);
        }
        // The second seeding stage runs right after first-run seeding, or on the next launch for
        // saves still at 1. Moving the flag to 2 means saves at 2 skip both blocks from then on.
        if (PlayerPrefs.GetInt("timeronlyonce") == 1)
        {
            PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 0);
            PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("timeronlyonce", 2);
        }

        // While cheatdeathCheck is 0, every launch checks whether any of the 36 restart click
        // flags equals 1. Once one does, firstRestart and cheatdeathCheck are both set to 1, and
        // this check never runs again.
        if(PlayerPrefs.GetInt("cheatdeathCheck")==0)
        {
             if (PlayerPrefs.GetInt("restart1Click") == 1 || PlayerPrefs.GetInt("restart2Click") == 1 || PlayerPrefs.GetInt("restart3Click") == 1 || PlayerPrefs.GetInt("restart4Click") == 1 || PlayerPrefs.GetInt("restart5Click") == 1 || PlayerPrefs.GetInt("restart6Click") == 1 || PlayerPrefs.GetInt("restart7Click") == 1 || PlayerPrefs.GetInt("restart8Click") == 1 || PlayerPrefs.GetInt("restart9Click") == 1 || PlayerPrefs.GetInt("restart10Click") == 1 || PlayerPrefs.GetInt("restart11Click") == 1 || PlayerPrefs.GetInt("restart12Click") == 1 || PlayerPrefs.GetInt("restart13Click") == 1 || PlayerPrefs.GetInt("restart14Click") == 1 || PlayerPrefs.GetInt("restart15Click") == 1 || PlayerPrefs.GetInt("restart16Click") == 1 || PlayerPrefs.GetInt("restart17Click") == 1 || PlayerPrefs.GetInt("restart18Click") == 1 || PlayerPrefs.GetInt("restart19Click") == 1 || PlayerPrefs.GetInt("restart20Click") == 1 || PlayerPrefs.GetInt("restart21Click") == 1 || PlayerPrefs.GetInt("restart22Click") == 1 || PlayerPrefs.GetInt("restart23Click") == 1 || PlayerPrefs.GetInt("restart24Click") == 1 || PlayerPrefs.GetInt("restart25Click") == 1 || PlayerPrefs.GetInt("restart26Click") == 1 || PlayerPrefs.GetInt("restart27Click") == 1 || PlayerPrefs.GetInt("restart28Click") == 1 || PlayerPrefs.GetInt("restart29Click") == 1 || PlayerPrefs.GetInt("restart30Click") == 1 || PlayerPrefs.GetInt("restart31Click") == 1 || PlayerPrefs.GetInt("restart32Click") == 1 || PlayerPrefs.GetInt("restart33Click") == 1 || PlayerPrefs.GetInt("restart34Click") == 1 || PlayerPrefs.GetInt("restart35Click") == 1 || PlayerPrefs.GetInt("restart36Click") == 1)
            {
                PlayerPrefs.SetInt("firstRestart", 1);
                PlayerPrefs.SetInt("cheatdeathCheck", 1);
            }

        }
        // Clears any pending Android notifications through the Prime31 Etcetera plugin on every
        // launch.
        EtceteraAndroid.cancelAllNotifications();
        // Keeps the device screen from dimming or locking while the game runs.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // The auto-clicker life object shows only when the key is exactly 1; a missing key hides
        // it.
        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
        {
            autoClickLife.SetActive(true);
        }
        else
        {
            autoClickLife.SetActive(false);
        }
        // The on and off indicators are always set opposite to each other, and off is the default
        // for a missing key.
        if (PlayerPrefs.GetInt("autoclickerlifeon") == 1)
        {
             autoClickLifeOn.SetActive(true);
             autoClickLifeOff.SetActive(false);
        }
       
        else
        {
             autoClickLifeOn.SetActive(false);
             autoClickLifeOff.SetActive(true);
        }
        // The tab flags start with territory selected and the other two deselected.
        territoryBool = true;
         reputationBool = false;
         operationBool = false;

        // The missions icon may already have been moved by the aspect-ratio branches above; this
        // step only decides whether it is visible.
        if (PlayerPrefs.GetInt("rewardfirsttime") == 1)
        {
            missionsIcon.SetActive(true);
        }
        else
        {
            missionsIcon.SetActive(false);
        }
    }

    /// <summary>
    /// Deletes every PlayerPrefs key, including sound, tutorial and seeding flags, so the next
    /// launch takes the first-run path again. Application.Quit is ignored inside the Unity editor,
    /// so there the data is wiped but play keeps running.
    /// </summary>
    public void reset()
    {
        PlayerPrefs.DeleteAll();
        Application.Quit();
    }
}
