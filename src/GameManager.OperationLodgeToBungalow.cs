/*
 * Handles purchase clicks for operation slots 5 through 11, one public method per slot, and every
 * method follows the same path through values saved in PlayerPrefs as decimal strings. A click
 * compares the saved score with the slot's price. When the player can afford it, the method takes
 * the price from both the score and the event score, raises the slot's level, adds the slot's
 * current benefit to a shared total, then raises the benefit by a fixed step and doubles the
 * price. Labels are refreshed from the stored strings after each write, and the slot's transparent
 * box ends up as the only one shown. When the player cannot afford it, the click only opens the
 * store popup.
 */
using UnityEngine;
using UnityEngine.UI;

using I2.Loc;

using UnityEngine.Advertisements;

using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Buys one level of operation slot 5. Every key it reads must already hold a decimal string,
    /// because BigInteger.Parse throws on text that is not a number. All saving happens inside the
    /// affordable branch, so nothing changes when the score is short.
    /// </summary>
    public void LodgeBlueCheeseClick()
    {

        // Equal values pass, so a score of exactly the price buys the level and leaves a saved
        // score of 0.
        if (BigInteger.Parse((PlayerPrefs.GetString("gamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")))
        {
            // Runs before any saved value changes, so it still sees the score and level as they
            // were before this purchase.
            commonCashMission();
            // mynumber is a shared field that only carries the new score from this subtraction to
            // the save on the next line.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            // The event score drops by the same price, but only the main score was tested against
            // that price above.
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            // The formatter is chosen by the character count of the saved string. Example:
            // "999999" has 6 characters and goes through CalculationBelow, while "1000000" has 7
            // and goes through Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Levels are stored as strings and raised through BigInteger like every other value
            // here. A saved "3" becomes "4", and the label on the next lines shows that stored
            // text unchanged.
            var tmpOpLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel5")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel5", tmpOpLevel.ToString());

            OperationsLevel[5].text = PlayerPrefs.GetString("operationsLevel5");

            // Sends one analytics event per slot and level. The flag key includes the new level,
            // for example "O6.earth.lvl_4". GetInt returns 0 for a key that was never set, so the
            // event fires the first time level 4 is reached, and the saved 1 blocks repeats.
            if (PlayerPrefs.GetInt("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5")) == 0)
            {

                Analytics.CustomEvent("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5"));
                PlayerPrefs.SetInt("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5"), 1);

            }


            // The total gets the benefit before it grows below, so the value shown on the slot is
            // exactly what this purchase adds. Slots 5, 7, 9 and 11 add to "totalcapacity", and
            // slots 6, 8 and 10 add to "totalhrs".
            var tmpTotalcapBenefit = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5"));
            PlayerPrefs.SetString("totalcapacity", tmpTotalcapBenefit.ToString());

            // Runs after the total is saved and before the slot's own benefit is raised.
            commonlabeloperationvalues();

            // The step for slot 5 is 160000. Example: a benefit of 160000 adds 160000 to the total
            // now and becomes 320000 for the next purchase.
            var tmpOpBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5")) + BigInteger.Parse("160000");
            PlayerPrefs.SetString("operationsBenifit5", tmpOpBenefit.ToString());

            OperationsBenifit[5].text = Calculations(PlayerPrefs.GetString("operationsBenifit5"));

            // Each purchase doubles the price, so 1000 becomes 2000 and then 4000. Because the
            // value is a BigInteger, the doubling never overflows.
            var tmpOperationsPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")) * BigInteger.Parse("2");

            PlayerPrefs.SetString("operationsPrice5", tmpOperationsPrice.ToString());
            OperationsPrice[5].text = Calculations(PlayerPrefs.GetString("operationsPrice5"));

            commonOperations();
            // Hides boxes 0 to 28, so OperationsTransperntBox needs at least 29 entries. This
            // slot's box is shown again right after, so it is the only one left visible.
            for (int i = 0; i < 29; i++)
            {

                OperationsTransperntBox[i].gameObject.SetActive(false);

            }
            OperationsTransperntBox[5].gameObject.SetActive(true);
        }

        else
        {
            // Only the store popup opens here. Score, level, benefit and price stay as they were.
            storePopUp.SetActive(true);
        }

    }



    /// <summary>
    /// Buys one level of slot 6 with the same steps as slot 5, plus two mission checks made against
    /// the new level.
    /// </summary>
    public void CondoOGKushClick()
    {
        if (BigInteger.Parse((PlayerPrefs.GetString("gamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            var tmpOpLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel6")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel6", tmpOpLevel.ToString());

            OperationsLevel[6].text = PlayerPrefs.GetString("operationsLevel6");
            
            // Both mission checks use the level after the increment. Each one needs the earlier
            // mission flag at 1, the level at or above the stored target, its own completedNN flag
            // at 0, and missionNexttimerbuffer at 0 or below. Setting completed23 means this task
            // can complete at most once.
            if ((PlayerPrefs.GetInt("completedmission7") == 1) && ((BigInteger.Parse(PlayerPrefs.GetString("operationsLevel6"))) >= PlayerPrefs.GetInt("missiontocomplete83")) && (PlayerPrefs.GetInt("completed23") == 0) && (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)) {
                PlayerPrefs.SetInt("completedmission8task3", 1);
                missionPopup.SetActive(true);
                // The popup text comes from a localization term set on the label's Localize
                // component, not from a literal string.
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission8task3";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed23", 1);
            }

            // This check can pass on the same click as the one above. In that case both tasks are
            // saved, and the popup shows the mission 20 term because that term is set last.
            if ((PlayerPrefs.GetInt("completedmission19") == 1) && ((BigInteger.Parse(PlayerPrefs.GetString("operationsLevel6"))) >= PlayerPrefs.GetInt("missiontocomplete203")) && (PlayerPrefs.GetInt("completed59") == 0) && (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)) {
                PlayerPrefs.SetInt("completedmission20task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission20task3";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed59", 1);
            }


            if (PlayerPrefs.GetInt("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6")) == 0)
            {

                Analytics.CustomEvent("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6"));
                PlayerPrefs.SetInt("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6"), 1);

            }

            // Slot 6 adds its benefit to "totalhrs" rather than "totalcapacity".
            var tmpTotalBenefit = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6"));
            PlayerPrefs.SetString("totalhrs", tmpTotalBenefit.ToString());

            commonlabeloperationvalues();

            // The step for slot 6 is 600000, so a benefit of 600000 becomes 1200000 after this
            // purchase.
            var tmpOpBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6")) + BigInteger.Parse("600000");

           PlayerPrefs.SetString("operationsBenifit6", tmpOpBenefit.ToString());
            OperationsBenifit[6].text = Calculations(PlayerPrefs.GetString("operationsBenifit6"));

            var tmpOperationsPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")) * BigInteger.Parse("2");

            PlayerPrefs.SetString("operationsPrice6", tmpOperationsPrice.ToString());
            OperationsPrice[6].text = Calculations(PlayerPrefs.GetString("operationsPrice6"));

            commonOperations();
            for (int i = 0; i < 29; i++)
            {

                OperationsTransperntBox[i].gameObject.SetActive(false);

            }
            OperationsTransperntBox[6].gameObject.SetActive(true);

            
        }

        else
        {
            storePopUp.SetActive(true);
        }


    }

    /// <summary>
    /// Buys one level of slot 7 along the same path as slot 5, using "O8" analytics keys and adding
    /// to "totalcapacity".
    /// </summary>
    public void BasementNYCDieselClick()
    {
        if (BigInteger.Parse((PlayerPrefs.GetString("gamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            var tmpOpLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel7")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel7", tmpOpLevel.ToString());

            OperationsLevel[7].text = PlayerPrefs.GetString("operationsLevel7");

            if (PlayerPrefs.GetInt("O8.earth.lvl_" + PlayerPrefs.GetString("operationsLevel7")) == 0)
            {

                Analytics.CustomEvent("O8.earth.lvl_" + PlayerPrefs.GetString("operationsLevel7"));
                PlayerPrefs.SetInt("O8.earth.lvl_" + PlayerPrefs.GetString("operationsLevel7"), 1);

            }


            var tmpTotalcapBenefit = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7"));
            PlayerPrefs.SetString("totalcapacity", tmpTotalcapBenefit.ToString());

            commonlabeloperationvalues();

            // The step for slot 7 is 1200000. Example: a benefit of 1200000 becomes 2400000 for
            // the next purchase.
            var tmpOpBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7")) + BigInteger.Parse("1200000");
            PlayerPrefs.SetString("operationsBenifit7", tmpOpBenefit.ToString());
            OperationsBenifit[7].text = Calculations(PlayerPrefs.GetString("operationsBenifit7"));

            // Price doubling, as in the other slots.
            var tmpOperationsPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7")) * BigInteger.Parse("2");

            PlayerPrefs.SetString("operationsPrice7", tmpOperationsPrice.ToString());
            OperationsPrice[7].text = Calculations(PlayerPrefs.GetString("operationsPrice7"));

            commonOperations();
            for (int i = 0; i < 29; i++)
            {

                OperationsTransperntBox[i].gameObject.SetActive(false);

            }
            OperationsTransperntBox[7].gameObject.SetActive(true);
        }

        else
        {
            storePopUp.SetActive(true);
        }



    }

    /// <summary>
    /// Buys one level of slot 8 along the same path, using "O9" analytics keys and adding to
    /// "totalhrs".
    /// </summary>
    public void BackyardNorthernLightsClick()
    {
        if (BigInteger.Parse((PlayerPrefs.GetString("gamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8")))
        {

            commonCashMission();

            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            var tmpOpLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel8")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel8", tmpOpLevel.ToString());

            OperationsLevel[8].text = PlayerPrefs.GetString("operationsLevel8");

            if (PlayerPrefs.GetInt("O9.earth.lvl_" + PlayerPrefs.GetString("operationsLevel8")) == 0)
            {

                Analytics.CustomEvent("O9.earth.lvl_" + PlayerPrefs.GetString("operationsLevel8"));
                PlayerPrefs.SetInt("O9.earth.lvl_" + PlayerPrefs.GetString("operationsLevel8"), 1);

            }

            // The old benefit is added before the step below raises it.
            var tmpTotalBenefit = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8"));
            PlayerPrefs.SetString("totalhrs", tmpTotalBenefit.ToString());
            
            
            commonlabeloperationvalues();
            // The step for slot 8 is 3600000.
            var tmpOpBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8")) + BigInteger.Parse("3600000");
            PlayerPrefs.SetString("operationsBenifit8", tmpOpBenefit.ToString());

            OperationsBenifit[8].text = Calculations(PlayerPrefs.GetString("operationsBenifit8"));

            var tmpOperationsPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8")) * BigInteger.Parse("2");

            PlayerPrefs.SetString("operationsPrice8", tmpOperationsPrice.ToString());
            OperationsPrice[8].text = Calculations(PlayerPrefs.GetString("operationsPrice8"));

            commonOperations();
            for (int i = 0; i < 29; i++)
            {

                OperationsTransperntBox[i].gameObject.SetActive(false);

            }
            OperationsTransperntBox[8].gameObject.SetActive(true);
        }

        else
        {
            storePopUp.SetActive(true);
        }


    }


    /// <summary>
    /// Buys one level of slot 9 along the same path, using "O10" analytics keys and adding to
    /// "totalcapacity".
    /// </summary>
    public void TrailerSourDieselClick()
    {

        if (BigInteger.Parse((PlayerPrefs.GetString("gamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            

            var tmpOpLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel9")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel9", tmpOpLevel.ToString());

            OperationsLevel[9].text = PlayerPrefs.GetString("operationsLevel9");

            if (PlayerPrefs.GetInt("O10.earth.lvl_" + PlayerPrefs.GetString("operationsLevel9")) == 0)
            {

                Analytics.CustomEvent("O10.earth.lvl_" + PlayerPrefs.GetString("operationsLevel9"));
                PlayerPrefs.SetInt("O10.earth.lvl_" + PlayerPrefs.GetString("operationsLevel9"), 1);

            }



            var tmpTotalcapBenefit = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9"));
            PlayerPrefs.SetString("totalcapacity", tmpTotalcapBenefit.ToString());

            commonlabeloperationvalues();

            // The step for slot 9 is 56000000, so a benefit of 56000000 becomes 112000000.
            var tmpOpBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9")) + BigInteger.Parse("56000000");
            PlayerPrefs.SetString("operationsBenifit9", tmpOpBenefit.ToString());

            OperationsBenifit[9].text = Calculations(PlayerPrefs.GetString("operationsBenifit9"));

            var tmpOperationsPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")) * BigInteger.Parse("2");

            PlayerPrefs.SetString("operationsPrice9", tmpOperationsPrice.ToString());
            OperationsPrice[9].text = Calculations(PlayerPrefs.GetString("operationsPrice9"));

            commonOperations();
            for (int i = 0; i < 29; i++)
            {

                OperationsTransperntBox[i].gameObject.SetActive(false);

            }
            OperationsTransperntBox[9].gameObject.SetActive(true);
        }

        else
        {
            storePopUp.SetActive(true);
        }


    }

    /// <summary>
    /// Buys one level of slot 10 along the same path, using "O11" analytics keys and adding to
    /// "totalhrs".
    /// </summary>
    public void TownhousePurpleHazeClick()
    {
        if (BigInteger.Parse((PlayerPrefs.GetString("gamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")))
        {

            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            var tmpOpLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel10")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel10", tmpOpLevel.ToString());

            OperationsLevel[10].text = PlayerPrefs.GetString("operationsLevel10");

            if (PlayerPrefs.GetInt("O11.earth.lvl_" + PlayerPrefs.GetString("operationsLevel10")) == 0)
            {

                Analytics.CustomEvent("O11.earth.lvl_" + PlayerPrefs.GetString("operationsLevel10"));
                PlayerPrefs.SetInt("O11.earth.lvl_" + PlayerPrefs.GetString("operationsLevel10"), 1);

            }

            var tmpTotalBenefit = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10"));
            PlayerPrefs.SetString("totalhrs", tmpTotalBenefit.ToString());

            commonlabeloperationvalues();
            // The step for slot 10 is 1600000000. Like every other value here, it is parsed from a
            // string and added as a BigInteger.
            var tmpOpBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10")) + BigInteger.Parse("1600000000");
            PlayerPrefs.SetString("operationsBenifit10", tmpOpBenefit.ToString());

            OperationsBenifit[10].text = Calculations(PlayerPrefs.GetString("operationsBenifit10"));


            var tmpOperationsPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")) * BigInteger.Parse("2");

            PlayerPrefs.SetString("operationsPrice10", tmpOperationsPrice.ToString());
            OperationsPrice[10].text = Calculations(PlayerPrefs.GetString("operationsPrice10"));

            commonOperations();
            for (int i = 0; i < 29; i++)
            {

                OperationsTransperntBox[i].gameObject.SetActive(false);

            }
            OperationsTransperntBox[10].gameObject.SetActive(true);
        }

        else
        {
            storePopUp.SetActive(true);
        }


    }


    /// <summary>
    /// Buys one level of slot 11 along the same path, using "O12" analytics keys and adding to
    /// "totalcapacity", plus a one-time mission 14 task.
    /// </summary>
    public void BungalowBlueDreamClick()
    {
        if (BigInteger.Parse((PlayerPrefs.GetString("gamescore"))) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());

            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }

            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            var tmpOpLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel11")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel11", tmpOpLevel.ToString());

            OperationsLevel[11].text = PlayerPrefs.GetString("operationsLevel11");


            // This block runs on the first purchase of slot 11 that reaches it, whatever the
            // level, and sets completed41 on that same pass. completedmission14task3 is saved
            // whether or not mission 13 is done. The popup appears only if mission 13 is done and
            // missionNexttimerbuffer is 0 or below at that moment. Later purchases skip the block.
            if (PlayerPrefs.GetInt("completed41") == 0)
            {



                PlayerPrefs.SetInt("completedmission14task3", 1);
                if ((PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission14task3";
                    StartCoroutine(missionPopupClose(3));
                }

                
                PlayerPrefs.SetInt("completed41", 1);


            }

            if (PlayerPrefs.GetInt("O12.earth.lvl_" + PlayerPrefs.GetString("operationsLevel11")) == 0)
            {

                Analytics.CustomEvent("O12.earth.lvl_" + PlayerPrefs.GetString("operationsLevel11"));
                PlayerPrefs.SetInt("O12.earth.lvl_" + PlayerPrefs.GetString("operationsLevel11"), 1);

            }


            var tmpTotalCpBenefit = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11"));
            PlayerPrefs.SetString("totalcapacity", tmpTotalCpBenefit.ToString());

            commonlabeloperationvalues();

            // The step for slot 11 is 40000000000, which is beyond the int range, so the
            // BigInteger arithmetic is needed here.
            var tmpOpBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11")) + BigInteger.Parse("40000000000");
            PlayerPrefs.SetString("operationsBenifit11", tmpOpBenefit.ToString());

            OperationsBenifit[11].text = Calculations(PlayerPrefs.GetString("operationsBenifit11"));

            var tmpOperationsPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")) * BigInteger.Parse("2");

            PlayerPrefs.SetString("operationsPrice11", tmpOperationsPrice.ToString());
            OperationsPrice[11].text = Calculations(PlayerPrefs.GetString("operationsPrice11"));

            commonOperations();

            // Same box reset as the other slots: boxes 0 to 28 are hidden, then box 11 is shown
            // again.
            for (int i = 0; i < 29; i++)
            {

                OperationsTransperntBox[i].gameObject.SetActive(false);

            }
            OperationsTransperntBox[11].gameObject.SetActive(true);
        }

        else
        {
            storePopUp.SetActive(true);
        }


    }
    
}
