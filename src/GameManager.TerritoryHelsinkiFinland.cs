/*
 * Handles a purchase of one level for the territory stored under index 16, in the same order as
 * the other territory handlers of this class. It charges the price to the main and event scores,
 * raises the level, checks a mission step and a once-per-level analytics event, then adds the
 * benefit to this territory's total and to territorytotal. Six milestone levels scale the benefit
 * and rebuild the total, after which the price doubles and the labels and highlight boxes refresh.
 * If the saved score is below the price, only the store popup opens.
 */
using UnityEngine;
using System.Numerics;
using I2.Loc;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    public void HelsinkiFinlandClick()
    {
        // Both sides are stored decimal strings parsed to BigInteger, so scores far beyond the
        // range of long still compare exactly, and a key holding anything but an integer makes
        // Parse throw FormatException. A score equal to the price is enough.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16")))
        {
            // Called while gamescore still holds the amount from before this purchase.
            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            // eventscore is lowered by the same price as gamescore, parsed again from PlayerPrefs
            // rather than reused from the line above.
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());


            // Scores of six characters or fewer, up to 999999, go through CalculationBelow;
            // anything longer goes through Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // trmplevel is a field; the new level is stored as text and shown on label 16 before
            // any check below reads it.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel16", trmplevel.ToString());
            territoriesLevel[16].text = PlayerPrefs.GetString("territoriesLevel16");

            // Mission 23 task 1 is granted once: it needs mission 22 done, the new level at least
            // the value in missiontocomplete231, a timer buffer of zero or less, and completed66
            // still 0, which this block then sets to 1.
            if (PlayerPrefs.GetInt("completedmission22") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) >= PlayerPrefs.GetInt("missiontocomplete231") && PlayerPrefs.GetInt("completed66") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission23task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission23task1";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed66", 1);
            }

            // The PlayerPrefs flag shares the event's name, T17.earth.lvl_ plus the level, so each
            // level number is sent to Analytics only once.
            if (PlayerPrefs.GetInt("T17.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel16")) == 0)
            {
                Analytics.CustomEvent("T17.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel16"));
                PlayerPrefs.SetInt("T17.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel16"), 1);
            }


            // Each purchase adds the benefit before any milestone scaling: with benefit 4, the
            // territory total reaches 32 at level 8.
            BigInteger totalbenefit = (BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")));
            PlayerPrefs.SetString("territoriesTotal16", totalbenefit.ToString());

            // territorytotal is a string field kept equal to its PlayerPrefs copy by reloading it
            // after every write.
            BigInteger ttlbfit = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
            PlayerPrefs.SetString("territorytotal", ttlbfit.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            // First of two calls; the second comes after the milestones, so it runs again once any
            // milestone has changed the totals.
            commonlabelterritoryvalues();
            //Third Earn
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) == 8)
            {
                //Additional Amount
                BigInteger adnlamprcnt = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")), BigInteger.Parse("300"));
                // Level 8 triples the benefit and rebuilds the total as level times benefit,
                // adding only the difference to territorytotal. Trace with benefit 4 and total 32:
                // benefit 4*300/100 = 12, total 8*12 = 96, territorytotal grows by 96-32 = 64.
                // BigInteger.Divide truncates, so a benefit of 5 at 250 percent becomes 12, not
                // 12.5.
                BigInteger divadnlamprcnt = BigInteger.Divide(adnlamprcnt, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit16", divadnlamprcnt.ToString());
                //Total Benifit Last time
                BigInteger totbfitOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal16"));
                BigInteger totbfit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")));
                PlayerPrefs.SetString("territoriesTotal16", totbfit.ToString());
                ////To Sum with tatal benifit Last time
                BigInteger totlastamtm = BigInteger.Subtract(totbfit, totbfitOld);
                //Totbfit territories
                BigInteger ttlbfits = BigInteger.Parse(territorytotal) + totlastamtm;
                PlayerPrefs.SetString("territorytotal", ttlbfits.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                // Flags 95 to 100 mark the six milestones of this territory; the popup shows only
                // sprite 16 and the factor as text.
                PlayerPrefs.SetInt("raisecompletedlabel95", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[16].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3));
            }
            //Fifth Earn
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) == 15)
            {
                //Additional Amount
                BigInteger adnlamprcnt = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")), BigInteger.Parse("250"));
                // Level 15 applies 250 percent. Continuing the trace, the total is 96 + 7*12 = 180
                // before this step; the benefit becomes 12*250/100 = 30, the total 15*30 = 450,
                // and territorytotal grows by 270.
                BigInteger divadnlamprcnt = BigInteger.Divide(adnlamprcnt, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit16", divadnlamprcnt.ToString());
                //Total Benifit Last time
                BigInteger totbfitOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal16"));
                BigInteger totbfit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")));
                PlayerPrefs.SetString("territoriesTotal16", totbfit.ToString());
                ////To Sum with tatal benifit Last time
                BigInteger totlastamtm = BigInteger.Subtract(totbfit, totbfitOld);
                //Totbfit territories
                BigInteger ttlbfits = BigInteger.Parse(territorytotal) + totlastamtm;
                PlayerPrefs.SetString("territorytotal", ttlbfits.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel96", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[16].SetActive(true);
                raisePopupLabel.text = "250 %";
                StartCoroutine(raisePopupClose(3));
            }
            //Seventh Earn
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) == 25)
            {
                //Additional Amount
                BigInteger adnlamprcnt = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")), BigInteger.Parse("550"));
                // Level 25 applies 550 percent, the second largest factor here after the 600
                // percent at level 100.
                BigInteger divadnlamprcnt = BigInteger.Divide(adnlamprcnt, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit16", divadnlamprcnt.ToString());
                //Total Benifit Last time
                BigInteger totbfitOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal16"));
                BigInteger totbfit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")));
                PlayerPrefs.SetString("territoriesTotal16", totbfit.ToString());
                ////To Sum with tatal benifit Last time
                BigInteger totlastamtm = BigInteger.Subtract(totbfit, totbfitOld);
                //Totbfit territories
                BigInteger ttlbfits = BigInteger.Parse(territorytotal) + totlastamtm;
                PlayerPrefs.SetString("territorytotal", ttlbfits.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel97", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[16].SetActive(true);
                raisePopupLabel.text = "550 %";
                StartCoroutine(raisePopupClose(3));
            }
            //Eighth Earn
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) == 50)
            {
                //Additional Amount
                BigInteger adnlamprcnt = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")), BigInteger.Parse("150"));
                // Each milestone is a separate if rather than an else-if; since one click leaves a
                // single level value, at most one of these blocks runs.
                BigInteger divadnlamprcnt = BigInteger.Divide(adnlamprcnt, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit16", divadnlamprcnt.ToString());
                //Total Benifit Last time
                BigInteger totbfitOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal16"));
                BigInteger totbfit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")));
                PlayerPrefs.SetString("territoriesTotal16", totbfit.ToString());
                ////To Sum with tatal benifit Last time
                BigInteger totlastamtm = BigInteger.Subtract(totbfit, totbfitOld);
                //Totbfit territories
                BigInteger ttlbfits = BigInteger.Parse(territorytotal) + totlastamtm;
                PlayerPrefs.SetString("territorytotal", ttlbfits.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel98", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[16].SetActive(true);
                raisePopupLabel.text = "150 %";
                StartCoroutine(raisePopupClose(3));
            }
            //Ninth Earn
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) == 85)
            {
                //Additional Amount
                BigInteger adnlamprcnt = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")), BigInteger.Parse("200"));
                // Level 85 doubles the benefit; because the total is rebuilt as 85 times the new
                // benefit, the gain equals the whole previous total, 85 times the old benefit.
                BigInteger divadnlamprcnt = BigInteger.Divide(adnlamprcnt, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit16", divadnlamprcnt.ToString());
                //Total Benifit Last time
                BigInteger totbfitOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal16"));
                BigInteger totbfit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")));
                PlayerPrefs.SetString("territoriesTotal16", totbfit.ToString());
                ////To Sum with tatal benifit Last time
                BigInteger totlastamtm = BigInteger.Subtract(totbfit, totbfitOld);
                //Totbfit territories
                BigInteger ttlbfits = BigInteger.Parse(territorytotal) + totlastamtm;
                PlayerPrefs.SetString("territorytotal", ttlbfits.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel99", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[16].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3));
            }
            //Tweentieth Earn
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) == 100)
            {
                //Additional Amount
                BigInteger adnlamprcnt = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")), BigInteger.Parse("600"));
                // Level 100 applies 600 percent; no milestone lies above it, so from level 101 on
                // each purchase adds the benefit unchanged.
                BigInteger divadnlamprcnt = BigInteger.Divide(adnlamprcnt, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit16", divadnlamprcnt.ToString());
                //Total Benifit Last time
                BigInteger totbfitOld = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal16"));
                BigInteger totbfit = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")));
                PlayerPrefs.SetString("territoriesTotal16", totbfit.ToString());
                ////To Sum with tatal benifit Last time
                BigInteger totlastamtm = BigInteger.Subtract(totbfit, totbfitOld);
                //Totbfit territories
                BigInteger ttlbfits = BigInteger.Parse(territorytotal) + totlastamtm;
                PlayerPrefs.SetString("territorytotal", ttlbfits.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel100", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[16].SetActive(true);
                raisePopupLabel.text = "600 %";
                StartCoroutine(raisePopupClose(3));
            }

            commonlabelterritoryvalues();
            // Shows the benefit after any scaling from this click.
            territoriesBenifit[16].text = Calculations(PlayerPrefs.GetString("territoriesBenifit16"));

            // The charged price is doubled only after the deduction, so the next level costs twice
            // this one: 1000, 2000, 4000 and so on.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice16", tempprice.ToString());
            territoriesPrice[16].text = Calculations(PlayerPrefs.GetString("territoriesPrice16"));
            commonTerritories();

            // Clears the highlight on boxes 0 to 28, needing at least 29 entries, and leaves only
            // box 16 visible.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[16].gameObject.SetActive(true);
        }
        else
        {
            // No value changes when the score falls short; the store popup opens instead.
            storePopUp.SetActive(true);
        }
    }
}
