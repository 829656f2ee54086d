/*
 * Handles a purchase click for the territory at index 0 and defines raisePopupClose, the coroutine
 * that every milestone in both territory handlers starts. A purchase goes through when gamescore
 * covers territoriesPrice0. Both scores then lose the price, the level rises by one, the benefit
 * is added to the territory total and the shared territorytotal, and the price doubles. At ten
 * milestone levels from 5 to 200, the benefit is multiplied by 200 to 500 percent. The territory
 * total is then rebuilt as level times benefit, and the shared total moves by the same difference.
 * All amounts are decimal strings in PlayerPrefs, parsed to BigInteger at each use.
 */
using I2.Loc;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Waits the given number of seconds and then hides raisePopup. Each milestone starts one with
    /// 3 seconds, so the popup disappears about three seconds after it opens.
    /// </summary>
    IEnumerator raisePopupClose(float wait)
    {
        yield return new WaitForSeconds(wait);
        raisePopup.SetActive(false);
    }


    /// <summary>
    /// The flow runs in this order: score check, payment, level increase, mission check, analytics,
    /// base growth, milestone rescale, label refresh, price doubling. Labels, sprites and boxes use
    /// index 0 and the PlayerPrefs keys use suffix 0.
    /// </summary>
    public void MoscowRussiaClick()
    {
        // BigInteger.Parse throws on the empty string that PlayerPrefs.GetString returns for a
        // missing key, so gamescore and territoriesPrice0 must already be set. An equal score
        // passes: a score of 40 against a price of 40 leaves 0.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")))
        {
            commonCashMission();
            // The price read here is still the current one; it only doubles at the end of the
            // method.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            // eventscore drops by the same amount, but it plays no part in deciding whether the
            // purchase goes through.
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is a string incremented through BigInteger, and the label shows the stored
            // string, so level 4 becomes "5".
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel0", trmplevel.ToString());
            territoriesLevel[0].text = PlayerPrefs.GetString("territoriesLevel0");


            // All five conditions must hold together: gamelevel at least 2, rewardfirsttime equal
            // to 1, a level of at least missiontocomplete11, completed2 still 0, and no remaining
            // missionNexttimerbuffer. If any of them fails, nothing is written and the check runs
            // again on the next purchase.
            if (PlayerPrefs.GetInt("gamelevel") >= 2 && PlayerPrefs.GetInt("rewardfirsttime") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= PlayerPrefs.GetInt("missiontocomplete11") && PlayerPrefs.GetInt("completed2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission1task3", 1);

                missionPopup.SetActive(true);
                // The popup text comes from the localization term set on the label's Localize
                // component.
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission1task3";
                StartCoroutine(missionPopupClose(3f));
                // Setting completed2 to 1 makes this mission step fire only once, because the
                // condition above requires it to be 0.
                PlayerPrefs.SetInt("completed2", 1);

            }

            // The flag stored under the event's own key makes each level's analytics event fire
            // only once per stored data. Reaching level 7 sends "T1.earth.lvl_7" and then marks
            // that key.
            if (PlayerPrefs.GetInt("T1.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel0")) == 0)
            {
                Analytics.CustomEvent("T1.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel0"));
                PlayerPrefs.SetInt("T1.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel0"), 1);
            }

            // Base growth for every purchase: the current benefit is added before any milestone
            // rescales it, and a milestone then overwrites this total.
            BigInteger territoriestotal = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
            PlayerPrefs.SetString("territoriesTotal0", territoriestotal.ToString());

            // This parses the territorytotal field, not the PlayerPrefs key, then saves the result
            // and reads it back, so the field and the key match.
            BigInteger territorytotaltemp = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
            PlayerPrefs.SetString("territorytotal", territorytotaltemp.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            // The label is refreshed here and again after the milestones, so it is correct whether
            // or not a milestone fires.
            commonlabelterritoryvalues();

            // Milestone at level 5 with 200 percent. Suppose the territory is at level 4 with
            // total 4, benefit 1 and shared total S. Base growth gives level 5, total 5 and S+1.
            // The benefit then becomes 1*200/100=2, the total is rebuilt as 5*2=10, and the
            // difference of 5 is added, leaving S+6.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 5)
            {

                BigInteger temp6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")), BigInteger.Parse("200"));
                BigInteger temp7 = BigInteger.Divide(temp6, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit0", temp7.ToString());

                // The old total is captured before it is overwritten so that the change can be
                // applied to the shared total.
                BigInteger territoriestotaladdition1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal0"));
                // The rebuild counts every past level at the new benefit, so the total jumps to
                // level times benefit instead of growing by one step.
                BigInteger territoriestotaladdition1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")));
                PlayerPrefs.SetString("territoriesTotal0", territoriestotaladdition1.ToString());

                // This difference is never negative here, because every multiplier is at least 200
                // percent and the rebuilt total grows with it.
                BigInteger territoriesbuddytemp4 = BigInteger.Subtract(territoriestotaladdition1, territoriestotaladdition1Old);

                BigInteger territorytotaladdition2 = BigInteger.Parse(territorytotal) + territoriesbuddytemp4;
                PlayerPrefs.SetString("territorytotal", territorytotaladdition2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                // raisecompletedlabel0 through raisecompletedlabel9 record which of this handler's
                // ten milestones have been reached, one key per level.
                PlayerPrefs.SetInt("raisecompletedlabel0", 1);

                raisePopup.SetActive(true);
                // Every raise sprite is hidden before index 0 is shown, so only this territory's
                // sprite appears on the popup.
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[0].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3f));
            }
            // The second 200 percent step. Continuing the example, the benefit of 2 becomes 4 and
            // the total is rebuilt as 20*4=80.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 20)
            {

                BigInteger temp6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")), BigInteger.Parse("200"));
                BigInteger temp7 = BigInteger.Divide(temp6, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit0", temp7.ToString());

                BigInteger territoriestotaladdition1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal0"));
                BigInteger territoriestotaladdition1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")));
                PlayerPrefs.SetString("territoriesTotal0", territoriestotaladdition1.ToString());

                BigInteger territoriesbuddytemp4 = BigInteger.Subtract(territoriestotaladdition1, territoriestotaladdition1Old);

                BigInteger territorytotaladdition2 = BigInteger.Parse(territorytotal) + territoriesbuddytemp4;
                PlayerPrefs.SetString("territorytotal", territorytotaladdition2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel1", 1);

                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[0].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3f));
            }

            // The benefit triples at level 30: 4 becomes 12, and the total becomes 30*12=360.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 30)
            {

                BigInteger temp6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")), BigInteger.Parse("300"));
                BigInteger temp7 = BigInteger.Divide(temp6, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit0", temp7.ToString());

                BigInteger territoriestotaladdition1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal0"));
                BigInteger territoriestotaladdition1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")));
                PlayerPrefs.SetString("territoriesTotal0", territoriestotaladdition1.ToString());

                BigInteger territoriesbuddytemp4 = BigInteger.Subtract(territoriestotaladdition1, territoriestotaladdition1Old);

                BigInteger territorytotaladdition2 = BigInteger.Parse(territorytotal) + territoriesbuddytemp4;
                PlayerPrefs.SetString("territorytotal", territorytotaladdition2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel2", 1);

                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[0].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3f));
            }

            // Another tripling at level 50: a benefit of 12 becomes 36, and the total is rebuilt
            // as 50*36=1800.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 50)
            {

                BigInteger temp6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")), BigInteger.Parse("300"));
                BigInteger temp7 = BigInteger.Divide(temp6, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit0", temp7.ToString());

                BigInteger territoriestotaladdition1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal0"));
                BigInteger territoriestotaladdition1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")));
                PlayerPrefs.SetString("territoriesTotal0", territoriestotaladdition1.ToString());

                BigInteger territoriesbuddytemp4 = BigInteger.Subtract(territoriestotaladdition1, territoriestotaladdition1Old);

                BigInteger territorytotaladdition2 = BigInteger.Parse(territorytotal) + territoriesbuddytemp4;
                PlayerPrefs.SetString("territorytotal", territorytotaladdition2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel3", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[0].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3f));
            }

            // At level 75 the benefit is multiplied by four: 36 becomes 144, and the total becomes
            // 75*144=10800.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 75)
            {

                BigInteger temp6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")), BigInteger.Parse("400"));
                BigInteger temp7 = BigInteger.Divide(temp6, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit0", temp7.ToString());

                BigInteger territoriestotaladdition1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal0"));
                BigInteger territoriestotaladdition1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")));
                PlayerPrefs.SetString("territoriesTotal0", territoriestotaladdition1.ToString());

                BigInteger territoriesbuddytemp4 = BigInteger.Subtract(territoriestotaladdition1, territoriestotaladdition1Old);

                BigInteger territorytotaladdition2 = BigInteger.Parse(territorytotal) + territoriesbuddytemp4;
                PlayerPrefs.SetString("territorytotal", territorytotaladdition2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel4", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[0].SetActive(true);
                raisePopupLabel.text = "400 %";
                StartCoroutine(raisePopupClose(3f));
            }

            // Level 80 comes only five purchases after the previous milestone and applies 400
            // percent again: 144 becomes 576.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 80)
            {

                BigInteger temp6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")), BigInteger.Parse("400"));
                BigInteger temp7 = BigInteger.Divide(temp6, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit0", temp7.ToString());

                BigInteger territoriestotaladdition1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal0"));
                BigInteger territoriestotaladdition1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")));
                PlayerPrefs.SetString("territoriesTotal0", territoriestotaladdition1.ToString());

                BigInteger territoriesbuddytemp4 = BigInteger.Subtract(territoriestotaladdition1, territoriestotaladdition1Old);

                BigInteger territorytotaladdition2 = BigInteger.Parse(territorytotal) + territoriesbuddytemp4;
                PlayerPrefs.SetString("territorytotal", territorytotaladdition2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                PlayerPrefs.SetInt("raisecompletedlabel5", 1);

                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[0].SetActive(true);
                raisePopupLabel.text = "400 %";
                StartCoroutine(raisePopupClose(3f));
            }

            // At level 100 the multiplier is 400 percent again, so a benefit of 576 becomes 2304
            // and the total becomes 230400.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 100)
            {

                BigInteger temp6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")), BigInteger.Parse("400"));
                BigInteger temp7 = BigInteger.Divide(temp6, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit0", temp7.ToString());

                BigInteger territoriestotaladdition1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal0"));
                BigInteger territoriestotaladdition1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")));
                PlayerPrefs.SetString("territoriesTotal0", territoriestotaladdition1.ToString());

                BigInteger territoriesbuddytemp4 = BigInteger.Subtract(territoriestotaladdition1, territoriestotaladdition1Old);

                BigInteger territorytotaladdition2 = BigInteger.Parse(territorytotal) + territoriesbuddytemp4;
                PlayerPrefs.SetString("territorytotal", territorytotaladdition2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                PlayerPrefs.SetInt("raisecompletedlabel6", 1);

                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[0].SetActive(true);
                raisePopupLabel.text = "400 %";
                StartCoroutine(raisePopupClose(3f));
            }

            // The largest multiplier in this handler: at level 130 the benefit is multiplied by
            // five, so 2 becomes 10 and the total becomes 1300.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 130)
            {

                BigInteger temp6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")), BigInteger.Parse("500"));
                BigInteger temp7 = BigInteger.Divide(temp6, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit0", temp7.ToString());

                BigInteger territoriestotaladdition1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal0"));
                BigInteger territoriestotaladdition1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")));
                PlayerPrefs.SetString("territoriesTotal0", territoriestotaladdition1.ToString());

                BigInteger territoriesbuddytemp4 = BigInteger.Subtract(territoriestotaladdition1, territoriestotaladdition1Old);

                BigInteger territorytotaladdition2 = BigInteger.Parse(territorytotal) + territoriesbuddytemp4;
                PlayerPrefs.SetString("territorytotal", territorytotaladdition2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");


                PlayerPrefs.SetInt("raisecompletedlabel7", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[0].SetActive(true);
                raisePopupLabel.text = "500 %";
                StartCoroutine(raisePopupClose(3f));
            }

            // At level 150 the benefit triples again and the total is rebuilt as 150 times the new
            // benefit.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 150)
            {

                BigInteger temp6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")), BigInteger.Parse("300"));
                BigInteger temp7 = BigInteger.Divide(temp6, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit0", temp7.ToString());

                BigInteger territoriestotaladdition1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal0"));
                BigInteger territoriestotaladdition1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")));
                PlayerPrefs.SetString("territoriesTotal0", territoriestotaladdition1.ToString());

                BigInteger territoriesbuddytemp4 = BigInteger.Subtract(territoriestotaladdition1, territoriestotaladdition1Old);

                BigInteger territorytotaladdition2 = BigInteger.Parse(territorytotal) + territoriesbuddytemp4;
                PlayerPrefs.SetString("territorytotal", territorytotaladdition2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                PlayerPrefs.SetInt("raisecompletedlabel8", 1);

                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[0].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3f));
            }

            // Level 200 is the last milestone here. Later purchases only add the benefit and
            // double the price.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 200)
            {

                BigInteger temp6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")), BigInteger.Parse("300"));
                BigInteger temp7 = BigInteger.Divide(temp6, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit0", temp7.ToString());

                BigInteger territoriestotaladdition1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal0"));
                BigInteger territoriestotaladdition1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")));
                PlayerPrefs.SetString("territoriesTotal0", territoriestotaladdition1.ToString());

                BigInteger territoriesbuddytemp4 = BigInteger.Subtract(territoriestotaladdition1, territoriestotaladdition1Old);

                BigInteger territorytotaladdition2 = BigInteger.Parse(territorytotal) + territoriesbuddytemp4;
                PlayerPrefs.SetString("territorytotal", territorytotaladdition2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                PlayerPrefs.SetInt("raisecompletedlabel9", 1);

                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {
                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[0].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3f));
            }

            // This refresh shows the shared total after any milestone difference has been added.
            commonlabelterritoryvalues();

            // Unlike the score label, the benefit label always uses Calculations, whatever its
            // length.
            territoriesBenifit[0].text = Calculations(PlayerPrefs.GetString("territoriesBenifit0"));
            // double the price....
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")) * BigInteger.Parse("2");
            // The price grows geometrically: a price P becomes P*2^n after n purchases, so 10
            // becomes 80 after three.
            PlayerPrefs.SetString("territoriesPrice0", tempprice.ToString());
            territoriesPrice[0].text = Calculations(PlayerPrefs.GetString("territoriesPrice0"));

            commonTerritories();
            // territoriesTransperntBox needs at least 29 entries. All of them are hidden and then
            // only index 0 is shown.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[0].gameObject.SetActive(true);
        }

        else
        {
            // When the score is below the price, only the store popup opens, and no score, level
            // or price is changed.
            storePopUp.SetActive(true);
        }
       
    }
    
}
