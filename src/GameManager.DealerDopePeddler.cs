/*
 * Buys the three levels of reputation entry 24 and, with the last one, unlocks entry 25. All
 * progress lives in PlayerPrefs: the stage counter "DopePeddlerClick" picks which of three
 * near-identical blocks runs. Each block checks the price in "reputationPrice24" against
 * "gamescore", takes the price off both the game and event scores, sets the new level, price and
 * benefit strings, and writes them to the UI arrays. It then calls the shared common* refresh
 * methods. A click that cannot be paid for only opens the store popup and changes no state.
 */
using System.Numerics;
using I2.Loc;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
#pragma warning disable CS0618

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Click handler for entry 24. Stage 0 buys level 1, stage 1 buys level 2 and stage 2 buys
    /// level 3. Each successful purchase moves the stage one step on, so repeated clicks climb the
    /// levels in order. At stage 3 or any other value no branch matches, so the click does nothing.
    /// </summary>
    public void DopePeddlerClick()
    {
        // Nothing happens until entry 24 has been unlocked. Stage 2 of the previous entry
        // presumably sets this flag, in the same way stage 2 below sets "reputationlock25". A
        // missing int key reads as 0, so a fresh profile stays locked.
        if (PlayerPrefs.GetInt("reputationlock24") == 1) {
            // A missing "DopePeddlerClick" key reads as 0, so the first purchase always goes
            // through this branch.
            if (PlayerPrefs.GetInt("DopePeddlerClick") == 0) {
                // Both values are stored as decimal strings and compared as BigInteger, because
                // the prices run far past the range of long. If either key is missing or not an
                // integer string, Parse throws before any state is changed.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"))) {
                    // Called before the price is deducted, so it still sees the score from before
                    // the purchase.
                    commonCashMission();
                    // This cannot go below zero, because of the check above. The result is kept in
                    // the mynumber field as well as being saved.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The event score loses the same price. It is not checked on its own, so it
                    // can become negative if it is lower than gamescore.
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    // The digit count decides the formatter. Scores of up to 6 digits (at most
                    // 999999) go to CalculationBelow, and longer ones go to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as a string and copied straight into the level label.
                    PlayerPrefs.SetString("reputationLevel24", "1");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");

                    // The flag is set only after the event is sent, so each level's analytics
                    // event goes out at most once per profile, even after a refund or reset of the
                    // stage.
                    if (PlayerPrefs.GetInt("R25.earth.lvl_1") == 0) {
                       Analytics.CustomEvent("R25.earth.lvl_1");
                       PlayerPrefs.SetInt("R25.earth.lvl_1", 1);
                    }

                    // The stage 1 price is double the stage 0 price, e.g. 500 becomes 1000.
                    BigInteger priceMultiply = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * 2;
                    PlayerPrefs.SetString("reputationPrice24", priceMultiply.ToString());
                    reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));

                    // The per-click benefit string for level 1 is written before the label logic
                    // below, which reads it back.
                    PlayerPrefs.SetString("reputationBenifit24", "2AD");
                    
                    // "bongBarValue0" values 1 to 4 add a bonus of 5, 10, 15 or 20 percent to the
                    // shown benefit. Any other value shows the plain string. This ladder is
                    // repeated after each purchase, for entry 24 and for entry 25.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {

                        
                        // The benefit was just set to "2AD", so this test is false in this stage
                        // and the text branch runs. The test only holds after stage 2 has stored
                        // "Completed".
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                        {
                            // Only the label gets the bonus suffix. The stored benefit string
                            // keeps its plain value, e.g. "2AD" is shown as "2AD + 20 %".
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                       
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {

                        
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                    {
                        // Switching the Localize term makes the label show the localized
                        // completion text, and the per-click label for the entry is hidden.
                        reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[24].gameObject.SetActive(false);
                    }
                    else 
                    {
                        // This is reached when "bongBarValue0" is outside 1 to 4, for example 0 on
                        // a profile where the key was never set.
                        reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");
                    }

                    // Indices 0 to 28 are hidden, so reputationTransperntBox must hold at least 29
                    // entries. Otherwise the loop throws before the state below is saved.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);                     
                    }

                    // After hiding all the boxes, only entry 24's box is shown again, because this
                    // entry still has levels left to buy.
                    reputationTransperntBox[24].gameObject.SetActive(true);
                    
                    // The reputation total is set to a fixed value for this level, not added to.
                    // The field copy is updated straight away so that code reading the tatalreput
                    // field sees the same value as PlayerPrefs.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Moving the stage forward is what routes the next click to the level 2
                    // branch.
                    PlayerPrefs.SetInt("DopePeddlerClick", 1);              
                    // The refresh calls run only after every key above has been saved, so they
                    // read the post-purchase state.
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }

                else
                {
                    // The price is not affordable, so no key is changed and only the store popup
                    // is shown.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
            {
                // This is the same affordability gate as stage 0, now against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel24", "2");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");

                    if (PlayerPrefs.GetInt("R25.earth.lvl_2") == 0) {
                       Analytics.CustomEvent("R25.earth.lvl_2");
                       PlayerPrefs.SetInt("R25.earth.lvl_2", 1);
                    }
                    // This scales the price by 25/10 with integer division, so it is ×2.5
                    // truncated. For example, 1000 gives 25000/10 = 2500, and 3 gives 75/10 = 7.
                    BigInteger value1, value2, value3;
                    value1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    value2 = BigInteger.Parse("25");
                    value3 = BigInteger.Parse("10");
                    BigInteger x1 = BigInteger.Multiply(value1, value2);
                    BigInteger y =  BigInteger.Divide(x1, value3);
                    PlayerPrefs.SetString("reputationPrice24", y.ToString());
                    reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));

                    // Level 2's benefit string replaces the level 1 string.
                    PlayerPrefs.SetString("reputationBenifit24", "5AD");
                    
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                     
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                       
                       
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

            
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {

            
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                    {
                        reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[24].gameObject.SetActive(false);
                    }
                    else {
                        reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");

                    }
                    // The boxes are reset as in stage 0, and entry 24's box stays visible because
                    // one level remains.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[24].gameObject.SetActive(true);
                    // The reputation total is again overwritten with a fixed value, not raised by
                    // an increment.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000000"); //2.0 SEPTILLION
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Stage 2 routes the next click to the final level.
                    PlayerPrefs.SetInt("DopePeddlerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                }

                else
                {
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2 )
            {
                // This is the last purchase for entry 24. It is gated on the ×2.5 price from stage
                // 1.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                {
                    commonCashMission();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel24", "3");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");
                    if (PlayerPrefs.GetInt("R25.earth.lvl_3") == 0) {
                       Analytics.CustomEvent("R25.earth.lvl_3");
                       PlayerPrefs.SetInt("R25.earth.lvl_3", 1);
                    }
                    // The price becomes "-". The stage below moves to 3, and no branch handles
                    // stage 3, so this string is never parsed here.
                    PlayerPrefs.SetString("reputationPrice24", "-");
                    reputationPrice[24].text = PlayerPrefs.GetString("reputationPrice24");

                    // This marker makes every Contains("Completed") test in the ladder below true,
                    // so the localized completed term is always shown for entry 24 from here on.
                    PlayerPrefs.SetString("reputationBenifit24", "Completed");
                    
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {

                 
                        // Because "Completed" was just stored, this branch is taken whatever the
                        // bonus value is.
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

       
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

     
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {

   
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                    {
                        reputationBenifit[24].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[24].gameObject.SetActive(false);
                    }
                    else {
                        reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");

                    }
                    // After this loop only entry 25's box is made visible, which moves the
                    // highlight away from the finished entry 24.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[25].gameObject.SetActive(true);
                    // The reputation total is replaced with the fixed value for the top level.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000000"); //5.0 septillion
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Stage 3 matches no branch, so later clicks on entry 24 are ignored.
                    PlayerPrefs.SetInt("DopePeddlerClick", 3);
                    PlayerPrefs.SetInt("reputationlock25" , 1);
                    // In this stage the label refreshes run before entry 25 is set up, and
                    // commonReputation runs last, after all of entry 25's keys have been written.
                    commonlabelterrotriesvalues();
                    commonlabelreputationMissionvalues();
                    // The "completed97" flag makes the mission task credit below happen only once
                    // per profile.
                    if(PlayerPrefs.GetInt("completed97") == 0) {
                        // The task is marked done even when the popup below is not shown.
                        PlayerPrefs.SetInt("completedmission33task2", 1);
                        // The popup appears only if mission 32 is already complete and the mission
                        // timer buffer is at zero or below.
                        if(PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
                            missionPopup.SetActive(true);
                            missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission33task2";
                            // The coroutine is started with 3 seconds, so the label term is set
                            // before the popup is closed again.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // This is set last, after the task flag and the optional popup, so this
                        // block cannot run again.
                        PlayerPrefs.SetInt("completed97", 1);
                    }

                    // Entry 25 starts at level 0, and its label shows it straight away.
                    PlayerPrefs.SetString("reputationLevel25", "0");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");
                    // There is no multiplier here. The stored price is only passed through
                    // BigInteger and written back, so it comes back in canonical form, e.g. "0100"
                    // becomes "100". A non-integer value throws at this point.
                    BigInteger priceMultiply = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) ;
                    PlayerPrefs.SetString("reputationPrice25", priceMultiply.ToString());
                    reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));

                    // The benefit for entry 25 is set to its starting value, which contains no
                    // "Completed", so its ladder below always takes a text branch.
                    PlayerPrefs.SetString("reputationBenifit25", "10AD");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {

              
                        // This is the same bonus ladder as for entry 24, but it writes to index 25
                        // of the benefit arrays.
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

           
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

          
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {

           
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                    {
                        reputationBenifit[25].gameObject.GetComponent<Localize>().Term = "Missions/completed";
                        reputationBenifitPerClick[25].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");
                    }


                    // The lock overlay is hidden and the benefit label shown, which makes entry 25
                    // visible as open.
                    reputationLock[25].gameObject.SetActive(false);
                    reputationBenifit[25].gameObject.SetActive(true);
                    commonReputation();
                }

                else
                {
                    // The final level costs more than the current score, so nothing changes and
                    // only the store popup opens.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
