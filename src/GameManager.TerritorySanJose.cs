/*
 * Buys one more level of the San Jose territory, which uses slot 1 of every territory key and UI
 * array and the T2 analytics prefix. If gamescore covers territoriesPrice1, the price is taken
 * from gamescore and from eventscore and the level goes up by one. The current per-level benefit
 * is then added to this territory's total and to the shared territorytotal. At levels 4, 20, 55,
 * 75, 85, 100 and 120 the benefit is rescaled, the totals are rebuilt and a raise popup appears.
 * Afterwards the price doubles, the labels refresh and only this territory's highlight box stays
 * visible; if the score is short, the store popup opens instead. All amounts are decimal strings
 * in PlayerPrefs parsed with BigInteger, so every key read here must hold a valid integer or Parse
 * throws.
 */
using UnityEngine.Analytics;

using UnityEngine.UI;

using System.Numerics;

using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Returns nothing. Its effects are the PlayerPrefs values it rewrites, the territorytotal
    /// string field it keeps in step with them, and the UI it updates.
    /// </summary>
    public void SanJoseCostaRicaClick()

    {
        // The check uses the price before it doubles at the end, so the player pays the current
        // price. A score equal to the price is enough and leaves zero.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")))
        {

            // commonCashMission is called before any stored value changes, while gamescore still
            // holds the amount from before the purchase.
            commonCashMission();
            // The score is parsed again from the store, not reused from the check. For example,
            // 5000 with a price of 1200 stores "3800".
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());


            // eventscore is charged the same price, although only gamescore was compared with it
            // above.
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());


            // A score string of six characters or fewer, such as "999999", is formatted by
            // CalculationBelow and a longer one by Calculations. Either result is prefixed with "$
            // ".
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }




            // The level is raised first so that the analytics key, the milestone checks and the
            // level label below all see the new level.
            trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel1", trmplevel.ToString());
            territoriesLevel[1].text = PlayerPrefs.GetString("territoriesLevel1");

            // Each level's analytics event is sent at most once. The flag key T2.earth.lvl_<level>
            // reads 0 until it is set to 1 right after the event goes out.
            if (PlayerPrefs.GetInt("T2.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel1")) == 0)
            {



                Analytics.CustomEvent("T2.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel1"));

                PlayerPrefs.SetInt("T2.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel1"), 1);


            }






            // Each purchase adds the current benefit once. For example, with a benefit of 10,
            // level 3 moves territoriesTotal1 from 20 to 30.
            BigInteger totalbenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
            PlayerPrefs.SetString("territoriesTotal1", totalbenifit.ToString());


            // territorytotal is a string field that mirrors the territorytotal key. It is parsed
            // here, and after the write it is reloaded from the store so the field and the key
            // stay equal.
            BigInteger totalinitialbenifit = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
            PlayerPrefs.SetString("territorytotal", totalinitialbenifit.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");


            // The labels are refreshed here with the plain increase, and again after the milestone
            // blocks, which may change the totals.
            commonlabelterritoryvalues();



            // At a milestone the benefit becomes a percentage of itself rather than growing by
            // that percentage: 250 makes it 2.5 times as large. Integer division drops fractions,
            // so 7 becomes 1750 / 100 = 17. Each block tests the new level against one value, so
            // at most one block runs per click.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) == 4)
            {



                BigInteger t = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")), BigInteger.Parse("250"));
                BigInteger x = BigInteger.Divide(t, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit1", x.ToString());

                // The old total is read before it is overwritten so that only the difference is
                // added to the shared total.
                BigInteger totalbenifit1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal1"));
                // The total is rebuilt as level times the new benefit, which reprices every level
                // already owned. For example, level 4 with benefit 10 and total 40 becomes benefit
                // 25 and total 100, and 60 is added to territorytotal.
                BigInteger totalbenifit1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")));
                PlayerPrefs.SetString("territoriesTotal1", totalbenifit1.ToString());



                BigInteger calcu1 = BigInteger.Subtract(totalbenifit1, totalbenifit1Old);


                BigInteger total2 = BigInteger.Parse(territorytotal) + calcu1;
                PlayerPrefs.SetString("territorytotal", total2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");


                // raisecompletedlabel10 records the level 4 raise; the later milestones here set
                // 11 through 16 in turn.
                PlayerPrefs.SetInt("raisecompletedlabel10", 1);
                raisePopup.SetActive(true);
                // Every raise sprite is hidden so that only slot 1's sprite shows, next to the
                // percentage text.
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {

                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[1].SetActive(true);
                raisePopupLabel.text = "250 %";


                // raisePopupClose is started as a coroutine, so this handler carries on and
                // returns without waiting for it.
                StartCoroutine(raisePopupClose(3.0f));




            }

            // Level 20, like levels 55, 75 and 100, doubles the benefit (× 200 / 100). The totals
            // are then rebuilt the same way as at level 4.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) == 20)
            {









                BigInteger t = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")), BigInteger.Parse("200"));
                BigInteger x = BigInteger.Divide(t, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit1", x.ToString());

                BigInteger totalbenifit1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal1"));
                BigInteger totalbenifit1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")));
                PlayerPrefs.SetString("territoriesTotal1", totalbenifit1.ToString());



                BigInteger calcu1 = BigInteger.Subtract(totalbenifit1, totalbenifit1Old);


                BigInteger total2 = BigInteger.Parse(territorytotal) + calcu1;
                PlayerPrefs.SetString("territorytotal", total2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");






                PlayerPrefs.SetInt("raisecompletedlabel11", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {

                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[1].SetActive(true);
                raisePopupLabel.text = "200 %";


                StartCoroutine(raisePopupClose(3.0f));



            }
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) == 55)
            {









                BigInteger t = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")), BigInteger.Parse("200"));
                BigInteger x = BigInteger.Divide(t, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit1", x.ToString());

                BigInteger totalbenifit1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal1"));
                BigInteger totalbenifit1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")));
                PlayerPrefs.SetString("territoriesTotal1", totalbenifit1.ToString());



                BigInteger calcu1 = BigInteger.Subtract(totalbenifit1, totalbenifit1Old);


                BigInteger total2 = BigInteger.Parse(territorytotal) + calcu1;
                PlayerPrefs.SetString("territorytotal", total2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");





                PlayerPrefs.SetInt("raisecompletedlabel12", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {

                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[1].SetActive(true);
                raisePopupLabel.text = "200 %";


                StartCoroutine(raisePopupClose(3.0f));



            }
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) == 75)
            {












                BigInteger t = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")), BigInteger.Parse("200"));
                BigInteger x = BigInteger.Divide(t, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit1", x.ToString());

                BigInteger totalbenifit1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal1"));
                BigInteger totalbenifit1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")));
                PlayerPrefs.SetString("territoriesTotal1", totalbenifit1.ToString());



                BigInteger calcu1 = BigInteger.Subtract(totalbenifit1, totalbenifit1Old);


                BigInteger total2 = BigInteger.Parse(territorytotal) + calcu1;
                PlayerPrefs.SetString("territorytotal", total2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");








                PlayerPrefs.SetInt("raisecompletedlabel13", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {

                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[1].SetActive(true);
                raisePopupLabel.text = "200 %";


                StartCoroutine(raisePopupClose(3.0f));




            }
            // Level 85 multiplies the benefit by 4, so 30 becomes 120, and the level-times-benefit
            // total grows to match.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) == 85)
            {












                BigInteger t = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")), BigInteger.Parse("400"));
                BigInteger x = BigInteger.Divide(t, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit1", x.ToString());

                BigInteger totalbenifit1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal1"));
                BigInteger totalbenifit1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")));
                PlayerPrefs.SetString("territoriesTotal1", totalbenifit1.ToString());



                BigInteger calcu1 = BigInteger.Subtract(totalbenifit1, totalbenifit1Old);


                BigInteger total2 = BigInteger.Parse(territorytotal) + calcu1;
                PlayerPrefs.SetString("territorytotal", total2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");



                PlayerPrefs.SetInt("raisecompletedlabel14", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {

                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[1].SetActive(true);
                raisePopupLabel.text = "400 %";


                StartCoroutine(raisePopupClose(3.0f));





            }
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) == 100)
            {









                BigInteger t = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")), BigInteger.Parse("200"));
                BigInteger x = BigInteger.Divide(t, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit1", x.ToString());

                BigInteger totalbenifit1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal1"));
                BigInteger totalbenifit1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")));
                PlayerPrefs.SetString("territoriesTotal1", totalbenifit1.ToString());



                BigInteger calcu1 = BigInteger.Subtract(totalbenifit1, totalbenifit1Old);


                BigInteger total2 = BigInteger.Parse(territorytotal) + calcu1;
                PlayerPrefs.SetString("territorytotal", total2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");






                PlayerPrefs.SetInt("raisecompletedlabel15", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {

                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[1].SetActive(true);
                raisePopupLabel.text = "200 %";


                StartCoroutine(raisePopupClose(3.0f));





            }

            // Level 120 is the last milestone here and multiplies the benefit by 6. Purchases past
            // it only add the benefit.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) == 120)
            {




                BigInteger t = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")), BigInteger.Parse("600"));
                BigInteger x = BigInteger.Divide(t, BigInteger.Parse("100"));
                PlayerPrefs.SetString("territoriesBenifit1", x.ToString());

                BigInteger totalbenifit1Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal1"));
                BigInteger totalbenifit1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")));
                PlayerPrefs.SetString("territoriesTotal1", totalbenifit1.ToString());



                BigInteger calcu1 = BigInteger.Subtract(totalbenifit1, totalbenifit1Old);


                BigInteger total2 = BigInteger.Parse(territorytotal) + calcu1;
                PlayerPrefs.SetString("territorytotal", total2.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");

                PlayerPrefs.SetInt("raisecompletedlabel16", 1);
                raisePopup.SetActive(true);
                for (int i = 0; i < raisePopupSprites.Length; i++)
                {

                    raisePopupSprites[i].SetActive(false);
                }
                raisePopupSprites[1].SetActive(true);
                raisePopupLabel.text = "600 %";


                StartCoroutine(raisePopupClose(3.0f));



            }










            // The labels are refreshed a second time so that any milestone change to the totals is
            // shown.
            commonlabelterritoryvalues();



            territoriesBenifit[1].text = Calculations(PlayerPrefs.GetString("territoriesBenifit1"));


            // The price doubles only after it has been paid, so each level costs twice the
            // previous one, for example 1200 and then 2400.
            tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")) * 2;
            PlayerPrefs.SetString("territoriesPrice1", tempprice.ToString());
            territoriesPrice[1].text = Calculations(PlayerPrefs.GetString("territoriesPrice1"));
            // commonTerritories runs once every stored value for this purchase is final.
            commonTerritories();


            // The bound is fixed at 29, so territoriesTransperntBox needs at least 29 entries. All
            // boxes are hidden, then only slot 1's box is shown again.
            for (int i = 0; i < 29; i++)
            {

                territoriesTransperntBox[i].gameObject.SetActive(false);

            }

            territoriesTransperntBox[1].gameObject.SetActive(true);




        }
        else
        {
            // When the score falls short, nothing is charged or changed; only the store popup
            // opens.
            storePopUp.SetActive(true);

        }
    }


}
