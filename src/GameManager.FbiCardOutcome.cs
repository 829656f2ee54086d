/*
 * Shows and resolves the FBI card event, using percentages of the score string stored in
 * PlayerPrefs. CommonFbiClicks(value) stores the picked card in fbiCardvalue. It then shows the
 * panels for that card, sets the localization terms and fills the penalty and reward labels. When
 * BlackMarketFBIBool is 1 it uses a set of lower rates. fbicardGreenBtnclick reads fbiCardvalue
 * later and acts on it: it spends wildcards for cards 1, 4 and 5, adds a bonus to gamescore and
 * eventscore for card 2, and closes the panel for card 3. CommonFbiClicks must therefore run
 * before the green button, and the green button ends by clearing BlackMarketFBIBool and FBIscore.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using System.Text;


public partial class GameManager : MonoBehaviour
{

    #region SCORBOARDS
    /// <summary>
    /// Sets up the card view for value 1 to 5; any other value changes only fbiCardvalue. The two
    /// outer branches are mirror images and differ only in rates. With BlackMarketFBIBool at 1, the
    /// penalty is 35% for card 1, 10% for card 4 and 20% for card 5, and card 2 shows 10%.
    /// Otherwise the rates are 70%, 20% and 40%, and card 2 shows 25%. Card 3 computes no amount.
    /// </summary>
    public void CommonFbiClicks(int value)
    {
        // Stored before any branch so that fbicardGreenBtnclick can read the chosen card later,
        // even when the value matches no branch here.
        fbiCardvalue = value;
        // PlayerPrefs.GetInt returns 0 for a missing key, so a player who never set this flag gets
        // the higher rates in the else branch.
        if (PlayerPrefs.GetInt("BlackMarketFBIBool") == 1)
        {
            if(value == 1)
            {
                // Entries 0 to 4 of fbicards each belong to one card (card N uses index N-1), and
                // entry 5 repeats the picked card's sprite. Both get the card's number as the
                // sprite name.
                fbicards[0].spriteName = "1"; fbicards[5].spriteName = "1";
                // Penalty cards (1, 4, 5) show the penalty and wildcard panels, card 2 shows only
                // the reward panel, and card 3 shows only the free-to-go panel. Each branch sets
                // all four panels, so nothing is left over from an earlier card.
                fbiPenality.SetActive(true); fbiWildcards.SetActive(true); fbiReward.SetActive(false); fbiFreetogo.SetActive(false);
                CommonfbiWildcards();
                FBIScene2Label.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/guilty";
                // gamescore must hold a decimal integer string or BigInteger.Parse throws.
                // Example: "1000" times 35 is 35000, divided by 100 gives 350. Integer division
                // truncates, so "999" gives 34965 / 100 = 349.
                tempmynumber46 = BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))), (BigInteger.Parse("35"))); 
                tempmynumber47 = BigInteger.Divide(tempmynumber46, (BigInteger.Parse("100"))); 
                // The truncated amount goes to Calculations as a decimal string and is shown with
                // a leading minus sign.
                fbiPenalityLabel.text = "-" + Calculations(tempmynumber47.ToString());                
                // The wildcard term here matches the cost of 5 wildcards that fbicardGreenBtnclick
                // charges for card 1.
                fbiWildcardsLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/5wildcards";
                // Shows the wildcards owned so the player can compare them with the cost; a
                // missing key reads as 0.
                fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                // trackfbiN set to 1 marks card N as shown. The green and red buttons set all five
                // back to 0 on the paths that settle the card.
                PlayerPrefs.SetInt("trackfbi1",1);
                // The reduced marker goes with the penalty cards; RewardfbiDouble is shown only
                // for card 2, and card 3 shows neither.
                RewardfbiReduced.SetActive(true);RewardfbiDouble.SetActive(false);                
            }
            if(value ==2)
            {
                fbicards[1].spriteName = "2"; fbicards[5].spriteName = "2";
                fbiPenality.SetActive(false); fbiWildcards.SetActive(false); fbiReward.SetActive(true); fbiFreetogo.SetActive(false);
                FBIScene2Label.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/miracle";
                // Card 2 computes one amount and puts it in the penalty, reward and claim labels.
                // Example: gamescore 1000 times 10 / 100 = 100, shown as "-100" and "+100".
                tempmynumber48 = BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))), (BigInteger.Parse("10"))); 
                tempmynumber49 = BigInteger.Divide(tempmynumber48, (BigInteger.Parse("100")));
                fbiPenalityLabel.text = "-" + Calculations(tempmynumber49.ToString());                                
                // The same figure goes to the reward label and the claim label so that both panels
                // agree.
                fbiRewardlabel.text = "+" + Calculations(tempmynumber49.ToString());                                
                fbiclaimRewardlabel.text = "+" + Calculations(tempmynumber49.ToString());                                
                PlayerPrefs.SetInt("trackfbi2",1);
                RewardfbiDouble.SetActive(true);RewardfbiReduced.SetActive(false);                
            }
            if(value ==3)
            {   
                // Card 3 has no amount and does not call CommonfbiWildcards, so the wildcard
                // labels keep whatever they held before.
                fbicards[2].spriteName = "3"; fbicards[5].spriteName = "3";              
                fbiPenality.SetActive(false); fbiWildcards.SetActive(false); fbiReward.SetActive(false); fbiFreetogo.SetActive(true);                
                PlayerPrefs.SetInt("trackfbi3",1);
                RewardfbiDouble.SetActive(false);RewardfbiReduced.SetActive(false); 
                FBIScene2Label.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/notguilty";
            }
            if(value == 4)
            {
                fbicards[3].spriteName = "4"; fbicards[5].spriteName = "4";
                fbiPenality.SetActive(true); fbiWildcards.SetActive(true); fbiReward.SetActive(false); fbiFreetogo.SetActive(false);
                CommonfbiWildcards();
                FBIScene2Label.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/plea";
                // Card 4 at 10%: gamescore 1000 gives 100 and the label reads "-" followed by that
                // figure.
                tempmynumber50 = BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))), (BigInteger.Parse("10"))); 
                tempmynumber51 = BigInteger.Divide(tempmynumber50, (BigInteger.Parse("100")));
                fbiPenalityLabel.text = "-" + Calculations(tempmynumber51.ToString());                
                // Matches the 2-wildcard cost charged for card 4 in fbicardGreenBtnclick.
                fbiWildcardsLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/2wildcards";
                fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                PlayerPrefs.SetInt("trackfbi4",1);
                RewardfbiReduced.SetActive(true);RewardfbiDouble.SetActive(false);                
            }
            if(value == 5)
            {
                fbicards[4].spriteName = "5"; fbicards[5].spriteName = "5";
                fbiPenality.SetActive(true); fbiWildcards.SetActive(true); fbiReward.SetActive(false); fbiFreetogo.SetActive(false);
                CommonfbiWildcards();
                FBIScene2Label.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/seize";
                // Card 5 at 20%: gamescore 1000 gives 200.
                tempmynumber52 = BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))), (BigInteger.Parse("20"))); 
                tempmynumber53 = BigInteger.Divide(tempmynumber52, (BigInteger.Parse("100")));
                fbiPenalityLabel.text = "-" + Calculations(tempmynumber53.ToString()); 
                // Matches the 3-wildcard cost charged for card 5 in fbicardGreenBtnclick.
                fbiWildcardsLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/3wildcards";
                fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                PlayerPrefs.SetInt("trackfbi5",1);
                RewardfbiReduced.SetActive(true);RewardfbiDouble.SetActive(false);                
            }
        }
        else
        {
            // Same layout as the branch above but with the higher rates, used whenever
            // BlackMarketFBIBool is not 1.
            if(value == 1)
            {
                fbicards[0].spriteName = "1"; fbicards[5].spriteName = "1";
                fbiPenality.SetActive(true); fbiWildcards.SetActive(true); fbiReward.SetActive(false); fbiFreetogo.SetActive(false);
                CommonfbiWildcards();
                FBIScene2Label.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/guilty";
                // Card 1 at 70%: gamescore 1000 gives 700, and 999 gives 69930 / 100 = 699.
                tempmynumber46 = BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))), (BigInteger.Parse("70"))); 
                tempmynumber47 = BigInteger.Divide(tempmynumber46, (BigInteger.Parse("100")));
                fbiPenalityLabel.text = "-" + Calculations(tempmynumber47.ToString());                
                fbiWildcardsLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/5wildcards";
                fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                PlayerPrefs.SetInt("trackfbi1",1);
                RewardfbiReduced.SetActive(true);RewardfbiDouble.SetActive(false);                
            }
            if(value ==2)
            {
                fbicards[1].spriteName = "2"; fbicards[5].spriteName = "2";
                fbiPenality.SetActive(false); fbiWildcards.SetActive(false); fbiReward.SetActive(true); fbiFreetogo.SetActive(false);
                FBIScene2Label.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/miracle";
                // Card 2 at 25%: gamescore 1000 gives 250, and 3 gives 75 / 100 = 0, so small
                // scores show a zero amount.
                tempmynumber48 = BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))), (BigInteger.Parse("25"))); 
                tempmynumber49 = BigInteger.Divide(tempmynumber48, (BigInteger.Parse("100")));
                fbiPenalityLabel.text = "-" + Calculations(tempmynumber49.ToString());                                
                fbiRewardlabel.text = "+" + Calculations(tempmynumber49.ToString());                                
                fbiclaimRewardlabel.text = "+" + Calculations(tempmynumber49.ToString());                                
                PlayerPrefs.SetInt("trackfbi2",1);
                RewardfbiDouble.SetActive(true);RewardfbiReduced.SetActive(false);                
            }
            if(value ==3)
            {
                fbicards[2].spriteName = "3"; fbicards[5].spriteName = "3";
                fbiPenality.SetActive(false); fbiWildcards.SetActive(false); fbiReward.SetActive(false); fbiFreetogo.SetActive(true);
                PlayerPrefs.SetInt("trackfbi3",1);
                RewardfbiDouble.SetActive(false);RewardfbiReduced.SetActive(false); 
                FBIScene2Label.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/notguilty";
            }
            if(value == 4)
            {
                fbicards[3].spriteName = "4"; fbicards[5].spriteName = "4";
                fbiPenality.SetActive(true); fbiWildcards.SetActive(true); fbiReward.SetActive(false); fbiFreetogo.SetActive(false);
                CommonfbiWildcards();
                FBIScene2Label.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/plea";
                // Card 4 at 20%: gamescore 1000 gives 200.
                tempmynumber50 = BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))), (BigInteger.Parse("20"))); 
                tempmynumber51 = BigInteger.Divide(tempmynumber50, (BigInteger.Parse("100")));
                fbiPenalityLabel.text = "-" + Calculations(tempmynumber51.ToString());                
                fbiWildcardsLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/2wildcards";
                fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                PlayerPrefs.SetInt("trackfbi4",1);
                RewardfbiReduced.SetActive(true);RewardfbiDouble.SetActive(false);                
            }
            if(value == 5)
            {
                fbicards[4].spriteName = "5"; fbicards[5].spriteName = "5";
                fbiPenality.SetActive(true); fbiWildcards.SetActive(true); fbiReward.SetActive(false); fbiFreetogo.SetActive(false);
                CommonfbiWildcards();
                FBIScene2Label.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/seize";
                // Card 5 at 40%: gamescore 1000 gives 400.
                tempmynumber52 = BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))), (BigInteger.Parse("40"))); 
                tempmynumber53 = BigInteger.Divide(tempmynumber52, (BigInteger.Parse("100")));
                fbiPenalityLabel.text = "-" + Calculations(tempmynumber53.ToString()); 
                fbiWildcardsLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI  events/3wildcards";
                fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                PlayerPrefs.SetInt("trackfbi5",1);
                RewardfbiReduced.SetActive(true);RewardfbiDouble.SetActive(false);                
            }

        }
        
    }
    #endregion

    /// <summary>
    /// Settles the card stored in fbiCardvalue. Cards 1, 4 and 5 cost 5, 2 and 3 wildcards. When
    /// the player owns enough, the cost is taken, the new count is shown and fbiGreen opens. When
    /// they do not, fbiScene2 is swapped for fbiScene3 and nothing is spent. Card 2 raises
    /// gamescore and eventscore by a percentage and opens fbiclaimReward. Card 3 closes the fbi
    /// panel.
    /// </summary>
    public void fbicardGreenBtnclick(){
        // This flag is read once at the start and decides only the card 2 bonus rate; the wildcard
        // costs are the same in both branches.
        if (PlayerPrefs.GetInt("BlackMarketFBIBool") == 1)
        {
            if (fbiCardvalue == 1)
            {
                // The check is >= so that owning exactly 5 succeeds and leaves 0; this path never
                // takes the count below zero.
                if (PlayerPrefs.GetInt("wildcards") >= 5)
                {
                    // The value is read again from PlayerPrefs rather than cached, so the
                    // deduction uses the stored count at the moment of the click.
                    int wild = PlayerPrefs.GetInt("wildcards") - 5;
                    PlayerPrefs.SetInt("wildcards", wild);
                    fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                    fbiGreen.SetActive(true);
                    // The loop runs q from 1 to 5 and clears trackfbi1 through trackfbi5.
                    for (int q = 1; q < 6; q++)
                    {
                        PlayerPrefs.SetInt("trackfbi" + q, 0);
                    }
                }
                else
                {
                    // When wildcards are short, the trackfbi flags are left as they are.
                    // BlackMarketFBIBool and FBIscore are still cleared at the end of the method.
                    fbiScene2.SetActive(false); fbiScene3.SetActive(true);
                }                
            }

            // When fbiearthDoublebool is true, card 2 gets the larger bonus here and the else-if
            // below is skipped. When it is false, the else-if applies the smaller bonus. Card 2 is
            // therefore settled exactly once either way, and other cards fall through to their own
            // checks.
            if (fbiearthDoublebool) { // CLAIM BONUS FROM EARTH
                if (fbiCardvalue == 2)
                {

                    // Bonus at 20%: gamescore 1000 gives 1000 * 20 / 100 = 200, and 1200 is
                    // stored. The product is computed before dividing so that truncation happens
                    // only once.
                    BigInteger lastint = (BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))), (BigInteger.Parse("20"))));
                    BigInteger lastlastint = BigInteger.Divide(lastint, (BigInteger.Parse("100")));
                    BigInteger ultimate = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + lastlastint);
                    PlayerPrefs.SetString("gamescore", (ultimate).ToString());
                    // eventscore is scaled by the same rate but from its own stored value; it must
                    // also parse as an integer.
                    BigInteger lastint1 = (BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("eventscore"))), (BigInteger.Parse("20"))));
                    BigInteger lastlastint1 = BigInteger.Divide(lastint1, (BigInteger.Parse("100")));
                    BigInteger ultimate1 = (BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + lastlastint1);
                    PlayerPrefs.SetString("eventscore", (ultimate1).ToString());

                    // The length counts the characters of the stored string, so scores up to six
                    // characters (for example "999999") go through CalculationBelow and longer
                    // ones through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The claim panel is closed by greenOkayClaimClick, which also hides fbi.
                    fbiclaimReward.SetActive(true);
                    for(int h = 1; h <6; h++)
                    {
                        PlayerPrefs.SetInt("trackfbi" + h,0);
                    }
                    // The same analytics event name is sent on both card 2 paths, whatever the
                    // state of fbiearthDoublebool.
                    Analytics.CustomEvent("claimbonus.earth");
                }           	
            }
            else if(fbiCardvalue ==2)
            {
                // Bonus at 10%: gamescore 1000 becomes 1100; 9 becomes 9 + 90 / 100 = 9, so very
                // small scores gain nothing.
                BigInteger lastint = (BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))), (BigInteger.Parse("10")))); 
                BigInteger lastlastint = BigInteger.Divide(lastint, (BigInteger.Parse("100")));
                BigInteger ultimate = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + lastlastint);
                PlayerPrefs.SetString("gamescore",(ultimate).ToString());
                BigInteger lastint1 = (BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("eventscore"))), (BigInteger.Parse("10")))); 
                BigInteger lastlastint1 = BigInteger.Divide(lastint1, (BigInteger.Parse("100")));
                BigInteger ultimate1 = (BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + lastlastint1);
                PlayerPrefs.SetString("eventscore", (ultimate1).ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                fbiclaimReward.SetActive(true);
                for(int h = 1; h <6; h++)
                {
                    PlayerPrefs.SetInt("trackfbi" + h,0);
                }
                Analytics.CustomEvent("claimbonus.earth");
            }
            if(fbiCardvalue == 3)
            {
                // Card 3 closes the whole fbi panel without any score or wildcard change, then
                // clears the tracking flags.
                fbi.SetActive(false);                
                for(int h = 1; h <6; h++)
                {
                    PlayerPrefs.SetInt("trackfbi" + h,0);
                }
            }
            if(fbiCardvalue == 4)
            {
                // Card 4 costs 2 wildcards; the rest of this block matches card 1.
                if (PlayerPrefs.GetInt("wildcards") >= 2)
                {
                    int wild = PlayerPrefs.GetInt("wildcards") - 2;
                    PlayerPrefs.SetInt("wildcards", wild);
                    fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                    fbiGreen.SetActive(true);
                    for (int h = 1; h < 6; h++)
                    {
                        PlayerPrefs.SetInt("trackfbi" + h, 0);
                    }
                }
                else
                {
                    fbiScene2.SetActive(false); fbiScene3.SetActive(true);
                }                
            }
            if(fbiCardvalue == 5)
            {
                // Card 5 costs 3 wildcards.
                if (PlayerPrefs.GetInt("wildcards") >= 3)
                {
                    int wild = PlayerPrefs.GetInt("wildcards") - 3;
                    PlayerPrefs.SetInt("wildcards", wild);
                    fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                    fbiGreen.SetActive(true);
                    for (int h = 1; h < 6; h++)
                    {
                        PlayerPrefs.SetInt("trackfbi" + h, 0);
                    }
                }
                else
                {
                    fbiScene2.SetActive(false); fbiScene3.SetActive(true);
                }                
            }
        }
        else
        {
            // The branch for when BlackMarketFBIBool is not 1. Wildcard costs are unchanged; only
            // the card 2 bonus rates rise to 50% with fbiearthDoublebool and 25% without it.
            if (fbiCardvalue == 1)
            {
                if (PlayerPrefs.GetInt("wildcards") >= 5)
                {
                    int wild = PlayerPrefs.GetInt("wildcards") - 5;
                    PlayerPrefs.SetInt("wildcards", wild);
                    fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                    fbiGreen.SetActive(true);
                    for (int q = 1; q < 6; q++)
                    {
                        PlayerPrefs.SetInt("trackfbi" + q, 0);
                    }
                }
                else
                {
                    fbiScene2.SetActive(false); fbiScene3.SetActive(true);
                }                 
            }

            if (fbiearthDoublebool) {
                if (fbiCardvalue == 2)
                {
                    // Bonus at 50%: gamescore 1000 gives 500, and 1500 is stored.
                    BigInteger lastint = (BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))), (BigInteger.Parse("50"))));
                    BigInteger lastlastint = BigInteger.Divide(lastint, (BigInteger.Parse("100")));
                    BigInteger ultimate = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + lastlastint);
                    PlayerPrefs.SetString("gamescore", (ultimate).ToString());
                    BigInteger lastint1 = (BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("eventscore"))), (BigInteger.Parse("50"))));
                    BigInteger lastlastint1 = BigInteger.Divide(lastint1, (BigInteger.Parse("100")));
                    BigInteger ultimate1 = (BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + lastlastint1);
                    PlayerPrefs.SetString("eventscore", (ultimate1).ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    fbiclaimReward.SetActive(true);
                    for(int h = 1; h <6; h++)
                    {
                        PlayerPrefs.SetInt("trackfbi" + h,0);
                    }
                    Analytics.CustomEvent("claimbonus.earth");
                }                	
            }
            else if(fbiCardvalue ==2)
            {
                // Bonus at 25%: gamescore 1000 becomes 1250, and 999 gives 24975 / 100 = 249, so
                // 1248.
                BigInteger lastint = (BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("gamescore"))), (BigInteger.Parse("25")))); 
                BigInteger lastlastint = BigInteger.Divide(lastint, (BigInteger.Parse("100")));
                BigInteger ultimate = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + lastlastint);
                PlayerPrefs.SetString("gamescore",(ultimate).ToString());
                BigInteger lastint1 = (BigInteger.Multiply((BigInteger.Parse(PlayerPrefs.GetString("eventscore"))), (BigInteger.Parse("25")))); 
                BigInteger lastlastint1 = BigInteger.Divide(lastint1, (BigInteger.Parse("100")));
                BigInteger ultimate1 = (BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + lastlastint1);
                PlayerPrefs.SetString("eventscore", (ultimate1).ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                fbiclaimReward.SetActive(true);
                for(int h = 1; h <6; h++)
                {
                    PlayerPrefs.SetInt("trackfbi" + h,0);
                }
                Analytics.CustomEvent("claimbonus.earth");
            }
            if(fbiCardvalue == 3)
            {
                fbi.SetActive(false);                
                for(int h = 1; h <6; h++)
                {
                    PlayerPrefs.SetInt("trackfbi" + h,0);
                }
            }
            if(fbiCardvalue == 4)
            {
                if (PlayerPrefs.GetInt("wildcards") >= 2)
                {
                    int wild = PlayerPrefs.GetInt("wildcards") - 2;
                    PlayerPrefs.SetInt("wildcards", wild);
                    fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                    fbiGreen.SetActive(true);
                    for (int h = 1; h < 6; h++)
                    {
                        PlayerPrefs.SetInt("trackfbi" + h, 0);
                    }
                }
                else
                {
                    fbiScene2.SetActive(false); fbiScene3.SetActive(true);
                }                 
            }
            if(fbiCardvalue == 5)
            {
                if (PlayerPrefs.GetInt("wildcards") >= 3)
                {
                    int wild = PlayerPrefs.GetInt("wildcards") - 3;
                    PlayerPrefs.SetInt("wildcards", wild);
                    fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                    fbiGreen.SetActive(true);
                    for (int h = 1; h < 6; h++)
                    {
                        PlayerPrefs.SetInt("trackfbi" + h, 0);
                    }
                }
                else
                {
                    fbiScene2.SetActive(false); fbiScene3.SetActive(true);
                }                 
            }
        }
        // These run after every path, including the not-enough-wildcards case and an out-of-range
        // fbiCardvalue. A later CommonFbiClicks call therefore uses the higher rates unless the
        // flag is set back to 1 elsewhere.
        PlayerPrefs.SetInt("BlackMarketFBIBool",0);
        PlayerPrefs.SetString("FBIscore","0");
    }



    
}
