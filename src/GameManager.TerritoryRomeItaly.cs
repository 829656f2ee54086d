/*
 * Buys one level of the territory stored under index 18 when the saved game score covers its saved
 * price, and otherwise opens the store popup. All state lives in PlayerPrefs as decimal strings
 * parsed to BigInteger, so every key read here must already hold an integer string or Parse
 * throws. A purchase deducts the price from the game and event scores, raises the level, and adds
 * the current benefit to the territory's own total and to the shared territorytotal field. It then
 * checks two mission tasks, logs a once-per-level analytics event and applies a benefit raise at
 * levels 5, 15, 25, 35, 55 and 100. Finally the benefit and the doubled price go to the labels and
 * only box 18 stays highlighted.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Runs all of its work in one synchronous call; only the mission and raise popups outlive it,
    /// and coroutines close them after 3 seconds.
    /// </summary>
    public void RomeItalyClick()
    {
        // The comparison is at full precision, so a score exactly equal to the price still buys
        // and leaves a score of 0.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18")))
        {
            // Called only on a successful purchase and before any score is changed.
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // The event score drops by the same price, read before the price is doubled further
            // down.
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
            // A score of at most six digits (below 1,000,000) is formatted by CalculationBelow,
            // and a longer one by Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            // Every check below sees the new level, so the click that moves the level from 4 to 5
            // is the one that gets the 150% raise.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel18", trmplevel.ToString());
            territoriesLevel[18].text = PlayerPrefs.GetString("territoriesLevel18");


            // Mission 21 task 3 is credited only when mission 20 is finished, the level is at or
            // above the saved target, completed62 is still 0 and missionNexttimerbuffer is not
            // positive; setting completed62 afterwards stops it from firing again.
            if (PlayerPrefs.GetInt("completedmission20") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) >=
               PlayerPrefs.GetInt("missiontocomplete213") && PlayerPrefs.GetInt("completed62") == 0
               && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission21task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/mission21task3";
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed62", 1);
            }

            // Same pattern for mission 35 task 3, gated on mission 34 and guarded by completed104.
            if (PlayerPrefs.GetInt("completedmission34") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) >=
                PlayerPrefs.GetInt("missiontocomplete353") && PlayerPrefs.GetInt("completed104") == 0
                && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission35task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/mission35task3";
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed104", 1);
            }

            // The saved flag is keyed by the level string, so the event for a given level is sent
            // only while that flag is unset.
            if (PlayerPrefs.GetInt("T19.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel18")) == 0)
            {
                Analytics.CustomEvent("T19.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel18"));
                PlayerPrefs.SetInt("T19.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel18"), 1);
            }


            // Adds one level's worth of benefit to this territory's running total; with a benefit
            // of 10 at every level, level 5 leaves a total of 50.
            BigInteger temptotal = (BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")));
            PlayerPrefs.SetString("territoriesTotal18", temptotal.ToString());

            // The same benefit goes into the shared total, and the field is reloaded from
            // PlayerPrefs so the field and the saved value match.
            BigInteger myter = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
            PlayerPrefs.SetString("territorytotal", myter.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            // Called here with the pre-raise values and again after the raise blocks.
            commonlabelterritoryvalues();
            // Raises use exact equality, and the level moves by one per click, so each raise
            // applies once, on the click that lands on that level. Here the benefit is scaled by
            // 150/100 with integer division, which drops fractions: 10 becomes 15 and 7 becomes
            // 10.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) == 5)
            {
                // 150%

                BigInteger bus3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")), BigInteger.Parse("150"));
                BigInteger tppp = BigInteger.Divide(bus3, BigInteger.Parse("100"));

                PlayerPrefs.SetString("territoriesBenifit18", tppp.ToString());


                // The total is rebuilt as level × new benefit rather than scaled, and only the
                // difference is added to territorytotal. For example, a benefit of 10 and a total
                // of 50 at level 5 give a new benefit of 15 and a total of 75, so territorytotal
                // rises by 25.
                BigInteger temptotal1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal18"));
                BigInteger temptotal1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")));
                PlayerPrefs.SetString("territoriesTotal18", temptotal1.ToString());


                BigInteger Pbenfit1 = BigInteger.Subtract(temptotal1, temptotal1Old);

                BigInteger tts1 = (BigInteger.Parse(territorytotal) + Pbenfit1);
                PlayerPrefs.SetString("territorytotal", tts1.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                // Marks this raise as reached, then shows the raise popup with every sprite hidden
                // except sprite 18.
                PlayerPrefs.SetInt("raisecompletedlabel107", 1);
                raisePopup.SetActive(true);
                for (int rp = 0; rp < raisePopupSprites.Length; rp++)
                {
                    raisePopupSprites[rp].SetActive(false);
                }
                raisePopupSprites[18].SetActive(true);
                raisePopupLabel.text = "150 %";
                StartCoroutine(raisePopupClose(3.0f));
            }
            // Level 15 triples the benefit (300/100) and rebuilds the total the same way, so the
            // total becomes 15 × the new benefit.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) == 15)
            {

                //300 %
                BigInteger bus4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")), BigInteger.Parse("300"));
                BigInteger tppp = BigInteger.Divide(bus4, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit18", tppp.ToString());

                BigInteger temptotal1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal18"));
                BigInteger temptotal1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")));
                PlayerPrefs.SetString("territoriesTotal18", temptotal1.ToString());


                BigInteger Pbenfit1 = BigInteger.Subtract(temptotal1, temptotal1Old);

                BigInteger tts1 = (BigInteger.Parse(territorytotal) + Pbenfit1);
                PlayerPrefs.SetString("territorytotal", tts1.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel108", 1);
                raisePopup.SetActive(true);
                for (int rp = 0; rp < raisePopupSprites.Length; rp++)
                {
                    raisePopupSprites[rp].SetActive(false);
                }
                raisePopupSprites[18].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3.0f));
            }
            // Level 25 doubles the benefit and records raisecompletedlabel109.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) == 25)
            {

                //200%
                BigInteger bus5 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")), BigInteger.Parse("200"));
                BigInteger tppp = BigInteger.Divide(bus5, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit18", tppp.ToString());

                BigInteger temptotal1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal18"));
                BigInteger temptotal1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")));
                PlayerPrefs.SetString("territoriesTotal18", temptotal1.ToString());


                BigInteger Pbenfit1 = BigInteger.Subtract(temptotal1, temptotal1Old);

                BigInteger tts1 = (BigInteger.Parse(territorytotal) + Pbenfit1);
                PlayerPrefs.SetString("territorytotal", tts1.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel109", 1);
                raisePopup.SetActive(true);
                for (int rp = 0; rp < raisePopupSprites.Length; rp++)
                {
                    raisePopupSprites[rp].SetActive(false);
                }
                raisePopupSprites[18].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3.0f));
            }
            // Level 35 applies a second doubling on top of the one at level 25, with its own flag
            // raisecompletedlabel110.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) == 35)
            {

                //200%
                BigInteger bus6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")), BigInteger.Parse("200"));
                BigInteger tppp = BigInteger.Divide(bus6, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit18", tppp.ToString());

                BigInteger temptotal1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal18"));
                BigInteger temptotal1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")));
                PlayerPrefs.SetString("territoriesTotal18", temptotal1.ToString());


                BigInteger Pbenfit1 = BigInteger.Subtract(temptotal1, temptotal1Old);

                BigInteger tts1 = (BigInteger.Parse(territorytotal) + Pbenfit1);
                PlayerPrefs.SetString("territorytotal", tts1.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel110", 1);
                raisePopup.SetActive(true);
                for (int rp = 0; rp < raisePopupSprites.Length; rp++)
                {
                    raisePopupSprites[rp].SetActive(false);
                }
                raisePopupSprites[18].SetActive(true);
                raisePopupLabel.text = "200 %";
                StartCoroutine(raisePopupClose(3.0f));
            }
            // Level 55 triples the benefit again; the total is rebuilt as 55 × the new benefit.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) == 55)
            {

                //300%
                BigInteger bus8 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")), BigInteger.Parse("300"));
                BigInteger tppp = BigInteger.Divide(bus8, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit18", tppp.ToString());

                BigInteger temptotal1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal18"));
                BigInteger temptotal1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")));
                PlayerPrefs.SetString("territoriesTotal18", temptotal1.ToString());


                BigInteger Pbenfit1 = BigInteger.Subtract(temptotal1, temptotal1Old);

                BigInteger tts1 = (BigInteger.Parse(territorytotal) + Pbenfit1);
                PlayerPrefs.SetString("territorytotal", tts1.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel111", 1);
                raisePopup.SetActive(true);
                for (int rp = 0; rp < raisePopupSprites.Length; rp++)
                {
                    raisePopupSprites[rp].SetActive(false);
                }
                raisePopupSprites[18].SetActive(true);
                raisePopupLabel.text = "300 %";
                StartCoroutine(raisePopupClose(3.0f));
            }
            // Level 100 scales by 350/100 with integer division, so a benefit of 10 becomes 35 and
            // one of 3 becomes 10.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) == 100)
            {

                //350%
                BigInteger bus10 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")), BigInteger.Parse("350"));
                BigInteger tppp = BigInteger.Divide(bus10, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit18", tppp.ToString());

                BigInteger temptotal1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal18"));
                BigInteger temptotal1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")));
                PlayerPrefs.SetString("territoriesTotal18", temptotal1.ToString());


                BigInteger Pbenfit1 = BigInteger.Subtract(temptotal1, temptotal1Old);

                BigInteger tts1 = (BigInteger.Parse(territorytotal) + Pbenfit1);
                PlayerPrefs.SetString("territorytotal", tts1.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel112", 1);
                raisePopup.SetActive(true);
                for (int rp = 0; rp < raisePopupSprites.Length; rp++)
                {
                    raisePopupSprites[rp].SetActive(false);
                }
                raisePopupSprites[18].SetActive(true);
                raisePopupLabel.text = "350 %";
                StartCoroutine(raisePopupClose(3.0f));
            }


            // Runs after the raise blocks, so it sees the final totals for this click.
            commonlabelterritoryvalues();


            // Shows the benefit after any raise made on this click.
            territoriesBenifit[18].text = Calculations(PlayerPrefs.GetString("territoriesBenifit18"));

            // The price doubles after every purchase, so 100 becomes 200 and then 400, and each
            // next level costs twice the last.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice18", tempprice.ToString());
            territoriesPrice[18].text = Calculations(PlayerPrefs.GetString("territoriesPrice18"));

            // Runs only after price, level, benefit and totals have all been saved.
            commonTerritories();

            // Hides all 29 highlight boxes so that the next line leaves only the bought territory
            // marked; territoriesTransperntBox needs at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[18].gameObject.SetActive(true);
        }
        else
        {
            // When the score is below the price, nothing is saved and only the store popup opens.
            storePopUp.SetActive(true);
        }
    }
}
