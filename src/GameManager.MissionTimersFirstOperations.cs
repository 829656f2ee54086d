/*
 * Runs timed click-speed mission checks and coin-priced purchases for the operations at indices 0
 * to 4, keeping all progress in PlayerPrefs. Each timer method counts its own calls in one
 * missionsClickTimer slot. Once touchonlycount reaches its threshold, it marks its task done only
 * if that count is still within its limit, then stops its own invoke by name and clears the
 * matching missionClickBool slot. Each purchase handler checks gamescore against the operation's
 * price and then, in a fixed order, subtracts the price, raises the level, adds the current
 * benefit to a total, grows the benefit, doubles the price and highlights that operation's box.
 */
using I2.Loc;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// UI handler that only hides the mission icon popup; it changes no mission flags or counters.
    /// </summary>
    public void missioniconPopupClick()
    {
        missioniconPopup.SetActive(false);
    }

    /// <summary>
    /// Click-speed check for mission 1 task 1, run repeatedly while it is active. Slot 0 counts how
    /// many times it has run, and the check resolves only once touchonlycount reaches 60. For
    /// example, if the 60th touch lands on the 35th call, 35 &lt;= 40 and the task completes. If it
    /// lands on the 41st call, the method just stops. Until 60 touches are reached it keeps
    /// counting and never stops itself.
    /// </summary>
    void commonmissionone()
    {
        // The counter grows on every call, including calls before the touch threshold is reached,
        // so the limit of 40 measures total calls since the timer started rather than calls since
        // the threshold.
        missionsClickTimer[0]++;
        // Below the threshold nothing else happens, and the invoke keeps running.
        if (touchonlycount >= 60)
        {
            // completed0 guards against awarding the task twice. Once it is 1, the else branch
            // only stops the timer.
            if (missionsClickTimer[0] <= 40 && PlayerPrefs.GetInt("completed0") == 0)
            {
                PlayerPrefs.SetInt("completedmission1task1", 1);
                // CancelInvoke with this method's own name stops any pending Invoke or
                // InvokeRepeating of it on this MonoBehaviour, so no further ticks add to slot 0.
                CancelInvoke("commonmissionone");
                missionClickBool[0] = false;
                // For this task the popup appears only while completedmission1 is still 0. The
                // other timer methods instead require the preceding mission flag to be 1. Either
                // way the task flag above has already been stored.
                if (PlayerPrefs.GetInt("completedmission1") == 0)
                {
                    // The Localize component takes a term key, so the label text comes from the
                    // localization entry for this task. missionPopupClose is started with 3f.
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission1task1";
                    StartCoroutine(missionPopupClose(3f));
                }
                // Set after the popup logic and whether or not the popup was shown, so a later run
                // of this timer always takes the else path.
                PlayerPrefs.SetInt("completed0", 1);
            }
            else
            {
                // Reached when the limit was exceeded or the task was already done. It stops the
                // timer and clears the flag without recording anything.
                CancelInvoke("commonmissionone");
                missionClickBool[0] = false;
            }
        }
    }

    /// <summary>
    /// Same pattern as commonmissionone, using slot 1 for mission 4 task 3. It needs 150 touches
    /// within 120 calls, is guarded by completed11, and shows the popup only when completedmission3
    /// is 1.
    /// </summary>
    void commonmissiononeaga()
    {
        missionsClickTimer[1]++;
        if (touchonlycount >= 150)
        {
            if (missionsClickTimer[1] <= 120 && PlayerPrefs.GetInt("completed11") == 0)
            {
                PlayerPrefs.SetInt("completedmission4task3", 1);
                CancelInvoke("commonmissiononeaga");
                missionClickBool[1] = false;
                // The task flag and completed11 are both stored even when this prerequisite is
                // unmet. In that case only the popup is skipped.
                if (PlayerPrefs.GetInt("completedmission3") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission4task3";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed11", 1);
            }
            else
            {
                CancelInvoke("commonmissiononeaga");
                missionClickBool[1] = false;
            }
        }
    }

    /// <summary>
    /// Slot 2 check for mission 6 task 3: 100 touches within 60 calls, guarded by completed17. The
    /// popup requires completedmission5 to be 1. Once the threshold is reached, both branches
    /// cancel this invoke and clear missionClickBool[2].
    /// </summary>
    void commonmissiontwo()
    {
        missionsClickTimer[2]++;
        if (touchonlycount >= 100)
        {
            if (missionsClickTimer[2] <= 60 && PlayerPrefs.GetInt("completed17") == 0)
            {
                PlayerPrefs.SetInt("completedmission6task3", 1);
                CancelInvoke("commonmissiontwo");
                missionClickBool[2] = false;
                if (PlayerPrefs.GetInt("completedmission5") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission6task3";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed17", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwo");
                missionClickBool[2] = false;
            }
        }
    }

    /// <summary>
    /// Slot 3 check for mission 10 task 2. It needs 250 touches by call 90, a tight ratio compared
    /// with slot 1. It is guarded by completed28, and the popup is gated on completedmission9.
    /// </summary>
    void commonmissionthree()
    {
        missionsClickTimer[3]++;
        if (touchonlycount >= 250)
        {
            if (missionsClickTimer[3] <= 90 && PlayerPrefs.GetInt("completed28") == 0)
            {
                PlayerPrefs.SetInt("completedmission10task2", 1);
                CancelInvoke("commonmissionthree");
                missionClickBool[3] = false;
                if (PlayerPrefs.GetInt("completedmission9") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission10task2";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed28", 1);
            }
            else
            {
                CancelInvoke("commonmissionthree");
                missionClickBool[3] = false;
            }
        }
    }

    /// <summary>
    /// Slot 4 check for mission 2 task 3: 70 touches within 40 calls, guarded by completed5. The
    /// popup needs completedmission1 to be 1. This method shares the completedmission1 key with
    /// commonmissionone but tests the opposite value.
    /// </summary>
    void commonmissionfour()
    {
        missionsClickTimer[4]++;
        if (touchonlycount >= 70)
        {
            if (missionsClickTimer[4] <= 40 && PlayerPrefs.GetInt("completed5") == 0)
            {
                PlayerPrefs.SetInt("completedmission2task3", 1);
                CancelInvoke("commonmissionfour");
                missionClickBool[4] = false;
                if (PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission2task3";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed5", 1);
            }
            else
            
            {
                CancelInvoke("commonmissionfour");
                missionClickBool[4] = false;
            }
        }
    }

    /// <summary>
    /// Slot 5 check for mission 12 task 2: 60 touches within 30 calls, guarded by completed34, with
    /// the popup gated on completedmission11. Slot indices follow the order of the methods here,
    /// not the mission numbers in their names.
    /// </summary>
    void commonmissionsix()
    {
        missionsClickTimer[5]++;
        if (touchonlycount >= 60)
        {
            if (missionsClickTimer[5] <= 30 && PlayerPrefs.GetInt("completed34") == 0)
            {
                PlayerPrefs.SetInt("completedmission12task2", 1);
                CancelInvoke("commonmissionsix");
                missionClickBool[5] = false;
                if (PlayerPrefs.GetInt("completedmission11") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission12task2";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed34", 1);
            }
            else
            
            {
                CancelInvoke("commonmissionsix");
                missionClickBool[5] = false;
            }
        }
    }

    /// <summary>
    /// Slot 6 check for mission 17 task 3: 70 touches within 30 calls, guarded by completed50, with
    /// the popup gated on completedmission16.
    /// </summary>
    void commonmissioneleven()
    {
        missionsClickTimer[6]++;
        if (touchonlycount >= 70)
        {
            if (missionsClickTimer[6] <= 30 && PlayerPrefs.GetInt("completed50") == 0)
            {
                PlayerPrefs.SetInt("completedmission17task3", 1);
                CancelInvoke("commonmissioneleven");
                missionClickBool[6] = false;
                if (PlayerPrefs.GetInt("completedmission16") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission17task3";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed50", 1);
            }
            else
            
            {
                CancelInvoke("commonmissioneleven");
                missionClickBool[6] = false;
            }
        }
    }

    /// <summary>
    /// Slot 7 check for mission 21 task 2. At 60 touches within 20 calls it has the tightest limit
    /// in this group. It is guarded by completed61, with the popup gated on completedmission20.
    /// </summary>
    void commonmissionelevenaga()
    {
        missionsClickTimer[7]++;
        if (touchonlycount >= 60)
        {
            if (missionsClickTimer[7] <= 20 && PlayerPrefs.GetInt("completed61") == 0)
            {
                PlayerPrefs.SetInt("completedmission21task2", 1);
                CancelInvoke("commonmissionelevenaga");
                missionClickBool[7] = false;
                if (PlayerPrefs.GetInt("completedmission20") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission21task2";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed61", 1);
            }
            else
            {
                CancelInvoke("commonmissionelevenaga");
                missionClickBool[7] = false;
            }
        }
    }

    /// <summary>
    /// Slot 8 check for mission 23 task 3: 160 touches within 120 calls, guarded by completed68,
    /// with the popup gated on completedmission22.
    /// </summary>
    void commonmissionfifteen()
    {
        missionsClickTimer[8]++;
        if (touchonlycount >= 160)
        {
            if (missionsClickTimer[8] <= 120 && PlayerPrefs.GetInt("completed68") == 0)
            {
                PlayerPrefs.SetInt("completedmission23task3", 1);
                CancelInvoke("commonmissionfifteen");
                missionClickBool[8] = false;
                if (PlayerPrefs.GetInt("completedmission22") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission23task3";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed68", 1);
            }
            else
            {
                CancelInvoke("commonmissionfifteen");
                missionClickBool[8] = false;
            }
        }
    }

        /// <summary>
        /// Slot 9 check for mission 28 task 3: 200 touches within 60 calls, guarded by completed83,
        /// with the popup gated on completedmission27.
        /// </summary>
        void commonmissionseventeen()
    {
        missionsClickTimer[9]++;
        if (touchonlycount >= 200)
        {
            if (missionsClickTimer[9] <= 60 && PlayerPrefs.GetInt("completed83") == 0)
            {
                PlayerPrefs.SetInt("completedmission28task3", 1);
                CancelInvoke("commonmissionseventeen");
                missionClickBool[9] = false;
                if (PlayerPrefs.GetInt("completedmission27") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission28task3";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed83", 1);
            }
            else
            {
                CancelInvoke("commonmissionseventeen");
                missionClickBool[9] = false;
            }
        }
    }

    /// <summary>
    /// Slot 10 check for mission 32 task 2: 220 touches within 45 calls, guarded by completed94,
    /// with the popup gated on completedmission31.
    /// </summary>
    void commonmissiontwentytwo()
    {
        missionsClickTimer[10]++;
        if (touchonlycount >= 220)
        {
            if (missionsClickTimer[10] <= 45 && PlayerPrefs.GetInt("completed94") == 0)
            {
                PlayerPrefs.SetInt("completedmission32task2", 1);
                CancelInvoke("commonmissiontwentytwo");
                missionClickBool[10] = false;
                if (PlayerPrefs.GetInt("completedmission31") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission32task2";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed94", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentytwo");
                missionClickBool[10] = false;
            }
        }
    }
 
    /// <summary>
    /// Slot 11 check for mission 36 task 2: 300 touches within 75 calls, guarded by completed106,
    /// with the popup gated on completedmission35. missionsClickTimer and missionClickBool must
    /// therefore hold at least 12 entries.
    /// </summary>
    void commonmissiontwentyfour()
    {
        missionsClickTimer[11]++;
        if (touchonlycount >= 300)
        {
            if (missionsClickTimer[11] <= 75 && PlayerPrefs.GetInt("completed106") == 0)
            {
                PlayerPrefs.SetInt("completedmission36task2", 1);
                CancelInvoke("commonmissiontwentyfour");
                missionClickBool[11] = false;
                if (PlayerPrefs.GetInt("completedmission35") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission36task2";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed106", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentyfour");
                missionClickBool[11] = false;
            }
        }
    }

    #region////////OPERATIONS COINS START 

    /// <summary>
    /// Buys one level of operation 0. The scores, price, level, benefit and total are all stored as
    /// decimal strings and parsed with BigInteger. These keys must already hold numeric strings,
    /// since BigInteger.Parse throws otherwise. If the player cannot afford it, only the store
    /// popup opens and nothing is saved.
    /// </summary>
    public void CarTrunkBlueberryHazeClick()
    {

        // The comparison is inclusive, so a score exactly equal to the price is enough, and the
        // score drops to zero.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")))
        {
            // commonCashMission runs before any value changes, so it sees the pre-purchase score
            // and price.
            commonCashMission();
            // The subtraction uses the old price. The price doubles only further down, and
            // swapping the two steps would charge double.
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // eventscore is reduced by the same price, based only on the gamescore check above.
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            // The choice of formatter depends on digit count: up to 6 characters (at most 999999)
            // goes through CalculationBelow, and longer strings through Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is raised before the analytics key is built, so the event names the level
            // just reached. For example, going from 4 to 5 gives key O1.earth.lvl_5.
            BigInteger operationsLeveladd = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel0")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel0", operationsLeveladd.ToString());
            OperationsLevel[0].text = (PlayerPrefs.GetString("operationsLevel0"));


            // The PlayerPrefs int under the same name as the event records that it was already
            // sent, so each level is reported once per device even if progress is later reset.
            if (PlayerPrefs.GetInt("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0")) == 0)
            {
                Analytics.CustomEvent("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0"));
                PlayerPrefs.SetInt("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0"), 1);
            }

            // The benefit is added to totalhrs before it grows. With a benefit of 200, totalhrs
            // gains 200 and the benefit then becomes 400, so the label shows what the next
            // purchase will add.
            BigInteger operationBenifit = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0"));
            PlayerPrefs.SetString("totalhrs", operationBenifit.ToString());
            // Refreshes the shared total labels after totalhrs changes and before this operation's
            // own labels are updated.
            commonlabeloperationvalues();

            // The benefit grows linearly by 200 per level for operation 0, while the price grows
            // geometrically.
            BigInteger BenifitScoreCalc = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0")) + BigInteger.Parse("200");
            PlayerPrefs.SetString("operationsBenifit0", BenifitScoreCalc.ToString());
            OperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("operationsBenifit0"));

            // The price doubles on each purchase. For example, 1000 becomes 2000 and then 4000.
            BigInteger cashPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice0", cashPrice.ToString());
            OperationsPrice[0].text = Calculations(PlayerPrefs.GetString("operationsPrice0"));
            // commonOperations runs after every stored value for this operation has been updated.
            commonOperations();
            

            // Hides all 29 highlight boxes and then shows only this operation's box, so exactly
            // one is active. OperationsTransperntBox needs at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[0].gameObject.SetActive(true);
        }
        else
        {
            // The insufficient-funds path: no PlayerPrefs key is changed.
            storePopUp.SetActive(true);
        }

    }

    /// <summary>
    /// Buys one level of operation 1. It follows the same order as operation 0, but the benefit
    /// feeds totalcapacity instead of totalhrs, the benefit step is 1500, and the analytics prefix
    /// is O2.
    /// </summary>
    public void CabineCinderella99Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger operationsLeveladd = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel1")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel1", operationsLeveladd.ToString());
            OperationsLevel[1].text = (PlayerPrefs.GetString("operationsLevel1"));

            if (PlayerPrefs.GetInt("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1")) == 0)
            {
                Analytics.CustomEvent("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1"));
                PlayerPrefs.SetInt("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1"), 1);
            }

            // totalcapacity gains the current benefit before the increase below, mirroring how
            // operation 0 feeds totalhrs.
            BigInteger operationCapacityscoreCalc = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1"));
            PlayerPrefs.SetString("totalcapacity", operationCapacityscoreCalc.ToString());

            commonlabeloperationvalues();

            // Step of 1500 per level. For example, a benefit of 1500 is credited and then becomes
            // 3000.
            BigInteger totalBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1")) + BigInteger.Parse("1500");
            PlayerPrefs.SetString("operationsBenifit1", totalBenifit.ToString());
            OperationsBenifit[1].text = Calculations(PlayerPrefs.GetString("operationsBenifit1"));

            BigInteger cashPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice1", cashPrice.ToString());
            OperationsPrice[1].text = Calculations(PlayerPrefs.GetString("operationsPrice1"));
            commonOperations();

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[1].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }

    }

    /// <summary>
    /// Buys one level of operation 2. It feeds totalhrs with a benefit step of 7000 and uses
    /// analytics prefix O3. After the usual updates it also checks mission 3 task 3, which needs
    /// this operation at level 3 or higher.
    /// </summary>
    public void ClosetBigBudClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger operationsLeveladd = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel2")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel2", operationsLeveladd.ToString());
            OperationsLevel[2].text = (PlayerPrefs.GetString("operationsLevel2"));


            if (PlayerPrefs.GetInt("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2")) == 0)
            {
                Analytics.CustomEvent("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2"));
                PlayerPrefs.SetInt("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2"), 1);
            }

            BigInteger operationBenifit = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2"));
            PlayerPrefs.SetString("totalhrs", operationBenifit.ToString());
            commonlabeloperationvalues();

            // The benefit is credited first and then grows by 7000. For example, a benefit of 7000
            // is credited, then becomes 14000.
            BigInteger BenifitScoreCalc = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2")) + BigInteger.Parse("7000");
            PlayerPrefs.SetString("operationsBenifit2", BenifitScoreCalc.ToString());
            OperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("operationsBenifit2"));

            BigInteger cashPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice2", cashPrice.ToString());
            OperationsPrice[2].text = Calculations(PlayerPrefs.GetString("operationsPrice2"));

            commonOperations();

            // completed8 makes the mission check run only until it first succeeds. Later purchases
            // skip it.
            if (PlayerPrefs.GetInt("completed8") == 0)
            {
                // The freshly stored level is used here, so the purchase that reaches level 3 is
                // the one that completes the task.
                if (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel2")) >= 3)
                {
                    PlayerPrefs.SetInt("completedmission3task3", 1);

                    if (PlayerPrefs.GetInt("completedmission2") == 1)
                    {
                        // The popup also waits for missionNexttimerbuffer to be zero or below.
                        // Skipping it does not hold back the task flag or completed8.
                        if (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission3task3";
                            StartCoroutine(missionPopupClose(3f));
                        }
                    }
                    // Set even when no popup was shown, so a popup skipped because of the buffer
                    // or the prerequisite is not shown later.
                    PlayerPrefs.SetInt("completed8", 1);
                }
            }

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[2].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of operation 3. It feeds totalcapacity with a benefit step of 6000 and uses
    /// analytics prefix O4. Otherwise it matches the other handlers: inclusive price check,
    /// subtraction from both scores, and a doubled price.
    /// </summary>
    public void SecretRoomAlienOGClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger operationsLeveladd = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel3")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel3", operationsLeveladd.ToString());
            OperationsLevel[3].text = (PlayerPrefs.GetString("operationsLevel3"));


            if (PlayerPrefs.GetInt("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3")) == 0)
            {
                Analytics.CustomEvent("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3"));
                PlayerPrefs.SetInt("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3"), 1);
            }

            // Uses the benefit value from before this purchase's increase.
            BigInteger operationCapacityscoreCalc = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3"));
            PlayerPrefs.SetString("totalcapacity", operationCapacityscoreCalc.ToString());

            commonlabeloperationvalues();


            // A step of 6000 is smaller than operation 2's 7000, even though this slot comes
            // later.
            BigInteger totalBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3")) + BigInteger.Parse("6000");
            PlayerPrefs.SetString("operationsBenifit3", totalBenifit.ToString());
            OperationsBenifit[3].text = Calculations(PlayerPrefs.GetString("operationsBenifit3"));

            BigInteger cashPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice3", cashPrice.ToString());
            OperationsPrice[3].text = Calculations(PlayerPrefs.GetString("operationsPrice3"));
            commonOperations();

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[3].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }

    }

    /// <summary>
    /// Buys one level of operation 4. It feeds totalhrs with a benefit step of 28000 and uses
    /// analytics prefix O5. The price check, subtraction and price doubling follow the same order
    /// as the other handlers.
    /// </summary>
    public void SmallApartmentWhiteWidowClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4")))
        {
            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4"));
            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4"));
            PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger operationsLeveladd = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel4")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel4", operationsLeveladd.ToString());
            OperationsLevel[4].text = (PlayerPrefs.GetString("operationsLevel4"));


            if (PlayerPrefs.GetInt("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4")) == 0)
            {
                Analytics.CustomEvent("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4"));
                PlayerPrefs.SetInt("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4"), 1);
            }

            BigInteger operationBenifit = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4"));
            PlayerPrefs.SetString("totalhrs", operationBenifit.ToString());
            commonlabeloperationvalues();

            // Credited first, then increased by 28000. For example, 28000 is added to totalhrs and
            // the benefit becomes 56000.
            BigInteger BenifitScoreCalc = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4")) + BigInteger.Parse("28000");
            PlayerPrefs.SetString("operationsBenifit4", BenifitScoreCalc.ToString());
            OperationsBenifit[4].text = Calculations(PlayerPrefs.GetString("operationsBenifit4"));

            BigInteger cashPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice4", cashPrice.ToString());
            OperationsPrice[4].text = Calculations(PlayerPrefs.GetString("operationsPrice4"));
            commonOperations();
            
            // Leaves only box 4 visible out of the 29 cleared.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[4].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }

    }
    #endregion
}
