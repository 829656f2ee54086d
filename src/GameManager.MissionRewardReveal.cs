/*
 * Chooses which single mission reward to reveal once a mission popup has been open for a given
 * delay, reading completion flags from PlayerPrefs. The coroutine hides the open button and then
 * walks missions 1 through 38 in order. It stops at the first mission whose three task flags are
 * all 1 while that mission's own completed flag is still 0, hides every reward object, and then
 * shows only missionsRewards[n - 1] for that mission n. If no mission qualifies, the reward
 * objects are left as they were. After a further one-second pause the claim button is shown
 * whichever branch ran, so the reveal comes before the claim option.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Runs as a Unity coroutine, so it advances only when started through StartCoroutine. It keeps
    /// no state of its own between runs and reads everything from PlayerPrefs and the fields
    /// missionOpenBtn, missionsRewards and missionClaimBtn. The wait argument is measured in scaled
    /// game time, so a Time.timeScale of 0 holds the coroutine at its first step.
    /// </summary>
    IEnumerator missionPopupWaitTillOpenClose(float wait)
    {
        // The open button stays visible and the rewards stay untouched for the whole delay;
        // nothing below runs until it has passed.
        yield return new WaitForSeconds(wait);
        // Hidden before any flag is read, so the button disappears even when no mission qualifies
        // and no reward changes.
        missionOpenBtn.SetActive(false);


        // PlayerPrefs.GetInt returns 0 for a missing key, so a task that was never saved counts as
        // unfinished and a mission that was never marked counts as unclaimed. For example,
        // completedmission1task1, task2 and task3 all equal to 1 with completedmission1 absent
        // gives 0 for the last test, so this branch runs. Every later test is an else-if, so an
        // earlier qualifying mission shadows later ones: with missions 2 and 5 both ready, only
        // index 1 appears on this call.
        if (PlayerPrefs.GetInt("completedmission1task1") == 1 && PlayerPrefs.GetInt("completedmission1task2") == 1 && PlayerPrefs.GetInt("completedmission1task3") == 1 && PlayerPrefs.GetInt("completedmission1") == 0)
        {

            // Clears every reward object first so that only the chosen one ends up active. This
            // also removes a reward left active by an earlier run of this coroutine.
            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            // Mission n maps to array index n - 1, so mission 1 uses index 0.
            missionsRewards[0].SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission2task1") == 1 && PlayerPrefs.GetInt("completedmission2task2") == 1 && PlayerPrefs.GetInt("completedmission2task3") == 1 && PlayerPrefs.GetInt("completedmission2") == 0)
        {

            // The same clearing loop repeats in each branch, so whichever branch wins, the whole
            // array is reset before one entry is enabled.
            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            // Mission 2 reveals index 1; reaching here means mission 1 either had an unfinished
            // task or was already marked completed.
            missionsRewards[1].SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission3task1") == 1 && PlayerPrefs.GetInt("completedmission3task2") == 1 && PlayerPrefs.GetInt("completedmission3task3") == 1 && PlayerPrefs.GetInt("completedmission3") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            // Mission 3 reveals index 2.
            missionsRewards[2].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission4task1") == 1 && PlayerPrefs.GetInt("completedmission4task2") == 1 && PlayerPrefs.GetInt("completedmission4task3") == 1 && PlayerPrefs.GetInt("completedmission4") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            // missionsRewards must hold more entries than the highest index whose branch can run.
            // Index 3 here needs a length of 4 or more. Otherwise the access throws
            // IndexOutOfRangeException, which ends the coroutine before the claim button is shown,
            // after the clearing loop has already hidden every reward.
            missionsRewards[3].SetActive(true);


        }




        else if (PlayerPrefs.GetInt("completedmission5task1") == 1 && PlayerPrefs.GetInt("completedmission5task2") == 1 && PlayerPrefs.GetInt("completedmission5task3") == 1 && PlayerPrefs.GetInt("completedmission5") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            // Mission 5 reveals index 4; each step down the chain adds four more PlayerPrefs reads
            // for every earlier mission that did not qualify.
            missionsRewards[4].SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission6task1") == 1 && PlayerPrefs.GetInt("completedmission6task2") == 1 && PlayerPrefs.GetInt("completedmission6task3") == 1 && PlayerPrefs.GetInt("completedmission6") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            // Mission 6 reveals index 5.
            missionsRewards[5].SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission7task1") == 1 && PlayerPrefs.GetInt("completedmission7task2") == 1 && PlayerPrefs.GetInt("completedmission7task3") == 1 && PlayerPrefs.GetInt("completedmission7") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[6].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission8task1") == 1 && PlayerPrefs.GetInt("completedmission8task2") == 1 && PlayerPrefs.GetInt("completedmission8task3") == 1 && PlayerPrefs.GetInt("completedmission8") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[7].SetActive(true);


        }




        else if (PlayerPrefs.GetInt("completedmission9task1") == 1 && PlayerPrefs.GetInt("completedmission9task2") == 1 && PlayerPrefs.GetInt("completedmission9task3") == 1 && PlayerPrefs.GetInt("completedmission9") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            // Mission 9 reveals index 8.
            missionsRewards[8].SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission10task1") == 1 && PlayerPrefs.GetInt("completedmission10task2") == 1 && PlayerPrefs.GetInt("completedmission10task3") == 1 && PlayerPrefs.GetInt("completedmission10") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[9].SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission11task1") == 1 && PlayerPrefs.GetInt("completedmission11task2") == 1 && PlayerPrefs.GetInt("completedmission11task3") == 1 && PlayerPrefs.GetInt("completedmission11") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            // Mission 11 reveals index 10; the n - 1 mapping holds unchanged for every branch, so
            // the array order must follow mission order.
            missionsRewards[10].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission12task1") == 1 && PlayerPrefs.GetInt("completedmission12task2") == 1 && PlayerPrefs.GetInt("completedmission12task3") == 1 && PlayerPrefs.GetInt("completedmission12") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[11].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission13task1") == 1 && PlayerPrefs.GetInt("completedmission13task2") == 1 && PlayerPrefs.GetInt("completedmission13task3") == 1 && PlayerPrefs.GetInt("completedmission13") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[12].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission14task1") == 1 && PlayerPrefs.GetInt("completedmission14task2") == 1 && PlayerPrefs.GetInt("completedmission14task3") == 1 && PlayerPrefs.GetInt("completedmission14") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[13].SetActive(true);


        }




        else if (PlayerPrefs.GetInt("completedmission15task1") == 1 && PlayerPrefs.GetInt("completedmission15task2") == 1 && PlayerPrefs.GetInt("completedmission15task3") == 1 && PlayerPrefs.GetInt("completedmission15") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            // Mission 15 reveals index 14.
            missionsRewards[14].SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission16task1") == 1 && PlayerPrefs.GetInt("completedmission16task2") == 1 && PlayerPrefs.GetInt("completedmission16task3") == 1 && PlayerPrefs.GetInt("completedmission16") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[15].SetActive(true);


        }
        else if (PlayerPrefs.GetInt("completedmission17task1") == 1 && PlayerPrefs.GetInt("completedmission17task2") == 1 && PlayerPrefs.GetInt("completedmission17task3") == 1 && PlayerPrefs.GetInt("completedmission17") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            // Mission 17 reveals index 16.
            missionsRewards[16].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission18task1") == 1 && PlayerPrefs.GetInt("completedmission18task2") == 1 && PlayerPrefs.GetInt("completedmission18task3") == 1 && PlayerPrefs.GetInt("completedmission18") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[17].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission19task1") == 1 && PlayerPrefs.GetInt("completedmission19task2") == 1 && PlayerPrefs.GetInt("completedmission19task3") == 1 && PlayerPrefs.GetInt("completedmission19") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[18].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission20task1") == 1 && PlayerPrefs.GetInt("completedmission20task2") == 1 && PlayerPrefs.GetInt("completedmission20task3") == 1 && PlayerPrefs.GetInt("completedmission20") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            // Mission 20 reveals index 19, which requires at least 20 reward objects in the array.
            missionsRewards[19].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission21task1") == 1 && PlayerPrefs.GetInt("completedmission21task2") == 1 && PlayerPrefs.GetInt("completedmission21task3") == 1 && PlayerPrefs.GetInt("completedmission21") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[20].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission22task1") == 1 && PlayerPrefs.GetInt("completedmission22task2") == 1 && PlayerPrefs.GetInt("completedmission22task3") == 1 && PlayerPrefs.GetInt("completedmission22") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[21].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission23task1") == 1 && PlayerPrefs.GetInt("completedmission23task2") == 1 && PlayerPrefs.GetInt("completedmission23task3") == 1 && PlayerPrefs.GetInt("completedmission23") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            // Mission 23 reveals index 22.
            missionsRewards[22].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission24task1") == 1 && PlayerPrefs.GetInt("completedmission24task2") == 1 && PlayerPrefs.GetInt("completedmission24task3") == 1 && PlayerPrefs.GetInt("completedmission24") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[23].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission25task1") == 1 && PlayerPrefs.GetInt("completedmission25task2") == 1 && PlayerPrefs.GetInt("completedmission25task3") == 1 && PlayerPrefs.GetInt("completedmission25") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[24].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission26task1") == 1 && PlayerPrefs.GetInt("completedmission26task2") == 1 && PlayerPrefs.GetInt("completedmission26task3") == 1 && PlayerPrefs.GetInt("completedmission26") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[25].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission27task1") == 1 && PlayerPrefs.GetInt("completedmission27task2") == 1 && PlayerPrefs.GetInt("completedmission27task3") == 1 && PlayerPrefs.GetInt("completedmission27") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[26].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission28task1") == 1 && PlayerPrefs.GetInt("completedmission28task2") == 1 && PlayerPrefs.GetInt("completedmission28task3") == 1 && PlayerPrefs.GetInt("completedmission28") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[27].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission29task1") == 1 && PlayerPrefs.GetInt("completedmission29task2") == 1 && PlayerPrefs.GetInt("completedmission29task3") == 1 && PlayerPrefs.GetInt("completedmission29") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            // Mission 29 reveals index 28.
            missionsRewards[28].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission30task1") == 1 && PlayerPrefs.GetInt("completedmission30task2") == 1 && PlayerPrefs.GetInt("completedmission30task3") == 1 && PlayerPrefs.GetInt("completedmission30") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[29].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission31task1") == 1 && PlayerPrefs.GetInt("completedmission31task2") == 1 && PlayerPrefs.GetInt("completedmission31task3") == 1 && PlayerPrefs.GetInt("completedmission31") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[30].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission32task1") == 1 && PlayerPrefs.GetInt("completedmission32task2") == 1 && PlayerPrefs.GetInt("completedmission32task3") == 1 && PlayerPrefs.GetInt("completedmission32") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[31].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission33task1") == 1 && PlayerPrefs.GetInt("completedmission33task2") == 1 && PlayerPrefs.GetInt("completedmission33task3") == 1 && PlayerPrefs.GetInt("completedmission33") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            // Mission 33 reveals index 32.
            missionsRewards[32].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission34task1") == 1 && PlayerPrefs.GetInt("completedmission34task2") == 1 && PlayerPrefs.GetInt("completedmission34task3") == 1 && PlayerPrefs.GetInt("completedmission34") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[33].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission35task1") == 1 && PlayerPrefs.GetInt("completedmission35task2") == 1 && PlayerPrefs.GetInt("completedmission35task3") == 1 && PlayerPrefs.GetInt("completedmission35") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[34].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission36task1") == 1 && PlayerPrefs.GetInt("completedmission36task2") == 1 && PlayerPrefs.GetInt("completedmission36task3") == 1 && PlayerPrefs.GetInt("completedmission36") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            missionsRewards[35].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission37task1") == 1 && PlayerPrefs.GetInt("completedmission37task2") == 1 && PlayerPrefs.GetInt("completedmission37task3") == 1 && PlayerPrefs.GetInt("completedmission37") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            // Mission 37 reveals index 36.
            missionsRewards[36].SetActive(true);


        }

        else if (PlayerPrefs.GetInt("completedmission38task1") == 1 && PlayerPrefs.GetInt("completedmission38task2") == 1 && PlayerPrefs.GetInt("completedmission38task3") == 1 && PlayerPrefs.GetInt("completedmission38") == 0)
        {

            for (int i = 0; i < missionsRewards.Length; i++)
            {

                missionsRewards[i].SetActive(false);

            }

            // Mission 38 is the last one checked, and its reward at index 37 needs a
            // missionsRewards length of at least 38. Flags for any mission numbered above 38 never
            // select a reward here.
            missionsRewards[37].SetActive(true);


        }



        // Reached after whichever branch ran, or after none. The one-second pause in scaled time
        // separates the reward reveal from the appearance of the claim option.
        yield return new WaitForSeconds(1f);

        // Enabled whether or not any reward was selected, so the button appears even when no
        // mission qualified. This coroutine never writes the completedmission flags itself.
        // Running it again before those flags change reveals the same reward as before.
        missionClaimBtn.SetActive(true);

    }
}
