/*
 * Buys one more level of the Tijuana territory, which uses slot 19 of the territory keys and UI
 * arrays and the T20 analytics prefix. A purchase that gamescore can cover is charged to gamescore
 * and eventscore. The level rises by one, and the current benefit is added to territoriesTotal19
 * and to the shared territorytotal string, which is kept equal to its PlayerPrefs key. At levels
 * 10, 25, 55, 60 and 100 the benefit is rescaled by a percentage, the territory total is rebuilt
 * as level times benefit, the difference is added to the shared total, and a raise popup appears.
 * Finally the price doubles, the labels refresh and only slot 19's highlight box stays visible; a
 * short score opens the store popup. Every key parsed here must hold a valid integer string.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
public partial class GameManager: MonoBehaviour {
 /// <summary>
 /// Changes only stored values, the territorytotal field and UI; nothing is returned.
 /// </summary>
 public void TijuanaMexicoClick()
        {
      // The check compares the score with the price before it doubles; a score equal to the price
      // is enough.
      if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19")))
                    {
         // commonCashMission is called while gamescore still holds the amount from before the
         // purchase.
         commonCashMission();
      // For example, a score of 10000 with a price of 4000 stores "6000".
      mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
      // eventscore is charged the same price, though only gamescore was checked against it.
      mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19"));
                PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
      // Scores of up to six characters go through CalculationBelow and longer ones through
      // Calculations, each prefixed with "$ ".
      if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                        
    // The new level is stored before anything else reads it, so the analytics key and the
    // milestone checks use the raised value.
    trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) + BigInteger.Parse("1");
                        PlayerPrefs.SetString("territoriesLevel19", trmplevel.ToString());
      territoriesLevel[19].text = PlayerPrefs.GetString("territoriesLevel19");
      // The flag T20.earth.lvl_<level> stays 0 until the event for that level has been sent, so
      // each level is reported once.
      if (PlayerPrefs.GetInt("T20.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel19")) == 0)
                        {
          Analytics.CustomEvent("T20.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel19"));
          PlayerPrefs.SetInt("T20.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel19"), 1);
      }
      // Each purchase adds the benefit once to this territory's total and to the shared total.
      BigInteger territorytotaltmp = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                        PlayerPrefs.SetString("territoriesTotal19", territorytotaltmp.ToString());
      // The territorytotal field is parsed, and after the write it is reloaded from the store so
      // the two never differ.
      BigInteger totalTerritory1 = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                        PlayerPrefs.SetString("territorytotal", totalTerritory1.ToString());
                        territorytotal = PlayerPrefs.GetString("territorytotal");
                       
// The labels are refreshed with the plain increase; they are refreshed again after any milestone
// below changes the totals.
commonlabelterritoryvalues();
     
      // Level 10 doubles the benefit. With benefit 50 and total 500, the benefit becomes 100 and
      // the total becomes 10 × 100 = 1000, so 500 is added to territorytotal. Only one milestone
      // level can match a given level, so at most one block runs.
      if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) == 10)
                        {
      BigInteger countPercent4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")), BigInteger.Parse("200"));
      BigInteger countPercent5 = BigInteger.Divide(countPercent4, BigInteger.Parse("100"));
      PlayerPrefs.SetString("territoriesBenifit19", countPercent5.ToString());
      // The old total must be read before it is overwritten so the difference can be computed.
      BigInteger territorytotaltmp11Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal19"));
      // Rebuilding the total as level times benefit applies the new rate to every level already
      // owned, not only to future ones.
      BigInteger territorytotaltmp11 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")));
                            PlayerPrefs.SetString("territoriesTotal19", territorytotaltmp11.ToString());
      BigInteger max4 = BigInteger.Subtract(territorytotaltmp11, territorytotaltmp11Old);
      BigInteger finalResult2 = BigInteger.Parse(territorytotal) + max4;
                            PlayerPrefs.SetString("territorytotal", finalResult2.ToString());
                            territorytotal = PlayerPrefs.GetString("territorytotal");
                            // raisecompletedlabel113 marks the level 10 raise; the later
                            // milestones set 114 through 117.
                            PlayerPrefs.SetInt("raisecompletedlabel113", 1);
                            raisePopup.SetActive(true);
                            // All raise sprites are hidden so that only slot 19's sprite shows
                            // with the percentage.
                            for (int i = 0; i < raisePopupSprites.Length; i++)
                            {
                                raisePopupSprites[i].SetActive(false);
                            }
                            raisePopupSprites[19].SetActive(true);
                            raisePopupLabel.text = "200 %";
                            // raisePopupClose runs as a coroutine; this handler returns without
                            // waiting for it.
                            StartCoroutine(raisePopupClose(3));
                        }
      // Level 25 doubles the benefit again and rebuilds the totals the same way.
      if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) == 25)
                        {
      BigInteger countPercent6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")), BigInteger.Parse("200"));
      BigInteger countPercent7 = BigInteger.Divide(countPercent6, BigInteger.Parse("100"));
      PlayerPrefs.SetString("territoriesBenifit19", countPercent7.ToString());
      BigInteger territorytotaltmp12Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal19"));
      BigInteger territorytotaltmp12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")));
                            PlayerPrefs.SetString("territoriesTotal19", territorytotaltmp12.ToString());
      BigInteger max7 = BigInteger.Subtract(territorytotaltmp12, territorytotaltmp12Old);
      BigInteger finalResult3 = BigInteger.Parse(territorytotal) + max7;
                            PlayerPrefs.SetString("territorytotal", finalResult3.ToString());
                            territorytotal = PlayerPrefs.GetString("territorytotal");
                            PlayerPrefs.SetInt("raisecompletedlabel114", 1);
                            raisePopup.SetActive(true);
                            for (int i = 0; i < raisePopupSprites.Length; i++)
                            {
                                raisePopupSprites[i].SetActive(false);
                            }
                            raisePopupSprites[19].SetActive(true);
                            raisePopupLabel.text = "200 %";
                            StartCoroutine(raisePopupClose(3));
                        }
      // Level 55 triples the benefit (× 300 / 100), so 40 becomes 120.
      if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) == 55)
                        {
      BigInteger countPercent8 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")), BigInteger.Parse("300"));
      BigInteger countPercent9 = BigInteger.Divide(countPercent8, BigInteger.Parse("100"));
      PlayerPrefs.SetString("territoriesBenifit19", countPercent9.ToString());
      BigInteger territorytotaltmp13Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal19"));
      BigInteger territorytotaltmp13 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")));
                            PlayerPrefs.SetString("territoriesTotal19", territorytotaltmp13.ToString());
      BigInteger max10 = BigInteger.Subtract(territorytotaltmp13, territorytotaltmp13Old);
      BigInteger finalResult4 = BigInteger.Parse(territorytotal) + max10;
                            PlayerPrefs.SetString("territorytotal", finalResult4.ToString());
                            territorytotal = PlayerPrefs.GetString("territorytotal");
                            PlayerPrefs.SetInt("raisecompletedlabel115", 1);
                            raisePopup.SetActive(true);
                            for (int i = 0; i < raisePopupSprites.Length; i++)
                            {
                                raisePopupSprites[i].SetActive(false);
                            }
                            raisePopupSprites[19].SetActive(true);
                            raisePopupLabel.text = "300 %";
                            StartCoroutine(raisePopupClose(3));
                        }
      // Level 60 comes soon after level 55 and multiplies by 2.5 with truncation, so 9 becomes
      // 2250 / 100 = 22.
      if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) == 60)
                        {
      BigInteger countPercent10 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")), BigInteger.Parse("250"));
      BigInteger countPercent11 = BigInteger.Divide(countPercent10, BigInteger.Parse("100"));
      PlayerPrefs.SetString("territoriesBenifit19", countPercent11.ToString());
      BigInteger territorytotaltmp15Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal19"));
      BigInteger territorytotaltmp15 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")));
                            PlayerPrefs.SetString("territoriesTotal19", territorytotaltmp15.ToString());
      BigInteger max16 = BigInteger.Subtract(territorytotaltmp15, territorytotaltmp15Old);
      BigInteger finalResult5 = BigInteger.Parse(territorytotal) + max16;
                            PlayerPrefs.SetString("territorytotal", finalResult5.ToString());
                            territorytotal = PlayerPrefs.GetString("territorytotal");
                            PlayerPrefs.SetInt("raisecompletedlabel116", 1);
                            raisePopup.SetActive(true);
                            for (int i = 0; i < raisePopupSprites.Length; i++)
                            {
                                raisePopupSprites[i].SetActive(false);
                            }
                            raisePopupSprites[19].SetActive(true);
                            raisePopupLabel.text = "250 %";
                            StartCoroutine(raisePopupClose(3));
                        }
      // Level 100 is the last milestone here and scales the benefit by 1.7, so 15 becomes 2550 /
      // 100 = 25. After it, purchases only add the benefit.
      if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) == 100)
                        {
      BigInteger countPercent12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")), BigInteger.Parse("170"));
      BigInteger countPercent13 = BigInteger.Divide(countPercent12, BigInteger.Parse("100"));
      PlayerPrefs.SetString("territoriesBenifit19", countPercent13.ToString());
      BigInteger territorytotaltmp16Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal19"));
      BigInteger territorytotaltmp16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")));
                            PlayerPrefs.SetString("territoriesTotal19", territorytotaltmp16.ToString());
      BigInteger max19 = BigInteger.Subtract(territorytotaltmp16, territorytotaltmp16Old);
      BigInteger finalResult6 = BigInteger.Parse(territorytotal) + max19;
                            PlayerPrefs.SetString("territorytotal", finalResult6.ToString());
                            territorytotal = PlayerPrefs.GetString("territorytotal");
                            PlayerPrefs.SetInt("raisecompletedlabel117", 1);
                            raisePopup.SetActive(true);
                            for (int i = 0; i < raisePopupSprites.Length; i++)
                            {
                                raisePopupSprites[i].SetActive(false);
                            }
                            raisePopupSprites[19].SetActive(true);
                            raisePopupLabel.text = "170 %";
                            StartCoroutine(raisePopupClose(3));
                        }
       // The labels are refreshed again so that any milestone change to the totals is shown.
       commonlabelterritoryvalues();
                       
                        territoriesBenifit[19].text = Calculations(PlayerPrefs.GetString("territoriesBenifit19"));
      // The price doubles after payment, so the next level costs twice as much, for example 4000
      // becomes 8000.
      tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19")) * BigInteger.Parse("2");
                        PlayerPrefs.SetString("territoriesPrice19", tempprice.ToString());
                        territoriesPrice[19].text = Calculations(PlayerPrefs.GetString("territoriesPrice19"));
                      

                         // commonTerritories runs once every stored value for this purchase is
                         // final.
                         commonTerritories();

        // The bound is fixed at 29, so territoriesTransperntBox needs at least 29 entries. All
        // boxes are hidden, then only slot 19's box is shown again.
        for (int a2 = 0; a2 < 29; a2++)
        {
            territoriesTransperntBox[a2].gameObject.SetActive(false);
        }
        territoriesTransperntBox[19].gameObject.SetActive(true);

    }
                    else
                    {
                        // With too little score nothing is charged or changed, and the store popup
                        // opens.
                        storePopUp.SetActive(true);
                    }
        }
        }
