/*
 * Pays in-game cash to complete the third task of the first open mission, keeping all progress and
 * balances in PlayerPrefs. missions3skipbuttonclick checks missions 1 to 38 in order and acts only
 * on the first one whose task-three flag and mission flag are both still 0. If gamescore covers
 * the price stored under missionrewardtext3, that price comes off gamescore and eventscore,
 * gameScoreLabel is redrawn, the task flag is set and a localized popup may be shown. Otherwise
 * storePopUp is activated. Balances are stored as decimal strings and parsed to BigInteger on
 * every read, so their size has no fixed limit, and commonMissions runs at the end on every path.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using MoreMountains.NiceVibrations;
using ChartboostSDK;
using GoogleMobileAds.Api;
using I2.Loc;
using Newtonsoft.Json;
using P31.ImageConversionModule;
using PlayFab;
using PlayFab.ClientModels;
using TMPro;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using UnityEngine.Purchasing;
using CielaSpike;
using Random = System.Random;

using System.Numerics;
using AdColony;
using UnityEngine.SocialPlatforms;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Picks the mission through an else-if chain over missions 1 to 38. The first mission with
	/// both completedmissionNtask3 and completedmissionN at 0 is used, and no later mission is
	/// examined. For example, if missions 1 and 2 each have a flag set but both of mission 3's
	/// flags are 0, only the mission 3 branch runs. If every mission has at least one flag set,
	/// nothing is charged and control goes straight to commonMissions.
	/// </summary>
	private void missions3skipbuttonclick()
    {
        // Mission 1 heads the chain, so a new save with every flag at 0 lands here.
        // PlayerPrefs.GetInt returns 0 for a key that was never written, which means an untouched
        // key counts as not done.
        if (PlayerPrefs.GetInt("completedmission1task3") == 0 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // The price comes from the string under missionrewardtext3, and all 38 branches use
            // that same key. The cost is therefore whatever that key holds when the button is
            // clicked. The test uses >=, so an exact balance is enough: gamescore 500 against
            // price 500 passes and leaves 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Both strings are parsed again here instead of reusing the values from the test.
                // The difference goes into the field mynumber52, which still holds it after the
                // method returns.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // The new balance is written back as plain decimal digits, the form that every
                // later Parse of gamescore reads. BigInteger.ToString adds a leading minus only
                // for a negative value.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore drops by the same price. The affordability test above compares only
                // gamescore, and the result here is kept in mynumber53.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored back as a decimal string, the same form in which it was read.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // The label format depends on the character count of the gamescore string just
                // written. With 250000 left, the length is 6 and CalculationBelow is used. With
                // 1000000 left, the length is 7 and Calculations is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // The output of CalculationBelow is shown after a dollar sign and a space.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Balances of seven or more characters go through Calculations instead, with
                    // the same "$ " prefix.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // completed2 is mission 1's guard for this task. Along the chain, the guard for
                // mission n is completed followed by 3n − 1: mission 1 uses 2, mission 2 uses 5
                // and mission 38 uses 113. The charge above has already happened by the time this
                // guard is read.
                if (PlayerPrefs.GetInt("completed2") == 0)
                {
                    // The task flag is set first, so this branch's outer test fails on the next
                    // click and the chain moves on to mission 2.
                    PlayerPrefs.SetInt("completedmission1task3", 1);
                    // For mission 1 the popup only needs the mission flag to still be 0. Every
                    // later branch also needs all earlier mission flags to be 1.
                    if (PlayerPrefs.GetInt("completedmission1") == 0)
                    {
                        // The popup object is activated, then its label is given a localization
                        // term.
                        missionPopup.SetActive(true);
                        // Assigning Term makes I2 Localization fill the label from the
                        // Missions/mission1task3 entry for the current language. Each branch uses
                        // the term with its own mission number.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission1task3";
                        // missionPopupClose is started as a coroutine with the argument 3f.
                        // StartCoroutine returns immediately, so the handler carries on without
                        // waiting for it.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // The guard is set last, after the task flag and the popup. Later calls find
                    // completed2 at 1 and skip this block.
                    PlayerPrefs.SetInt("completed2", 1);
                }

            }
            else
            {
                // gamescore is below the price, so only the store popup opens. No balance or flag
                // changes, and commonMissions still runs after the chain.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission2task3") == 0 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // This branch is reached only when mission 1 was passed over, meaning
            // completedmission1task3 or completedmission1 is already 1. Both of mission 2's flags
            // must then be 0. The price key is the same one that mission 1 used.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: gamescore 1200 and price 300 pass the test, and mynumber52 becomes 900.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // From here on, gamescore reads as 900.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // With eventscore 400 and the same price of 300, mynumber53 becomes 100.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // The reduced event balance is stored before the label is drawn.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 900 is three characters long, so this example takes the CalculationBelow path.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short balance, drawn with the "$ " prefix.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long balance, formatted by Calculations.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 2's guard is completed5, since 3 × 2 − 1 = 5.
                if (PlayerPrefs.GetInt("completed5") == 0)
                {
                    // This flag is what moves the next click past mission 2.
                    PlayerPrefs.SetInt("completedmission2task3", 1);

                    // The popup needs mission 1 finished. Trace: with completedmission1task3 at 1
                    // and completedmission1 at 0, the chain skips mission 1 and lands here. The
                    // task is paid for and flagged, but this test fails on completedmission1, so
                    // no popup appears.
                    if ((PlayerPrefs.GetInt("completedmission2") == 0) && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // The popup is shown only when the mission 2 test above holds.
                        missionPopup.SetActive(true);
                        // Term Missions/mission2task3 selects mission 2's text.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission2task3";
                        // Same 3f argument as in every branch.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed5 is set whether or not the popup was shown.
                    PlayerPrefs.SetInt("completed5", 1);
                }

            }
            else
            {
                // Not enough gamescore for mission 2: only the store popup opens.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission3task3") == 0 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            // Entered once missions 1 and 2 have each been passed over and both of mission 3's
            // flags are still 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // BigInteger keeps this subtraction exact at any size. For example,
                // 20000000000000000000 minus 5000000000000000000 gives 15000000000000000000, which
                // is beyond the range of long.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // The 20-digit result is stored as 20 characters of text.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // The same exact arithmetic applies to eventscore.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Written back in the same digit form.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // A 20-character result like the one above is well over six characters, so
                // Calculations formats it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Taken only when the stored balance has at most six characters.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Taken for seven characters or more.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 3's guard is completed8, from 3 × 3 − 1.
                if (PlayerPrefs.GetInt("completed8") == 0)
                {
                    // After this write, the chain on the next click starts its search past mission
                    // 3.
                    PlayerPrefs.SetInt("completedmission3task3", 1);

                    // Three clauses: mission 3 still open, plus missions 2 and 1 both at 1.
                    if ((PlayerPrefs.GetInt("completedmission3") == 0) && (PlayerPrefs.GetInt("completedmission2") == 1) &&
                        (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Shown only if all three clauses hold.
                        missionPopup.SetActive(true);
                        // Missions/mission3task3 is the term for this branch.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission3task3";
                        // Each call starts a fresh coroutine instance.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed8 is set after the popup decision, on every pass through this
                    // block.
                    PlayerPrefs.SetInt("completed8", 1);
                }

            }
            else
            {
                // Mission 3 unaffordable: storePopUp is activated and nothing else changes here.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission4task3") == 0 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            // Mission 4 is tried only after the first three branches declined. If a stored balance
            // or price is not a valid integer, BigInteger.Parse throws FormatException here,
            // before anything is written. A key never written comes back as an empty string, which
            // Parse also rejects.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // The subtraction reuses the same two keys that the test just compared.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Once this write is done, gamescore is updated even if a later step throws.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore is parsed only now, after gamescore has been stored.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Each SetString is a separate PlayerPrefs write. Unity keeps the changes in
                // memory until PlayerPrefs.Save is called or the application quits normally.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Boundary: 999999 is six characters and goes to CalculationBelow, while 1000000
                // is seven and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Six characters or fewer.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Seven characters or more.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 4's guard key is completed11, which is 3 × 4 − 1.
                if (PlayerPrefs.GetInt("completed11") == 0)
                {
                    // Marks the third task of mission 4 as done.
                    PlayerPrefs.SetInt("completedmission4task3", 1);

                    // Four clauses: mission 4 still open, and missions 3, 2 and 1 all at 1.
                    if ((PlayerPrefs.GetInt("completedmission4") == 0) && (PlayerPrefs.GetInt("completedmission3") == 1) &&
                        (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Activated only when all four clauses hold.
                        missionPopup.SetActive(true);
                        // The text comes from the Missions/mission4task3 term.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission4task3";
                        // The coroutine gets the same 3f argument.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed11 is written regardless of the popup outcome.
                    PlayerPrefs.SetInt("completed11", 1);
                }

            }
            else
            {
                // Mission 4 unaffordable, so the store popup opens.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission5task3") == 0 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            // This is the fifth link of the chain. To get here, missions 1 to 4 must each have had
            // at least one flag set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 7500 minus 2500 puts 5000 into mynumber52.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // gamescore now reads 5000.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // With eventscore at 2500 and the same price of 2500, mynumber53 becomes 0.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // "0" is stored for eventscore.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 5000 is four characters long, so CalculationBelow is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short-form label.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long-form label.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 5's guard is completed14, from 3 × 5 − 1.
                if (PlayerPrefs.GetInt("completed14") == 0)
                {
                    // The task flag for mission 5 is set here.
                    PlayerPrefs.SetInt("completedmission5task3", 1);

                    // Five clauses: mission 5 at 0 and missions 4, 3, 2 and 1 at 1. The &&
                    // operator stops at the first false clause, so later ones are not read.
                    if ((PlayerPrefs.GetInt("completedmission5") == 0) && (PlayerPrefs.GetInt("completedmission4") == 1) &&
                        (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Reached only when all five clauses hold.
                        missionPopup.SetActive(true);
                        // Mission 5's localization term.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission5task3";
                        // The coroutine is started with 3f.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed14 is set on every pass through this block.
                    PlayerPrefs.SetInt("completed14", 1);
                }

            }
            else
            {
                // Store popup for mission 5.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission6task3") == 0 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            // Mission 6 is checked once missions 1 to 5 have been passed over.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // This method overwrites mynumber52 on every successful payment, so after any
                // payment it holds the latest gamescore balance computed here.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // The gamescore write for mission 6.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // mynumber53 is likewise overwritten with the latest eventscore result.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // The eventscore write for mission 6.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // gamescore was at least the price, so the result here is not negative when the
                // price is zero or more. In that case Length is simply the digit count.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Up to six digits.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Seven digits or more.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 6's guard key is completed17.
                if (PlayerPrefs.GetInt("completed17") == 0)
                {
                    // Setting this flag keeps the chain from stopping at mission 6 on later
                    // clicks.
                    PlayerPrefs.SetInt("completedmission6task3", 1);

                    // Six clauses: mission 6 open, and missions 5 down to 1 all done.
                    if ((PlayerPrefs.GetInt("completedmission6") == 0) && (PlayerPrefs.GetInt("completedmission5") == 1) &&
                        (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) &&
                        (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup shown.
                        missionPopup.SetActive(true);
                        // Missions/mission6task3 term.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission6task3";
                        // Each new popup starts another missionPopupClose coroutine. Unity runs
                        // coroutines started by different clicks side by side.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed17 is set afterward.
                    PlayerPrefs.SetInt("completed17", 1);
                }

            }
            else
            {
                // Store popup when mission 6 is unaffordable.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission7task3") == 0 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            // Mission 7 is the first branch whose popup test checks six earlier missions.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example crossing the label boundary: 1000001 minus 2 gives 999999.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // The string written is 999999, six characters long.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore is reduced by the same 2.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // The event balance is stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Continuing the example, 999999 has a length of 6, so this balance moves from the
                // Calculations form to the CalculationBelow form.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 7's guard is completed20, since 3 × 7 − 1 = 20.
                if (PlayerPrefs.GetInt("completed20") == 0)
                {
                    // Task flag for mission 7.
                    PlayerPrefs.SetInt("completedmission7task3", 1);

                    // Seven clauses in total: mission 7 open and missions 6 to 1 done. They are
                    // read from the highest mission number downward.
                    if ((PlayerPrefs.GetInt("completedmission7") == 0) && (PlayerPrefs.GetInt("completedmission6") == 1) &&
                        (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) &&
                        (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // The popup opens when the seven-clause test passes.
                        missionPopup.SetActive(true);
                        // Term for mission 7.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission7task3";
                        // Coroutine with 3f.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed20 is written.
                    PlayerPrefs.SetInt("completed20", 1);
                }

            }
            else
            {
                // Store popup for mission 7.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission8task3") == 0 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            // Reached once missions 1 to 7 have each been passed over.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // If the price is 0, the test always passes, mynumber52 equals the old gamescore
                // and the balance is written back unchanged.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // With a price of 0, the write leaves gamescore as it was.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // Same subtraction for eventscore.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // The label is redrawn even when the balance did not change.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 8's guard key is completed23.
                if (PlayerPrefs.GetInt("completed23") == 0)
                {
                    // Task flag for mission 8.
                    PlayerPrefs.SetInt("completedmission8task3", 1);

                    // Eight clauses: own flag 0 and missions 7 to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission8") == 0) && (PlayerPrefs.GetInt("completedmission7") == 1) &&
                        (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) &&
                        (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) &&
                        (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Shown only when all eight hold.
                        missionPopup.SetActive(true);
                        // Missions/mission8task3.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission8task3";
                        // The close coroutine is started.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed23 is set.
                    PlayerPrefs.SetInt("completed23", 1);
                }

            }
            else
            {
                // Store popup for mission 8.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission9task3") == 0 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            // Mission 9's branch: all eight earlier branches declined.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 45000000 minus 5000000 gives 40000000 in mynumber52.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // The eight-digit result is stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // The matching deduction from eventscore.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 40000000 is eight characters long, so Calculations is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form, as in the example above.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 9's guard is completed26, from 3 × 9 − 1.
                if (PlayerPrefs.GetInt("completed26") == 0)
                {
                    // Task flag for mission 9.
                    PlayerPrefs.SetInt("completedmission9task3", 1);

                    // Nine clauses: mission 9 still 0 and missions 8 down to 1 all 1.
                    if ((PlayerPrefs.GetInt("completedmission9") == 0) && (PlayerPrefs.GetInt("completedmission8") == 1) &&
                        (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) &&
                        (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) &&
                        (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // The popup appears.
                        missionPopup.SetActive(true);
                        // Missions/mission9task3.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission9task3";
                        // The 3f coroutine.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed26 is set.
                    PlayerPrefs.SetInt("completed26", 1);
                }

            }
            else
            {
                // Store popup for mission 9.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission10task3") == 0 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            // Mission 10 is tried after nine branches have been passed over.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: gamescore 10 and price 10 give mynumber52 = 0.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // "0" is stored as gamescore.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // The same price comes off eventscore.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // "0" is one character long, so CalculationBelow is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 10's guard is completed29.
                if (PlayerPrefs.GetInt("completed29") == 0)
                {
                    // Task flag for mission 10.
                    PlayerPrefs.SetInt("completedmission10task3", 1);

                    // Ten clauses: mission 10 open and missions 9 to 1 done.
                    if ((PlayerPrefs.GetInt("completedmission10") == 0) && (PlayerPrefs.GetInt("completedmission9") == 1) &&
                        (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) &&
                        (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1)
                        && (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) &&
                        (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup shown.
                        missionPopup.SetActive(true);
                        // Term with mission number 10.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission10task3";
                        // Coroutine started.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed29 is set.
                    PlayerPrefs.SetInt("completed29", 1);
                }

            }
            else
            {
                // Store popup for mission 10.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission11task3") == 0 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            // Mission 11's branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 123456789 minus 23456789 gives 100000000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // The nine-digit result is stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 100000000 is nine characters long, so Calculations is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 11's guard key is completed32, since 3 × 11 − 1 = 32.
                if (PlayerPrefs.GetInt("completed32") == 0)
                {
                    // Task flag for mission 11.
                    PlayerPrefs.SetInt("completedmission11task3", 1);

                    // Eleven clauses: own flag 0 plus missions 10 to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission11") == 0) && (PlayerPrefs.GetInt("completedmission10") == 1) &&
                        (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) &&
                        (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) &&
                        (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) &&
                        (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup opens.
                        missionPopup.SetActive(true);
                        // Missions/mission11task3.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission11task3";
                        // 3f coroutine.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed32 is set.
                    PlayerPrefs.SetInt("completed32", 1);
                }

            }
            else
            {
                // Store popup for mission 11.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission12task3") == 0 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            // Mission 12's pair is tested only after eleven branches have declined.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: gamescore 1000000 and price 1000000 pass the >= test and give 0.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // gamescore becomes "0".
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore is cut by one million as well.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // The old balance of 1000000 would have used Calculations, but the new "0" uses
                // CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 12's guard is completed35.
                if (PlayerPrefs.GetInt("completed35") == 0)
                {
                    // Task flag for mission 12.
                    PlayerPrefs.SetInt("completedmission12task3", 1);

                    // Twelve clauses: mission 12 at 0 and missions 11 down to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission12") == 0) &&
                        (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) &&
                        (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) &&
                        (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) &&
                        (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) &&
                        (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup shown.
                        missionPopup.SetActive(true);
                        // Term for mission 12.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission12task3";
                        // Coroutine started.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed35 is set.
                    PlayerPrefs.SetInt("completed35", 1);
                }

            }
            else
            {
                // Store popup for mission 12.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission13task3") == 0 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            // Mission 13's branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Runs only if the test passed. For example, gamescore 999 against price 1000
                // fails the test, and only the else branch below runs.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // gamescore write.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore subtraction.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Label path chosen by the length of the new string.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 13's guard is completed38, which is 3 × 13 − 1.
                if (PlayerPrefs.GetInt("completed38") == 0)
                {
                    // Task flag for mission 13.
                    PlayerPrefs.SetInt("completedmission13task3", 1);

                    // Thirteen clauses: mission 13 open and missions 12 to 1 done.
                    if ((PlayerPrefs.GetInt("completedmission13") == 0) && (PlayerPrefs.GetInt("completedmission12") == 1)
                        && (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) &&
                        (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) &&
                        (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) &&
                        (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) &&
                        (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup activated.
                        missionPopup.SetActive(true);
                        // Missions/mission13task3.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission13task3";
                        // Coroutine with 3f.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed38 is set.
                    PlayerPrefs.SetInt("completed38", 1);
                }

            }
            else
            {
                // Continuing the 999-against-1000 case: the store popup opens and gamescore stays
                // 999.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission14task3") == 0 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            // Mission 14's branch follows thirteen declined tests.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 5000000 minus 4000001 gives 999999.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored as a six-character string.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction by 4000001.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 999999 has a length of 6, so CalculationBelow is used even though the old
                // balance had seven digits.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 14's guard is completed41.
                if (PlayerPrefs.GetInt("completed41") == 0)
                {
                    // Task flag for mission 14.
                    PlayerPrefs.SetInt("completedmission14task3", 1);

                    // Fourteen clauses: own flag 0 plus missions 13 to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission14") == 0) && (PlayerPrefs.GetInt("completedmission13") == 1)
                        && (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) &&
                        (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) &&
                        (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) &&
                        (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) &&
                        (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) &&
                        (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup opens.
                        missionPopup.SetActive(true);
                        // Term for mission 14.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission14task3";
                        // 3f coroutine.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed41 is set.
                    PlayerPrefs.SetInt("completed41", 1);
                }

            }
            else
            {
                // Store popup for mission 14.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission15task3") == 0 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            // Mission 15's branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example past the range of long: 9223372036854775808 minus 1 gives
                // 9223372036854775807. BigInteger parses the first value, which a long could not
                // hold.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // A 19-digit string is stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Nineteen characters means Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 15's guard is completed44, from 3 × 15 − 1.
                if (PlayerPrefs.GetInt("completed44") == 0)
                {
                    // Task flag for mission 15.
                    PlayerPrefs.SetInt("completedmission15task3", 1);

                    // Fifteen clauses: mission 15 still open and missions 14 to 1 all done.
                    if ((PlayerPrefs.GetInt("completedmission15") == 0) && (PlayerPrefs.GetInt("completedmission14") == 1)
                        && (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) &&
                        (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) &&
                        (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) &&
                        (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) &&
                        (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) &&
                        (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup shown.
                        missionPopup.SetActive(true);
                        // Missions/mission15task3.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission15task3";
                        // Coroutine started.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed44 is set.
                    PlayerPrefs.SetInt("completed44", 1);
                }

            }
            else
            {
                // Store popup for mission 15.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission16task3") == 0 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            // Mission 16 is considered once missions 1 to 15 have been passed over.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // BigInteger.Parse with default settings accepts an optional leading sign and
                // surrounding white space. Any other text makes it throw before this line.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // The balance is written back without surrounding spaces, whatever spacing the
                // stored text had.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Length is measured on the cleaned digit string that was just written.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 16's guard key is completed47.
                if (PlayerPrefs.GetInt("completed47") == 0)
                {
                    // Task flag for mission 16.
                    PlayerPrefs.SetInt("completedmission16task3", 1);

                    // Sixteen clauses: mission 16 at 0 and missions 15 down to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission16") == 0) && (PlayerPrefs.GetInt("completedmission15") == 1)
                        && (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) &&
                        (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) &&
                        (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) &&
                        (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) &&
                        (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) &&
                        (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) &&
                        (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup opens.
                        missionPopup.SetActive(true);
                        // Term with mission number 16.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission16task3";
                        // 3f coroutine.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed47 is set.
                    PlayerPrefs.SetInt("completed47", 1);
                }

            }
            else
            {
                // Store popup for mission 16.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission17task3") == 0 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            // Mission 17's branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 3000000000 minus 750000000 gives 2250000000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored as ten characters.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // The same 750000000 comes off eventscore.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Ten characters means Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 17's guard is completed50, since 3 × 17 − 1 = 50.
                if (PlayerPrefs.GetInt("completed50") == 0)
                {
                    // Task flag for mission 17.
                    PlayerPrefs.SetInt("completedmission17task3", 1);

                    // Seventeen clauses: own flag 0 plus missions 16 to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission17") == 0) && (PlayerPrefs.GetInt("completedmission16") == 1)
                        && (PlayerPrefs.GetInt("completedmission15") == 1) && (PlayerPrefs.GetInt("completedmission14") == 1) &&
                        (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) &&
                        (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) &&
                        (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) &&
                        (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) &&
                        (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) &&
                        (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup shown.
                        missionPopup.SetActive(true);
                        // Missions/mission17task3.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission17task3";
                        // Coroutine started.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed50 is set.
                    PlayerPrefs.SetInt("completed50", 1);
                }

            }
            else
            {
                // Store popup for mission 17.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission18task3") == 0 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            // Mission 18's branch follows seventeen declined tests.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 86000 minus 6000 gives 80000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Five characters are stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 6000.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 80000 has five characters, so CalculationBelow is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 18's guard is completed53.
                if (PlayerPrefs.GetInt("completed53") == 0)
                {
                    // Task flag for mission 18.
                    PlayerPrefs.SetInt("completedmission18task3", 1);

                    // Eighteen clauses: mission 18 open and missions 17 to 1 done.
                    if ((PlayerPrefs.GetInt("completedmission18") == 0) && (PlayerPrefs.GetInt("completedmission17") == 1) &&
                        (PlayerPrefs.GetInt("completedmission16") == 1) && (PlayerPrefs.GetInt("completedmission15") == 1) &&
                        (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) &&
                        (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) &&
                        (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) &&
                        (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) &&
                        (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) &&
                        (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) &&
                        (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup shown.
                        missionPopup.SetActive(true);
                        // Term for mission 18.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission18task3";
                        // 3f coroutine.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed53 is set.
                    PlayerPrefs.SetInt("completed53", 1);
                }

            }
            else
            {
                // Store popup for mission 18.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission19task3") == 0 && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            // Mission 19's branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 1000500 minus 500 gives 1000000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Seven characters are stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 500.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 1000000 has a length of 7, so Calculations is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 19's guard is completed56, from 3 × 19 − 1.
                if (PlayerPrefs.GetInt("completed56") == 0)
                {
                    // Task flag for mission 19.
                    PlayerPrefs.SetInt("completedmission19task3", 1);

                    // Nineteen clauses: mission 19 at 0 and missions 18 to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission19") == 0) && (PlayerPrefs.GetInt("completedmission18") == 1) &&
                        (PlayerPrefs.GetInt("completedmission17") == 1) && (PlayerPrefs.GetInt("completedmission16") == 1) &&
                        (PlayerPrefs.GetInt("completedmission15") == 1) && (PlayerPrefs.GetInt("completedmission14") == 1) &&
                        (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) &&
                        (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) &&
                        (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) &&
                        (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) &&
                        (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) &&
                        (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup opens.
                        missionPopup.SetActive(true);
                        // Missions/mission19task3.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission19task3";
                        // Coroutine with 3f.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed56 is set.
                    PlayerPrefs.SetInt("completed56", 1);
                }

            }
            else
            {
                // Store popup for mission 19.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission20task3") == 0 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            // Mission 20's branch, reached after nineteen declines.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 640 minus 40 gives 600.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 40.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 600 has three characters, so CalculationBelow is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 20's guard is completed59.
                if (PlayerPrefs.GetInt("completed59") == 0)
                {
                    // Task flag for mission 20.
                    PlayerPrefs.SetInt("completedmission20task3", 1);

                    // Twenty clauses. Trace: if completedmission7 is 0 while every other earlier
                    // flag is 1, evaluation reads down from mission 19, stops at mission 7 and
                    // shows no popup.
                    if ((PlayerPrefs.GetInt("completedmission20") == 0) && (PlayerPrefs.GetInt("completedmission19") == 1) &&
                        (PlayerPrefs.GetInt("completedmission18") == 1) && (PlayerPrefs.GetInt("completedmission17") == 1) &&
                        (PlayerPrefs.GetInt("completedmission16") == 1) && (PlayerPrefs.GetInt("completedmission15") == 1) &&
                        (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) &&
                        (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) &&
                        (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) &&
                        (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) &&
                        (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) &&
                        (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) &&
                        (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup shown only when all twenty clauses hold.
                        missionPopup.SetActive(true);
                        // Term for mission 20.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission20task3";
                        // Coroutine started.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed59 is set.
                    PlayerPrefs.SetInt("completed59", 1);
                }

            }
            else
            {
                // Store popup for mission 20.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission21task3") == 0 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            // Mission 21's branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 2500000 minus 2400000 gives 100000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Six characters are stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 2400000.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // 100000 has six characters, so CalculationBelow is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 21's guard is completed62, since 3 × 21 − 1 = 62.
                if (PlayerPrefs.GetInt("completed62") == 0)
                {
                    // Task flag for mission 21.
                    PlayerPrefs.SetInt("completedmission21task3", 1);

                    // Twenty-one clauses: own flag 0 plus missions 20 to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission21") == 0) && (PlayerPrefs.GetInt("completedmission20") == 1)
                        && (PlayerPrefs.GetInt("completedmission19") == 1) && (PlayerPrefs.GetInt("completedmission18") == 1) &&
                        (PlayerPrefs.GetInt("completedmission17") == 1) && (PlayerPrefs.GetInt("completedmission16") == 1) &&
                        (PlayerPrefs.GetInt("completedmission15") == 1) && (PlayerPrefs.GetInt("completedmission14") == 1) &&
                        (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) &&
                        (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) &&
                        (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) &&
                        (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) &&
                        (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) &&
                        (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup opens.
                        missionPopup.SetActive(true);
                        // Missions/mission21task3.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission21task3";
                        // 3f coroutine.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed62 is set.
                    PlayerPrefs.SetInt("completed62", 1);
                }

            }
            else
            {
                // Store popup for mission 21.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission22task3") == 0 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            // Mission 22's branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 77777777 minus 7777777 gives 70000000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Eight characters are stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 7777777.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Eight characters means Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 22's guard is completed65.
                if (PlayerPrefs.GetInt("completed65") == 0)
                {
                    // Task flag for mission 22.
                    PlayerPrefs.SetInt("completedmission22task3", 1);

                    // Twenty-two clauses: mission 22 open and missions 21 down to 1 done.
                    if ((PlayerPrefs.GetInt("completedmission22") == 0) && (PlayerPrefs.GetInt("completedmission21") == 1) &&
                        (PlayerPrefs.GetInt("completedmission20") == 1) && (PlayerPrefs.GetInt("completedmission19") == 1) &&
                        (PlayerPrefs.GetInt("completedmission18") == 1) && (PlayerPrefs.GetInt("completedmission17") == 1) &&
                        (PlayerPrefs.GetInt("completedmission16") == 1) && (PlayerPrefs.GetInt("completedmission15") == 1) &&
                        (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) &&
                        (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) &&
                        (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) &&
                        (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) &&
                        (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) &&
                        (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) &&
                        (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup shown.
                        missionPopup.SetActive(true);
                        // Term for mission 22.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission22task3";
                        // Coroutine started.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed65 is set.
                    PlayerPrefs.SetInt("completed65", 1);
                }

            }
            else
            {
                // Store popup for mission 22.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission23task3") == 0 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            // Mission 23's branch, after twenty-two declined tests.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 1 minus 1 gives 0.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // "0" is stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 1.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // One character means CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 23's guard is completed68, from 3 × 23 − 1.
                if (PlayerPrefs.GetInt("completed68") == 0)
                {
                    // Task flag for mission 23.
                    PlayerPrefs.SetInt("completedmission23task3", 1);

                    // Twenty-three clauses: mission 23 at 0 and missions 22 to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission23") == 0) && (PlayerPrefs.GetInt("completedmission22") == 1)
                        && (PlayerPrefs.GetInt("completedmission21") == 1) && (PlayerPrefs.GetInt("completedmission20") == 1) &&
                        (PlayerPrefs.GetInt("completedmission19") == 1) && (PlayerPrefs.GetInt("completedmission18") == 1) &&
                        (PlayerPrefs.GetInt("completedmission17") == 1) && (PlayerPrefs.GetInt("completedmission16") == 1) &&
                        (PlayerPrefs.GetInt("completedmission15") == 1) && (PlayerPrefs.GetInt("completedmission14") == 1) &&
                        (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) &&
                        (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) &&
                        (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) &&
                        (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) &&
                        (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) &&
                        (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup opens.
                        missionPopup.SetActive(true);
                        // Missions/mission23task3.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission23task3";
                        // 3f coroutine.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed68 is set.
                    PlayerPrefs.SetInt("completed68", 1);
                }

            }
            else
            {
                // Store popup for mission 23.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission24task3") == 0 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            // Mission 24's branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 5400000 minus 400000 gives 5000000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Seven characters are stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 400000.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Seven characters means Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 24's guard is completed71.
                if (PlayerPrefs.GetInt("completed71") == 0)
                {
                    // Task flag for mission 24.
                    PlayerPrefs.SetInt("completedmission24task3", 1);

                    // Twenty-four clauses: own flag 0 plus missions 23 to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission24") == 0) && (PlayerPrefs.GetInt("completedmission23") == 1)
                        && (PlayerPrefs.GetInt("completedmission22") == 1) && (PlayerPrefs.GetInt("completedmission21") == 1) &&
                        (PlayerPrefs.GetInt("completedmission20") == 1) && (PlayerPrefs.GetInt("completedmission19") == 1) &&
                        (PlayerPrefs.GetInt("completedmission18") == 1) && (PlayerPrefs.GetInt("completedmission17") == 1) &&
                        (PlayerPrefs.GetInt("completedmission16") == 1) && (PlayerPrefs.GetInt("completedmission15") == 1) &&
                        (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) &&
                        (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) &&
                        (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) &&
                        (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) &&
                        (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) &&
                        (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) &&
                        (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup shown.
                        missionPopup.SetActive(true);
                        // Term for mission 24.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission24task3";
                        // Coroutine started.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed71 is set.
                    PlayerPrefs.SetInt("completed71", 1);
                }

            }
            else
            {
                // Store popup for mission 24.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission25task3") == 0 && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            // Mission 25's branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 250 minus 125 gives 125.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Three characters are stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 125.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Three characters means CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 25's guard is completed74, since 3 × 25 − 1 = 74.
                if (PlayerPrefs.GetInt("completed74") == 0)
                {
                    // Task flag for mission 25.
                    PlayerPrefs.SetInt("completedmission25task3", 1);

                    // Twenty-five clauses: mission 25 open and missions 24 to 1 all done.
                    if ((PlayerPrefs.GetInt("completedmission25") == 0) && (PlayerPrefs.GetInt("completedmission24") == 1)
                        && (PlayerPrefs.GetInt("completedmission23") == 1) && (PlayerPrefs.GetInt("completedmission22") == 1) &&
                        (PlayerPrefs.GetInt("completedmission21") == 1) && (PlayerPrefs.GetInt("completedmission20") == 1) &&
                        (PlayerPrefs.GetInt("completedmission19") == 1) && (PlayerPrefs.GetInt("completedmission18") == 1) &&
                        (PlayerPrefs.GetInt("completedmission17") == 1) && (PlayerPrefs.GetInt("completedmission16") == 1) &&
                        (PlayerPrefs.GetInt("completedmission15") == 1) && (PlayerPrefs.GetInt("completedmission14") == 1) &&
                        (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) &&
                        (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) &&
                        (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) &&
                        (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) &&
                        (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) &&
                        (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup opens.
                        missionPopup.SetActive(true);
                        // Missions/mission25task3.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission25task3";
                        // 3f coroutine.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed74 is set.
                    PlayerPrefs.SetInt("completed74", 1);
                }

            }
            else
            {
                // Store popup for mission 25.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission26task3") == 0 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            // Mission 26's branch, reached only after twenty-five declines.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 60000000000 minus 1 gives 59999999999.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Eleven characters are stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 1.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Eleven characters means Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 26's guard is completed77.
                if (PlayerPrefs.GetInt("completed77") == 0)
                {
                    // Task flag for mission 26.
                    PlayerPrefs.SetInt("completedmission26task3", 1);

                    // Twenty-six clauses: mission 26 at 0 and missions 25 to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission26") == 0) && (PlayerPrefs.GetInt("completedmission25") == 1) &&
                        (PlayerPrefs.GetInt("completedmission24") == 1) && (PlayerPrefs.GetInt("completedmission23") == 1) &&
                        (PlayerPrefs.GetInt("completedmission22") == 1) && (PlayerPrefs.GetInt("completedmission21") == 1) &&
                        (PlayerPrefs.GetInt("completedmission20") == 1) && (PlayerPrefs.GetInt("completedmission19") == 1) &&
                        (PlayerPrefs.GetInt("completedmission18") == 1) && (PlayerPrefs.GetInt("completedmission17") == 1) &&
                        (PlayerPrefs.GetInt("completedmission16") == 1) && (PlayerPrefs.GetInt("completedmission15") == 1) &&
                        (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) &&
                        (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) &&
                        (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) &&
                        (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) &&
                        (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) &&
                        (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) &&
                        (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup shown.
                        missionPopup.SetActive(true);
                        // Term for mission 26.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission26task3";
                        // Coroutine started.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed77 is set.
                    PlayerPrefs.SetInt("completed77", 1);
                }

            }
            else
            {
                // Store popup for mission 26.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission27task3") == 0 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            // Mission 27's branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 88888 minus 8888 gives 80000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Five characters are stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 8888.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Five characters means CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 27's guard is completed80, from 3 × 27 − 1.
                if (PlayerPrefs.GetInt("completed80") == 0)
                {
                    // Task flag for mission 27.
                    PlayerPrefs.SetInt("completedmission27task3", 1);

                    // Twenty-seven clauses: own flag 0 plus missions 26 down to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission27") == 0) && (PlayerPrefs.GetInt("completedmission26") == 1)
                        && (PlayerPrefs.GetInt("completedmission25") == 1) && (PlayerPrefs.GetInt("completedmission24") == 1) &&
                        (PlayerPrefs.GetInt("completedmission23") == 1) && (PlayerPrefs.GetInt("completedmission22") == 1) &&
                        (PlayerPrefs.GetInt("completedmission21") == 1) && (PlayerPrefs.GetInt("completedmission20") == 1) &&
                        (PlayerPrefs.GetInt("completedmission19") == 1) && (PlayerPrefs.GetInt("completedmission18") == 1) &&
                        (PlayerPrefs.GetInt("completedmission17") == 1) && (PlayerPrefs.GetInt("completedmission16") == 1) &&
                        (PlayerPrefs.GetInt("completedmission15") == 1) && (PlayerPrefs.GetInt("completedmission14") == 1) &&
                        (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) &&
                        (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) &&
                        (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) &&
                        (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) &&
                        (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) &&
                        (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup opens.
                        missionPopup.SetActive(true);
                        // Missions/mission27task3.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission27task3";
                        // 3f coroutine.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed80 is set.
                    PlayerPrefs.SetInt("completed80", 1);
                }

            }
            else
            {
                // Store popup for mission 27.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission28task3") == 0 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            // Mission 28's branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 2000000 minus 1500000 gives 500000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Six characters are stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 1500000.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Six characters means CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 28's guard is completed83.
                if (PlayerPrefs.GetInt("completed83") == 0)
                {
                    // Task flag for mission 28.
                    PlayerPrefs.SetInt("completedmission28task3", 1);

                    // Twenty-eight clauses: mission 28 open and missions 27 to 1 done.
                    if ((PlayerPrefs.GetInt("completedmission28") == 0) && (PlayerPrefs.GetInt("completedmission27") == 1)
                        && (PlayerPrefs.GetInt("completedmission26") == 1) && (PlayerPrefs.GetInt("completedmission25") == 1) &&
                        (PlayerPrefs.GetInt("completedmission24") == 1) && (PlayerPrefs.GetInt("completedmission23") == 1) &&
                        (PlayerPrefs.GetInt("completedmission22") == 1) && (PlayerPrefs.GetInt("completedmission21") == 1) &&
                        (PlayerPrefs.GetInt("completedmission20") == 1) && (PlayerPrefs.GetInt("completedmission19") == 1) &&
                        (PlayerPrefs.GetInt("completedmission18") == 1) && (PlayerPrefs.GetInt("completedmission17") == 1) &&
                        (PlayerPrefs.GetInt("completedmission16") == 1) && (PlayerPrefs.GetInt("completedmission15") == 1) &&
                        (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) &&
                        (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) &&
                        (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) &&
                        (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) &&
                        (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) &&
                        (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) &&
                        (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup shown.
                        missionPopup.SetActive(true);
                        // Term for mission 28.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission28task3";
                        // Coroutine started.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed83 is set.
                    PlayerPrefs.SetInt("completed83", 1);
                }

            }
            else
            {
                // Store popup for mission 28.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission29task3") == 0 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            // Mission 29's branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 31000000 minus 30000000 gives 1000000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Seven characters are stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 30000000.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Seven characters means Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 29's guard is completed86, since 3 × 29 − 1 = 86.
                if (PlayerPrefs.GetInt("completed86") == 0)
                {
                    // Task flag for mission 29.
                    PlayerPrefs.SetInt("completedmission29task3", 1);

                    // Twenty-nine clauses: mission 29 at 0 and missions 28 to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission29") == 0) && (PlayerPrefs.GetInt("completedmission28") == 1)
                        && (PlayerPrefs.GetInt("completedmission27") == 1) && (PlayerPrefs.GetInt("completedmission26") == 1) &&
                        (PlayerPrefs.GetInt("completedmission25") == 1) && (PlayerPrefs.GetInt("completedmission24") == 1) &&
                        (PlayerPrefs.GetInt("completedmission23") == 1) && (PlayerPrefs.GetInt("completedmission22") == 1) &&
                        (PlayerPrefs.GetInt("completedmission21") == 1) && (PlayerPrefs.GetInt("completedmission20") == 1) &&
                        (PlayerPrefs.GetInt("completedmission19") == 1) && (PlayerPrefs.GetInt("completedmission18") == 1) &&
                        (PlayerPrefs.GetInt("completedmission17") == 1) && (PlayerPrefs.GetInt("completedmission16") == 1) &&
                        (PlayerPrefs.GetInt("completedmission15") == 1) && (PlayerPrefs.GetInt("completedmission14") == 1) &&
                        (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) &&
                        (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) &&
                        (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) &&
                        (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) &&
                        (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) &&
                        (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup opens.
                        missionPopup.SetActive(true);
                        // Missions/mission29task3.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission29task3";
                        // 3f coroutine.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed86 is set.
                    PlayerPrefs.SetInt("completed86", 1);
                }

            }
            else
            {
                // Store popup for mission 29.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission30task3") == 0 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            // Mission 30's branch, after twenty-nine declined tests.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 45 minus 5 gives 40.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Two characters are stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 5.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Two characters means CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 30's guard is completed89.
                if (PlayerPrefs.GetInt("completed89") == 0)
                {
                    // Task flag for mission 30.
                    PlayerPrefs.SetInt("completedmission30task3", 1);

                    // Thirty clauses: own flag 0 plus missions 29 to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission30") == 0) && (PlayerPrefs.GetInt("completedmission29") == 1)
                        && (PlayerPrefs.GetInt("completedmission28") == 1) && (PlayerPrefs.GetInt("completedmission27") == 1) &&
                        (PlayerPrefs.GetInt("completedmission26") == 1) && (PlayerPrefs.GetInt("completedmission25") == 1) &&
                        (PlayerPrefs.GetInt("completedmission24") == 1) && (PlayerPrefs.GetInt("completedmission23") == 1) &&
                        (PlayerPrefs.GetInt("completedmission22") == 1) && (PlayerPrefs.GetInt("completedmission21") == 1) &&
                        (PlayerPrefs.GetInt("completedmission20") == 1) && (PlayerPrefs.GetInt("completedmission19") == 1) &&
                        (PlayerPrefs.GetInt("completedmission18") == 1) && (PlayerPrefs.GetInt("completedmission17") == 1) &&
                        (PlayerPrefs.GetInt("completedmission16") == 1) && (PlayerPrefs.GetInt("completedmission15") == 1) &&
                        (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) &&
                        (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) &&
                        (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) &&
                        (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) &&
                        (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) &&
                        (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) &&
                        (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup shown.
                        missionPopup.SetActive(true);
                        // Term for mission 30.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission30task3";
                        // Coroutine started.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed89 is set.
                    PlayerPrefs.SetInt("completed89", 1);
                }

            }
            else
            {
                // Store popup for mission 30.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission31task3") == 0 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            // Mission 31's branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 900000000000 minus 100000000000 gives 800000000000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Twelve characters are stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 100000000000.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Twelve characters means Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 31's guard is completed92, from 3 × 31 − 1.
                if (PlayerPrefs.GetInt("completed92") == 0)
                {
                    // Task flag for mission 31.
                    PlayerPrefs.SetInt("completedmission31task3", 1);

                    // Thirty-one clauses: mission 31 open and missions 30 to 1 done.
                    if ((PlayerPrefs.GetInt("completedmission31") == 0) && (PlayerPrefs.GetInt("completedmission30") == 1) &&
                        (PlayerPrefs.GetInt("completedmission29") == 1) && (PlayerPrefs.GetInt("completedmission28") == 1) &&
                        (PlayerPrefs.GetInt("completedmission27") == 1) && (PlayerPrefs.GetInt("completedmission26") == 1) &&
                        (PlayerPrefs.GetInt("completedmission25") == 1) && (PlayerPrefs.GetInt("completedmission24") == 1) &&
                        (PlayerPrefs.GetInt("completedmission23") == 1) && (PlayerPrefs.GetInt("completedmission22") == 1) &&
                        (PlayerPrefs.GetInt("completedmission21") == 1) && (PlayerPrefs.GetInt("completedmission20") == 1) &&
                        (PlayerPrefs.GetInt("completedmission19") == 1) && (PlayerPrefs.GetInt("completedmission18") == 1) &&
                        (PlayerPrefs.GetInt("completedmission17") == 1) && (PlayerPrefs.GetInt("completedmission16") == 1) &&
                        (PlayerPrefs.GetInt("completedmission15") == 1) && (PlayerPrefs.GetInt("completedmission14") == 1) &&
                        (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) &&
                        (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) &&
                        (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) &&
                        (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) &&
                        (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) &&
                        (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup opens.
                        missionPopup.SetActive(true);
                        // Missions/mission31task3.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission31task3";
                        // 3f coroutine.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed92 is set.
                    PlayerPrefs.SetInt("completed92", 1);
                }

            }
            else
            {
                // Store popup for mission 31.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission32task3") == 0 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            // Mission 32's branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 12345 minus 345 gives 12000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Five characters are stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 345.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Five characters means CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 32's guard is completed95.
                if (PlayerPrefs.GetInt("completed95") == 0)
                {
                    // Task flag for mission 32.
                    PlayerPrefs.SetInt("completedmission32task3", 1);

                    // Thirty-two clauses: mission 32 at 0 and missions 31 down to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission32") == 0) && (PlayerPrefs.GetInt("completedmission31") == 1) &&
                        (PlayerPrefs.GetInt("completedmission30") == 1) && (PlayerPrefs.GetInt("completedmission29") == 1) &&
                        (PlayerPrefs.GetInt("completedmission28") == 1) && (PlayerPrefs.GetInt("completedmission27") == 1) &&
                        (PlayerPrefs.GetInt("completedmission26") == 1) && (PlayerPrefs.GetInt("completedmission25") == 1) &&
                        (PlayerPrefs.GetInt("completedmission24") == 1) && (PlayerPrefs.GetInt("completedmission23") == 1) &&
                        (PlayerPrefs.GetInt("completedmission22") == 1) && (PlayerPrefs.GetInt("completedmission21") == 1) &&
                        (PlayerPrefs.GetInt("completedmission20") == 1) && (PlayerPrefs.GetInt("completedmission19") == 1) &&
                        (PlayerPrefs.GetInt("completedmission18") == 1) && (PlayerPrefs.GetInt("completedmission17") == 1) &&
                        (PlayerPrefs.GetInt("completedmission16") == 1) && (PlayerPrefs.GetInt("completedmission15") == 1) &&
                        (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) &&
                        (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) &&
                        (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) &&
                        (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) &&
                        (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) &&
                        (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) &&
                        (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup shown.
                        missionPopup.SetActive(true);
                        // Term for mission 32.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission32task3";
                        // Coroutine started.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed95 is set.
                    PlayerPrefs.SetInt("completed95", 1);
                }

            }
            else
            {
                // Store popup for mission 32.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission33task3") == 0 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            // Mission 33's branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 4000000 minus 3 gives 3999997.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Seven characters are stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 3.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Seven characters means Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 33's guard is completed98, since 3 × 33 − 1 = 98.
                if (PlayerPrefs.GetInt("completed98") == 0)
                {
                    // Task flag for mission 33.
                    PlayerPrefs.SetInt("completedmission33task3", 1);

                    // Thirty-three clauses: own flag 0 plus missions 32 to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission33") == 0) && (PlayerPrefs.GetInt("completedmission32") == 1) &&
                        (PlayerPrefs.GetInt("completedmission31") == 1) && (PlayerPrefs.GetInt("completedmission30") == 1) &&
                        (PlayerPrefs.GetInt("completedmission29") == 1) && (PlayerPrefs.GetInt("completedmission28") == 1) &&
                        (PlayerPrefs.GetInt("completedmission27") == 1) && (PlayerPrefs.GetInt("completedmission26") == 1) &&
                        (PlayerPrefs.GetInt("completedmission25") == 1) && (PlayerPrefs.GetInt("completedmission24") == 1) &&
                        (PlayerPrefs.GetInt("completedmission23") == 1) && (PlayerPrefs.GetInt("completedmission22") == 1) &&
                        (PlayerPrefs.GetInt("completedmission21") == 1) && (PlayerPrefs.GetInt("completedmission20") == 1) &&
                        (PlayerPrefs.GetInt("completedmission19") == 1) && (PlayerPrefs.GetInt("completedmission18") == 1) &&
                        (PlayerPrefs.GetInt("completedmission17") == 1) && (PlayerPrefs.GetInt("completedmission16") == 1) &&
                        (PlayerPrefs.GetInt("completedmission15") == 1) && (PlayerPrefs.GetInt("completedmission14") == 1) &&
                        (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) &&
                        (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) &&
                        (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) &&
                        (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) &&
                        (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) &&
                        (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup opens.
                        missionPopup.SetActive(true);
                        // Missions/mission33task3.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission33task3";
                        // 3f coroutine.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed98 is set.
                    PlayerPrefs.SetInt("completed98", 1);
                }

            }
            else
            {
                // Store popup for mission 33.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission34task3") == 0 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            // Mission 34's branch, the first whose guard key has three digits.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 700 minus 699 gives 1.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // One character is stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 699.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // One character means CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 34's guard is completed101, from 3 × 34 − 1.
                if (PlayerPrefs.GetInt("completed101") == 0)
                {
                    // Task flag for mission 34.
                    PlayerPrefs.SetInt("completedmission34task3", 1);

                    // Thirty-four clauses: mission 34 open and missions 33 to 1 done.
                    if ((PlayerPrefs.GetInt("completedmission34") == 0) && (PlayerPrefs.GetInt("completedmission33") == 1) &&
                        (PlayerPrefs.GetInt("completedmission32") == 1) && (PlayerPrefs.GetInt("completedmission31") == 1) &&
                        (PlayerPrefs.GetInt("completedmission30") == 1) && (PlayerPrefs.GetInt("completedmission29") == 1) &&
                        (PlayerPrefs.GetInt("completedmission28") == 1) && (PlayerPrefs.GetInt("completedmission27") == 1) &&
                        (PlayerPrefs.GetInt("completedmission26") == 1) && (PlayerPrefs.GetInt("completedmission25") == 1) &&
                        (PlayerPrefs.GetInt("completedmission24") == 1) && (PlayerPrefs.GetInt("completedmission23") == 1) &&
                        (PlayerPrefs.GetInt("completedmission22") == 1) && (PlayerPrefs.GetInt("completedmission21") == 1) &&
                        (PlayerPrefs.GetInt("completedmission20") == 1) && (PlayerPrefs.GetInt("completedmission19") == 1) &&
                        (PlayerPrefs.GetInt("completedmission18") == 1) && (PlayerPrefs.GetInt("completedmission17") == 1) &&
                        (PlayerPrefs.GetInt("completedmission16") == 1) && (PlayerPrefs.GetInt("completedmission15") == 1) &&
                        (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) &&
                        (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) &&
                        (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) &&
                        (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) &&
                        (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) &&
                        (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) &&
                        (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup shown.
                        missionPopup.SetActive(true);
                        // Term for mission 34.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission34task3";
                        // Coroutine started.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed101 is set.
                    PlayerPrefs.SetInt("completed101", 1);
                }

            }
            else
            {
                // Store popup for mission 34.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission35task3") == 0 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            // Mission 35's branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 10000000 minus 9000000 gives 1000000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Seven characters are stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 9000000.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Seven characters means Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 35's guard is completed104.
                if (PlayerPrefs.GetInt("completed104") == 0)
                {
                    // Task flag for mission 35.
                    PlayerPrefs.SetInt("completedmission35task3", 1);

                    // Thirty-five clauses: mission 35 at 0 and missions 34 to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission35") == 0) && (PlayerPrefs.GetInt("completedmission34") == 1)
                        && (PlayerPrefs.GetInt("completedmission33") == 1) && (PlayerPrefs.GetInt("completedmission32") == 1) &&
                        (PlayerPrefs.GetInt("completedmission31") == 1) && (PlayerPrefs.GetInt("completedmission30") == 1) &&
                        (PlayerPrefs.GetInt("completedmission29") == 1) && (PlayerPrefs.GetInt("completedmission28") == 1) &&
                        (PlayerPrefs.GetInt("completedmission27") == 1) && (PlayerPrefs.GetInt("completedmission26") == 1) &&
                        (PlayerPrefs.GetInt("completedmission25") == 1) && (PlayerPrefs.GetInt("completedmission24") == 1) &&
                        (PlayerPrefs.GetInt("completedmission23") == 1) && (PlayerPrefs.GetInt("completedmission22") == 1) &&
                        (PlayerPrefs.GetInt("completedmission21") == 1) && (PlayerPrefs.GetInt("completedmission20") == 1) &&
                        (PlayerPrefs.GetInt("completedmission19") == 1) && (PlayerPrefs.GetInt("completedmission18") == 1) &&
                        (PlayerPrefs.GetInt("completedmission17") == 1) && (PlayerPrefs.GetInt("completedmission16") == 1) &&
                        (PlayerPrefs.GetInt("completedmission15") == 1) && (PlayerPrefs.GetInt("completedmission14") == 1) &&
                        (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) &&
                        (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) &&
                        (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) &&
                        (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) &&
                        (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) &&
                        (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup opens.
                        missionPopup.SetActive(true);
                        // Missions/mission35task3.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission35task3";
                        // 3f coroutine.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed104 is set.
                    PlayerPrefs.SetInt("completed104", 1);
                }

            }
            else
            {
                // Store popup for mission 35.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission36task3") == 0 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            // Mission 36's branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 600000 minus 100000 gives 500000.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Six characters are stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 100000.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Six characters means CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 36's guard is completed107, since 3 × 36 − 1 = 107.
                if (PlayerPrefs.GetInt("completed107") == 0)
                {
                    // Task flag for mission 36.
                    PlayerPrefs.SetInt("completedmission36task3", 1);

                    // Thirty-six clauses: own flag 0 plus missions 35 down to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission36") == 0) && (PlayerPrefs.GetInt("completedmission35") == 1)
                        && (PlayerPrefs.GetInt("completedmission34") == 1) && (PlayerPrefs.GetInt("completedmission33") == 1) &&
                        (PlayerPrefs.GetInt("completedmission32") == 1) && (PlayerPrefs.GetInt("completedmission31") == 1) &&
                        (PlayerPrefs.GetInt("completedmission30") == 1) && (PlayerPrefs.GetInt("completedmission29") == 1) &&
                        (PlayerPrefs.GetInt("completedmission28") == 1) && (PlayerPrefs.GetInt("completedmission27") == 1) &&
                        (PlayerPrefs.GetInt("completedmission26") == 1) && (PlayerPrefs.GetInt("completedmission25") == 1) &&
                        (PlayerPrefs.GetInt("completedmission24") == 1) && (PlayerPrefs.GetInt("completedmission23") == 1) &&
                        (PlayerPrefs.GetInt("completedmission22") == 1) && (PlayerPrefs.GetInt("completedmission21") == 1) &&
                        (PlayerPrefs.GetInt("completedmission20") == 1) && (PlayerPrefs.GetInt("completedmission19") == 1) &&
                        (PlayerPrefs.GetInt("completedmission18") == 1) && (PlayerPrefs.GetInt("completedmission17") == 1) &&
                        (PlayerPrefs.GetInt("completedmission16") == 1) && (PlayerPrefs.GetInt("completedmission15") == 1) &&
                        (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) &&
                        (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) &&
                        (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) &&
                        (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) &&
                        (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) &&
                        (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) &&
                        (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup shown.
                        missionPopup.SetActive(true);
                        // Term for mission 36.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission36task3";
                        // Coroutine started.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed107 is set.
                    PlayerPrefs.SetInt("completed107", 1);
                }

            }
            else
            {
                // Store popup for mission 36.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission37task3") == 0 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // Mission 37's branch, after thirty-six declined tests.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 99999999 minus 9 gives 99999990.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Eight characters are stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 9.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Eight characters means Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 37's guard is completed110, from 3 × 37 − 1.
                if (PlayerPrefs.GetInt("completed110") == 0)
                {
                    // Task flag for mission 37.
                    PlayerPrefs.SetInt("completedmission37task3", 1);

                    // Thirty-seven clauses: mission 37 open and missions 36 to 1 done.
                    if ((PlayerPrefs.GetInt("completedmission37") == 0) && (PlayerPrefs.GetInt("completedmission36") == 1)
                        && (PlayerPrefs.GetInt("completedmission35") == 1) && (PlayerPrefs.GetInt("completedmission34") == 1) &&
                        (PlayerPrefs.GetInt("completedmission33") == 1) && (PlayerPrefs.GetInt("completedmission32") == 1) &&
                        (PlayerPrefs.GetInt("completedmission31") == 1) && (PlayerPrefs.GetInt("completedmission30") == 1) &&
                        (PlayerPrefs.GetInt("completedmission29") == 1) && (PlayerPrefs.GetInt("completedmission28") == 1) &&
                        (PlayerPrefs.GetInt("completedmission27") == 1) && (PlayerPrefs.GetInt("completedmission26") == 1) &&
                        (PlayerPrefs.GetInt("completedmission25") == 1) && (PlayerPrefs.GetInt("completedmission24") == 1) &&
                        (PlayerPrefs.GetInt("completedmission23") == 1) && (PlayerPrefs.GetInt("completedmission22") == 1) &&
                        (PlayerPrefs.GetInt("completedmission21") == 1) && (PlayerPrefs.GetInt("completedmission20") == 1) &&
                        (PlayerPrefs.GetInt("completedmission19") == 1) && (PlayerPrefs.GetInt("completedmission18") == 1) &&
                        (PlayerPrefs.GetInt("completedmission17") == 1) && (PlayerPrefs.GetInt("completedmission16") == 1) &&
                        (PlayerPrefs.GetInt("completedmission15") == 1) && (PlayerPrefs.GetInt("completedmission14") == 1) &&
                        (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) &&
                        (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) &&
                        (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) &&
                        (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) &&
                        (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) &&
                        (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1)
                        && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup opens.
                        missionPopup.SetActive(true);
                        // Missions/mission37task3.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission37task3";
                        // 3f coroutine.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed110 is set.
                    PlayerPrefs.SetInt("completed110", 1);
                }

            }
            else
            {
                // Store popup for mission 37.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission38task3") == 0 && PlayerPrefs.GetInt("completedmission38") == 0)
        {
            // This is the last link of the chain. If mission 38 also has a flag set, no branch
            // runs and the method goes on to commonMissions with no charge.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 150 minus 50 gives 100.
                mynumber52 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Three characters are stored.
                PlayerPrefs.SetString("gamescore", mynumber52.ToString());
                // eventscore deduction of 50.
                mynumber53 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // Stored.
                PlayerPrefs.SetString("eventscore", mynumber53.ToString());

                // Three characters means CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Short form.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Long form.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Mission 38's guard is completed113, the highest guard key in the chain.
                if (PlayerPrefs.GetInt("completed113") == 0)
                {
                    // Once this flag is set, with the earlier missions passed over, later clicks
                    // match no branch and charge nothing.
                    PlayerPrefs.SetInt("completedmission38task3", 1);

                    // Thirty-eight clauses: mission 38 at 0 and all of missions 37 to 1 at 1.
                    if ((PlayerPrefs.GetInt("completedmission38") == 0) && (PlayerPrefs.GetInt("completedmission37") == 1)
                        && (PlayerPrefs.GetInt("completedmission36") == 1) && (PlayerPrefs.GetInt("completedmission35") == 1) &&
                        (PlayerPrefs.GetInt("completedmission34") == 1) && (PlayerPrefs.GetInt("completedmission33") == 1) &&
                        (PlayerPrefs.GetInt("completedmission32") == 1) && (PlayerPrefs.GetInt("completedmission31") == 1) &&
                        (PlayerPrefs.GetInt("completedmission30") == 1) && (PlayerPrefs.GetInt("completedmission29") == 1) &&
                        (PlayerPrefs.GetInt("completedmission28") == 1) && (PlayerPrefs.GetInt("completedmission27") == 1) &&
                        (PlayerPrefs.GetInt("completedmission26") == 1) && (PlayerPrefs.GetInt("completedmission25") == 1) &&
                        (PlayerPrefs.GetInt("completedmission24") == 1) && (PlayerPrefs.GetInt("completedmission23") == 1) &&
                        (PlayerPrefs.GetInt("completedmission22") == 1) && (PlayerPrefs.GetInt("completedmission21") == 1) &&
                        (PlayerPrefs.GetInt("completedmission20") == 1) && (PlayerPrefs.GetInt("completedmission19") == 1) &&
                        (PlayerPrefs.GetInt("completedmission18") == 1) && (PlayerPrefs.GetInt("completedmission17") == 1) &&
                        (PlayerPrefs.GetInt("completedmission16") == 1) && (PlayerPrefs.GetInt("completedmission15") == 1) &&
                        (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) &&
                        (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) &&
                        (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) &&
                        (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) &&
                        (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) &&
                        (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) &&
                        (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1))
                    {
                        // Popup shown.
                        missionPopup.SetActive(true);
                        // Term for mission 38.
                        missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Missions/mission38task3";
                        // Coroutine started.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed113 is set.
                    PlayerPrefs.SetInt("completed113", 1);
                }

            }
            else
            {
                // Store popup for mission 38.
                storePopUp.SetActive(true);
            }
        }

        // Runs on every path: after a payment, after the store popup opens, and when no branch
        // matched. It comes after all the PlayerPrefs writes above, so it reads the updated flags
        // and balances.
        commonMissions();
    }
	
	
        
    }
