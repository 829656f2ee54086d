/*
 * Keeps a set of animations running while a panel is open, drops a coin after a click, and sets
 * menu icons from progress stored in PlayerPrefs. The three common* methods work the same way.
 * When "viewforthenewuser" is 1, each one parses stored level strings in fixed groups. For each
 * group, it either shows the normal objects and hides the matching question-mark objects, or does
 * the reverse. The FBI card handlers switch from the first FBI scene to the second, pass a random
 * roll to CommonFbiClicks and then reset tracking state, while CommonfbiWildcards places the pay
 * and buy buttons from the stored wildcard count.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    //Earth Animate Start
    void EarthAnimationPlay()
    {
        // Starts each idle Animation in animationPlayClick from index 0 through 20, but only while
        // activateobjectsSingle's own active flag is set; otherwise nothing is touched. Because of
        // the isPlaying checks, repeated calls, for example once per frame, never restart a clip
        // that is already running. The effect is that each clip plays to its end and is started
        // again on the next call after it stops. The array needs at least 21 entries or the first
        // missing index throws IndexOutOfRangeException.
        if (activateobjectsSingle.activeSelf)
        {
            // activeSelf ignores the parent hierarchy, so these calls still run while a parent of
            // activateobjectsSingle is hidden.
            if (animationPlayClick[0].isPlaying == false)
            {
                animationPlayClick[0].Play();
            }
            if (animationPlayClick[1].isPlaying == false)
            {
                animationPlayClick[1].Play();
            }
            if (animationPlayClick[2].isPlaying == false)
            {
                animationPlayClick[2].Play();
            }
            if (animationPlayClick[3].isPlaying == false)
            {
                animationPlayClick[3].Play();
            }
            if (animationPlayClick[4].isPlaying == false)
            {
                animationPlayClick[4].Play();
            }
            if (animationPlayClick[5].isPlaying == false)
            {
                animationPlayClick[5].Play();
            }
            if (animationPlayClick[6].isPlaying == false)
            {
                animationPlayClick[6].Play();
            }
            if (animationPlayClick[7].isPlaying == false)
            {
                animationPlayClick[7].Play();
            }
            if (animationPlayClick[8].isPlaying == false)
            {
                animationPlayClick[8].Play();
            }
            if (animationPlayClick[7].isPlaying == false)
            {
                animationPlayClick[7].Play();
            }
            // From here, indices are visited in swapped pairs (10 before 9, 12 before 11, and so
            // on). Each check only starts its own component, so the order does not change the
            // outcome.
            if (animationPlayClick[10].isPlaying == false)
            {
                animationPlayClick[10].Play();
            }
            if (animationPlayClick[9].isPlaying == false)
            {
                animationPlayClick[9].Play();
            }
            if (animationPlayClick[12].isPlaying == false)
            {
                animationPlayClick[12].Play();
            }
            if (animationPlayClick[11].isPlaying == false)
            {
                animationPlayClick[11].Play();
            }
            if (animationPlayClick[14].isPlaying == false)
            {
                animationPlayClick[14].Play();
            }
            if (animationPlayClick[13].isPlaying == false)
            {
                animationPlayClick[13].Play();
            }
            if (animationPlayClick[16].isPlaying == false)
            {
                animationPlayClick[16].Play();
            }
            if (animationPlayClick[15].isPlaying == false)
            {
                animationPlayClick[15].Play();
            }
            if (animationPlayClick[18].isPlaying == false)
            {
                animationPlayClick[18].Play();
            }
            if (animationPlayClick[17].isPlaying == false)
            {
                animationPlayClick[17].Play();
            }
            if (animationPlayClick[20].isPlaying == false)
            {
                animationPlayClick[20].Play();
            }
            if (animationPlayClick[19].isPlaying == false)
            {
                animationPlayClick[19].Play();
            }
        }
    }
    //Earth Animate End

    //Click Money Corutin Start
    IEnumerator moneyfallfunction()
    {
        // Runs as a coroutine, so nothing happens unless it is started with StartCoroutine.
        // WaitForSeconds follows Time.timeScale, so the coin appears half a second of scaled game
        // time after the start; with timeScale at 0 it never appears.
        yield return new WaitForSeconds(0.5f);
        // The spawn position given here is overwritten in local space two lines below within the
        // same frame, so it has no visible effect. The cast relies on coinFall being a GameObject
        // prefab.
        myObject9 = (GameObject)Instantiate(coinFall, transform.position, Quaternion.identity);
        // Setting transform.parent keeps the coin's world position, rotation and scale. To do
        // that, Unity rewrites its local scale to cancel out the parent's scale.
        myObject9.transform.parent = myobjectpos1.transform;
        // Resets the scale that reparenting changed, so the coin takes on myobjectpos1's scale
        // instead of keeping the prefab's world size.
        myObject9.transform.localScale = new Vector3(1, 1, 1);
        // The int overload of Random.Range excludes the maximum, so x falls between -265 and 264
        // inclusive. y is fixed at 610 in the parent's local units. One possible result is (-12,
        // 610, 0), a point high above the parent's origin.
        myObject9.transform.localPosition = new Vector3(Random.Range(-265, 265), 610, 0);
        // Cleared only once the coin exists, so moneybool keeps whatever value it had for the
        // whole half-second wait.
        moneybool = false;
    }
    //Click Money Corutin End

    #region "MenuPage PopUp Status Start"
    public void commonTerritories()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install takes the else branch
        // and only hides the label. Otherwise the keys territoriesLevel0 to territoriesLevel26 are
        // read in nine groups of three. Group n covers keys 3n to 3n+2 and the objects with the
        // same indices. For example, if territoriesLevel3, 4 and 5 hold "3", "7" and "4", objects
        // 3 to 5 show as normal and their question marks hide.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            // The label is switched on first, and only the final group can switch it off again. So
            // it stays visible unless territoriesLevel24 to 26 all reach 3, whatever the earlier
            // groups hold.
            TerritoryCustmLabel.gameObject.SetActive(true);
            // Each stored value must be an integer string; int.Parse throws FormatException
            // otherwise. An exception ends the method partway through, leaving earlier groups
            // updated and later groups as they were. Because && short-circuits, values "2", "9",
            // "9" stop at the first key, show question marks for objects 0 to 2, and never parse
            // keys 1 and 2.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel1")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel2")) >= 3)
            {
                // A group is all or nothing: all three normal objects turn on together and all
                // three question marks turn off, so no object in a group can differ from its
                // neighbours.
                TeritoryNormalObject[0].SetActive(true);
                TeritoryNormalObject[1].SetActive(true);
                TeritoryNormalObject[2].SetActive(true);
                TeritoryQuestionObject[0].SetActive(false);
                TeritoryQuestionObject[1].SetActive(false);
                TeritoryQuestionObject[2].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[0].SetActive(false);
                TeritoryNormalObject[1].SetActive(false);
                TeritoryNormalObject[2].SetActive(false);
                TeritoryQuestionObject[0].SetActive(true);
                TeritoryQuestionObject[1].SetActive(true);
                TeritoryQuestionObject[2].SetActive(true);
            }
            // Same rule for keys 3 to 5 and objects 3 to 5. Groups are checked independently, so a
            // later group can be unlocked while an earlier one still shows question marks.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel3")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel4")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= 3)
            {
                TeritoryNormalObject[3].SetActive(true);
                TeritoryNormalObject[4].SetActive(true);
                TeritoryNormalObject[5].SetActive(true);
                TeritoryQuestionObject[3].SetActive(false);
                TeritoryQuestionObject[4].SetActive(false);
                TeritoryQuestionObject[5].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[3].SetActive(false);
                TeritoryNormalObject[4].SetActive(false);
                TeritoryNormalObject[5].SetActive(false);
                TeritoryQuestionObject[3].SetActive(true);
                TeritoryQuestionObject[4].SetActive(true);
                TeritoryQuestionObject[5].SetActive(true);
            }
            // Keys 6 to 8 gate objects 6 to 8. A single value below 3, such as "2", is enough to
            // flip all three back to question marks.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel6")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel8")) >= 3)
            {
                TeritoryNormalObject[6].SetActive(true);
                TeritoryNormalObject[7].SetActive(true);
                TeritoryNormalObject[8].SetActive(true);
                TeritoryQuestionObject[6].SetActive(false);
                TeritoryQuestionObject[7].SetActive(false);
                TeritoryQuestionObject[8].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[6].SetActive(false);
                TeritoryNormalObject[7].SetActive(false);
                TeritoryNormalObject[8].SetActive(false);
                TeritoryQuestionObject[6].SetActive(true);
                TeritoryQuestionObject[7].SetActive(true);
                TeritoryQuestionObject[8].SetActive(true);
            }
            // Keys 9 to 11 gate objects 9 to 11 under the same threshold of 3.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel11")) >= 3)
            {
                TeritoryNormalObject[9].SetActive(true);
                TeritoryNormalObject[10].SetActive(true);
                TeritoryNormalObject[11].SetActive(true);
                TeritoryQuestionObject[9].SetActive(false);
                TeritoryQuestionObject[10].SetActive(false);
                TeritoryQuestionObject[11].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[9].SetActive(false);
                TeritoryNormalObject[10].SetActive(false);
                TeritoryNormalObject[11].SetActive(false);
                TeritoryQuestionObject[9].SetActive(true);
                TeritoryQuestionObject[10].SetActive(true);
                TeritoryQuestionObject[11].SetActive(true);
            }
            // Keys 12 to 14 gate objects 12 to 14.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel12")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel13")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel14")) >= 3)
            {
                TeritoryNormalObject[12].SetActive(true);
                TeritoryNormalObject[13].SetActive(true);
                TeritoryNormalObject[14].SetActive(true);
                TeritoryQuestionObject[12].SetActive(false);
                TeritoryQuestionObject[13].SetActive(false);
                TeritoryQuestionObject[14].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[12].SetActive(false);
                TeritoryNormalObject[13].SetActive(false);
                TeritoryNormalObject[14].SetActive(false);
                TeritoryQuestionObject[12].SetActive(true);
                TeritoryQuestionObject[13].SetActive(true);
                TeritoryQuestionObject[14].SetActive(true);
            }
            // Keys 15 to 17 gate objects 15 to 17.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel15")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel16")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel17")) >= 3)
            {
                TeritoryNormalObject[15].SetActive(true);
                TeritoryNormalObject[16].SetActive(true);
                TeritoryNormalObject[17].SetActive(true);
                TeritoryQuestionObject[15].SetActive(false);
                TeritoryQuestionObject[16].SetActive(false);
                TeritoryQuestionObject[17].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[15].SetActive(false);
                TeritoryNormalObject[16].SetActive(false);
                TeritoryNormalObject[17].SetActive(false);
                TeritoryQuestionObject[15].SetActive(true);
                TeritoryQuestionObject[16].SetActive(true);
                TeritoryQuestionObject[17].SetActive(true);
            }
            // Keys 18 to 20 gate objects 18 to 20.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel18")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel19")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel20")) >= 3)
            {
                TeritoryNormalObject[18].SetActive(true);
                TeritoryNormalObject[19].SetActive(true);
                TeritoryNormalObject[20].SetActive(true);
                TeritoryQuestionObject[18].SetActive(false);
                TeritoryQuestionObject[19].SetActive(false);
                TeritoryQuestionObject[20].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[18].SetActive(false);
                TeritoryNormalObject[19].SetActive(false);
                TeritoryNormalObject[20].SetActive(false);
                TeritoryQuestionObject[18].SetActive(true);
                TeritoryQuestionObject[19].SetActive(true);
                TeritoryQuestionObject[20].SetActive(true);
            }
            // Keys 21 to 23 gate objects 21 to 23.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel21")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel22")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel23")) >= 3)
            {
                TeritoryNormalObject[21].SetActive(true);
                TeritoryNormalObject[22].SetActive(true);
                TeritoryNormalObject[23].SetActive(true);
                TeritoryQuestionObject[21].SetActive(false);
                TeritoryQuestionObject[22].SetActive(false);
                TeritoryQuestionObject[23].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[21].SetActive(false);
                TeritoryNormalObject[22].SetActive(false);
                TeritoryNormalObject[23].SetActive(false);
                TeritoryQuestionObject[21].SetActive(true);
                TeritoryQuestionObject[22].SetActive(true);
                TeritoryQuestionObject[23].SetActive(true);
            }
            
           
            // The last group reads three keys (24 to 26) but toggles only objects 24 and 25. Both
            // object arrays therefore need 26 entries (indices 0 to 25), and key 26 matters only
            // through this condition.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel25")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel26")) >= 3)
            {
                TeritoryNormalObject[24].SetActive(true);
                TeritoryNormalObject[25].SetActive(true);
                // This is the only place in the method that hides the label once the flag is 1.
                // The else branch below leaves it shown from the earlier step.
                TerritoryCustmLabel.gameObject.SetActive(false);
                TeritoryQuestionObject[24].SetActive(false);
                TeritoryQuestionObject[25].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[24].SetActive(false);
                TeritoryNormalObject[25].SetActive(false);
                TeritoryQuestionObject[24].SetActive(true);
                TeritoryQuestionObject[25].SetActive(true);
            }
        }
        else
        {
            // Only the label is hidden here. The normal and question-mark objects keep whatever
            // state they had from an earlier call or from the scene.
            TerritoryCustmLabel.gameObject.SetActive(false);
        }

    }
    /// <summary>
    /// Same layout and flag check as the territory method, but each triple of objects is gated by
    /// one key: reputationLevel2, 5, 8 and so on up to 26, the last index of each triple. For
    /// example, reputationLevel14 at 3 or more shows objects 12 to 14, while reputationLevel12 and
    /// 13 are never read here.
    /// </summary>
    public void commonReputation()
    {
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            ReputationCustmLabel.gameObject.SetActive(true);
            // The stored string must parse as an integer or int.Parse throws FormatException. That
            // would stop the remaining groups from updating, while the label stays shown.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel2")) >= 3)
            {
                ReputationNormalObject[0].SetActive(true);
                ReputationNormalObject[1].SetActive(true);
                ReputationNormalObject[2].SetActive(true);
                ReputationQuestionObject[0].SetActive(false);
                ReputationQuestionObject[1].SetActive(false);
                ReputationQuestionObject[2].SetActive(false);
            }
            else
            {
                ReputationNormalObject[0].SetActive(false);
                ReputationNormalObject[1].SetActive(false);
                ReputationNormalObject[2].SetActive(false);
                ReputationQuestionObject[0].SetActive(true);
                ReputationQuestionObject[1].SetActive(true);
                ReputationQuestionObject[2].SetActive(true);
            }

            // reputationLevel5 alone decides objects 3 to 5, so a value of "4" shows all three
            // even if the other keys are lower.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel5")) >= 3)
            {
                ReputationNormalObject[3].SetActive(true);
                ReputationNormalObject[4].SetActive(true);
                ReputationNormalObject[5].SetActive(true);
                ReputationQuestionObject[3].SetActive(false);
                ReputationQuestionObject[4].SetActive(false);
                ReputationQuestionObject[5].SetActive(false);
            }
            else
            {
                ReputationNormalObject[3].SetActive(false);
                ReputationNormalObject[4].SetActive(false);
                ReputationNormalObject[5].SetActive(false);
                ReputationQuestionObject[3].SetActive(true);
                ReputationQuestionObject[4].SetActive(true);
                ReputationQuestionObject[5].SetActive(true);
            }

            // reputationLevel8 gates objects 6 to 8.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel8")) >= 3)
            {
                ReputationNormalObject[6].SetActive(true);
                ReputationNormalObject[7].SetActive(true);
                ReputationNormalObject[8].SetActive(true);
                ReputationQuestionObject[6].SetActive(false);
                ReputationQuestionObject[7].SetActive(false);
                ReputationQuestionObject[8].SetActive(false);
            }
            else
            {
                ReputationNormalObject[6].SetActive(false);
                ReputationNormalObject[7].SetActive(false);
                ReputationNormalObject[8].SetActive(false);
                ReputationQuestionObject[6].SetActive(true);
                ReputationQuestionObject[7].SetActive(true);
                ReputationQuestionObject[8].SetActive(true);
            }

            // reputationLevel11 gates objects 9 to 11.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel11")) >= 3)
            {
                ReputationNormalObject[9].SetActive(true);
                ReputationNormalObject[10].SetActive(true);
                ReputationNormalObject[11].SetActive(true);
                ReputationQuestionObject[9].SetActive(false);
                ReputationQuestionObject[10].SetActive(false);
                ReputationQuestionObject[11].SetActive(false);
            }
            else
            {
                ReputationNormalObject[9].SetActive(false);
                ReputationNormalObject[10].SetActive(false);
                ReputationNormalObject[11].SetActive(false);
                ReputationQuestionObject[9].SetActive(true);
                ReputationQuestionObject[10].SetActive(true);
                ReputationQuestionObject[11].SetActive(true);
            }

            // reputationLevel14 gates objects 12 to 14.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel14")) >= 3)
            {
                ReputationNormalObject[12].SetActive(true);
                ReputationNormalObject[13].SetActive(true);
                ReputationNormalObject[14].SetActive(true);
                ReputationQuestionObject[12].SetActive(false);
                ReputationQuestionObject[13].SetActive(false);
                ReputationQuestionObject[14].SetActive(false);
            }
            else
            {
                ReputationNormalObject[12].SetActive(false);
                ReputationNormalObject[13].SetActive(false);
                ReputationNormalObject[14].SetActive(false);
                ReputationQuestionObject[12].SetActive(true);
                ReputationQuestionObject[13].SetActive(true);
                ReputationQuestionObject[14].SetActive(true);
            }

            // reputationLevel17 gates objects 15 to 17.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel17")) >= 3)
            {
                ReputationNormalObject[15].SetActive(true);
                ReputationNormalObject[16].SetActive(true);
                ReputationNormalObject[17].SetActive(true);
                ReputationQuestionObject[15].SetActive(false);
                ReputationQuestionObject[16].SetActive(false);
                ReputationQuestionObject[17].SetActive(false);
            }
            else
            {
                ReputationNormalObject[15].SetActive(false);
                ReputationNormalObject[16].SetActive(false);
                ReputationNormalObject[17].SetActive(false);
                ReputationQuestionObject[15].SetActive(true);
                ReputationQuestionObject[16].SetActive(true);
                ReputationQuestionObject[17].SetActive(true);
            }

            // reputationLevel20 gates objects 18 to 20.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel20")) >= 3)
            {
                ReputationNormalObject[18].SetActive(true);
                ReputationNormalObject[19].SetActive(true);
                ReputationNormalObject[20].SetActive(true);
                ReputationQuestionObject[18].SetActive(false);
                ReputationQuestionObject[19].SetActive(false);
                ReputationQuestionObject[20].SetActive(false);
            }
            else
            {
                ReputationNormalObject[18].SetActive(false);
                ReputationNormalObject[19].SetActive(false);
                ReputationNormalObject[20].SetActive(false);
                ReputationQuestionObject[18].SetActive(true);
                ReputationQuestionObject[19].SetActive(true);
                ReputationQuestionObject[20].SetActive(true);
            }

            // reputationLevel23 gates objects 21 to 23.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel23")) >= 3)
            {
                ReputationNormalObject[21].SetActive(true);
                ReputationNormalObject[22].SetActive(true);
                ReputationNormalObject[23].SetActive(true);
                ReputationQuestionObject[21].SetActive(false);
                ReputationQuestionObject[22].SetActive(false);
                ReputationQuestionObject[23].SetActive(false);
            }
            else
            {
                ReputationNormalObject[21].SetActive(false);
                ReputationNormalObject[22].SetActive(false);
                ReputationNormalObject[23].SetActive(false);
                ReputationQuestionObject[21].SetActive(true);
                ReputationQuestionObject[22].SetActive(true);
                ReputationQuestionObject[23].SetActive(true);
            }

            // The final key gates only objects 24 and 25. It is the only condition that hides the
            // reputation label again, regardless of the earlier groups.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel26")) >= 3)
            {
                ReputationNormalObject[24].SetActive(true);
                ReputationNormalObject[25].SetActive(true);               
                ReputationQuestionObject[24].SetActive(false);
                ReputationQuestionObject[25].SetActive(false);
                ReputationCustmLabel.gameObject.SetActive(false);
            }
            else
            {
                ReputationNormalObject[24].SetActive(false);
                ReputationNormalObject[25].SetActive(false);
                ReputationQuestionObject[24].SetActive(true);
                ReputationQuestionObject[25].SetActive(true);
            }
        }
        else
        {
            // With the flag unset or not 1, only the label is hidden and the reputation objects
            // are left untouched.
            ReputationCustmLabel.gameObject.SetActive(false);
        }

    }
    /// <summary>
    /// Reads operationsLevel0 to operationsLevel27 in seven groups of four consecutive keys, again
    /// only when "viewforthenewuser" is 1. The first six groups each toggle four normal objects and
    /// four question marks (indices 0 to 23). The seventh group toggles only
    /// OperationsNormalObject[24] and the label. For example, operationsLevel8 to 11 all at 3 or
    /// more turns objects 8 to 11 to normal.
    /// </summary>
    public void commonOperations()
    {
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            OperationsCustmLabel.gameObject.SetActive(true);
            // All four values in a group must be at least 3. Parsing stops at the first value that
            // fails the test, and a non-integer string throws FormatException before the remaining
            // groups run.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel0")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel1")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel2")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel3")) >= 3)
            {
                OperationsNormalObject[0].SetActive(true);
                OperationsNormalObject[1].SetActive(true);
                OperationsNormalObject[2].SetActive(true);
                OperationsNormalObject[3].SetActive(true);
                OperationsQuestionObject[0].SetActive(false);
                OperationsQuestionObject[1].SetActive(false);
                OperationsQuestionObject[2].SetActive(false);
                OperationsQuestionObject[3].SetActive(false);
            }
            else
            {
                OperationsNormalObject[0].SetActive(false);
                OperationsNormalObject[1].SetActive(false);
                OperationsNormalObject[2].SetActive(false);
                OperationsNormalObject[3].SetActive(false);
                OperationsQuestionObject[0].SetActive(true);
                OperationsQuestionObject[1].SetActive(true);
                OperationsQuestionObject[2].SetActive(true);
                OperationsQuestionObject[3].SetActive(true);
            }
            // Keys 4 to 7 gate objects 4 to 7.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel4")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel5")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel6")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel7")) >= 3)
            {
                OperationsNormalObject[4].SetActive(true);
                OperationsNormalObject[5].SetActive(true);
                OperationsNormalObject[6].SetActive(true);
                OperationsNormalObject[7].SetActive(true);
                OperationsQuestionObject[4].SetActive(false);
                OperationsQuestionObject[5].SetActive(false);
                OperationsQuestionObject[6].SetActive(false);
                OperationsQuestionObject[7].SetActive(false);
            }
            else
            {
                OperationsNormalObject[4].SetActive(false);
                OperationsNormalObject[5].SetActive(false);
                OperationsNormalObject[6].SetActive(false);
                OperationsNormalObject[7].SetActive(false);
                OperationsQuestionObject[4].SetActive(true);
                OperationsQuestionObject[5].SetActive(true);
                OperationsQuestionObject[6].SetActive(true);
                OperationsQuestionObject[7].SetActive(true);
            }
            // Keys 8 to 11 gate objects 8 to 11.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel8")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel9")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel10")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel11")) >= 3)
            {
                OperationsNormalObject[8].SetActive(true);
                OperationsNormalObject[9].SetActive(true);
                OperationsNormalObject[10].SetActive(true);
                OperationsNormalObject[11].SetActive(true);
                OperationsQuestionObject[8].SetActive(false);
                OperationsQuestionObject[9].SetActive(false);
                OperationsQuestionObject[10].SetActive(false);
                OperationsQuestionObject[11].SetActive(false);
            }
            else
            {
                OperationsNormalObject[8].SetActive(false);
                OperationsNormalObject[9].SetActive(false);
                OperationsNormalObject[10].SetActive(false);
                OperationsNormalObject[11].SetActive(false);
                OperationsQuestionObject[8].SetActive(true);
                OperationsQuestionObject[9].SetActive(true);
                OperationsQuestionObject[10].SetActive(true);
                OperationsQuestionObject[11].SetActive(true);
            }
            // Keys 12 to 15 gate objects 12 to 15.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel12")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel13")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel14")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel15")) >= 3)
            {
                OperationsNormalObject[12].SetActive(true);
                OperationsNormalObject[13].SetActive(true);
                OperationsNormalObject[14].SetActive(true);
                OperationsNormalObject[15].SetActive(true);
                OperationsQuestionObject[12].SetActive(false);
                OperationsQuestionObject[13].SetActive(false);
                OperationsQuestionObject[14].SetActive(false);
                OperationsQuestionObject[15].SetActive(false);
            }
            else
            {
                OperationsNormalObject[12].SetActive(false);
                OperationsNormalObject[13].SetActive(false);
                OperationsNormalObject[14].SetActive(false);
                OperationsNormalObject[15].SetActive(false);
                OperationsQuestionObject[12].SetActive(true);
                OperationsQuestionObject[13].SetActive(true);
                OperationsQuestionObject[14].SetActive(true);
                OperationsQuestionObject[15].SetActive(true);
            }
            // Keys 16 to 19 gate objects 16 to 19.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel16")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel17")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel18")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel19")) >= 3)
            {
                OperationsNormalObject[16].SetActive(true);
                OperationsNormalObject[17].SetActive(true);
                OperationsNormalObject[18].SetActive(true);
                OperationsNormalObject[19].SetActive(true);
                OperationsQuestionObject[16].SetActive(false);
                OperationsQuestionObject[17].SetActive(false);
                OperationsQuestionObject[18].SetActive(false);
                OperationsQuestionObject[19].SetActive(false);
            }
            else
            {
                OperationsNormalObject[16].SetActive(false);
                OperationsNormalObject[17].SetActive(false);
                OperationsNormalObject[18].SetActive(false);
                OperationsNormalObject[19].SetActive(false);
                OperationsQuestionObject[16].SetActive(true);
                OperationsQuestionObject[17].SetActive(true);
                OperationsQuestionObject[18].SetActive(true);
                OperationsQuestionObject[19].SetActive(true);
            }
            // Keys 20 to 23 gate objects 20 to 23.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel20")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel21")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel22")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel23")) >= 3)
            {
                OperationsNormalObject[20].SetActive(true);
                OperationsNormalObject[21].SetActive(true);
                OperationsNormalObject[22].SetActive(true);
                OperationsNormalObject[23].SetActive(true);
                OperationsQuestionObject[20].SetActive(false);
                OperationsQuestionObject[21].SetActive(false);
                OperationsQuestionObject[22].SetActive(false);
                OperationsQuestionObject[23].SetActive(false);
            }
            else
            {
                OperationsNormalObject[20].SetActive(false);
                OperationsNormalObject[21].SetActive(false);
                OperationsNormalObject[22].SetActive(false);
                OperationsNormalObject[23].SetActive(false);
                OperationsQuestionObject[20].SetActive(true);
                OperationsQuestionObject[21].SetActive(true);
                OperationsQuestionObject[22].SetActive(true);
                OperationsQuestionObject[23].SetActive(true);
            }


            // The last group reads four keys but changes only OperationsNormalObject[24] and the
            // label. No question-mark object is toggled, so OperationsQuestionObject needs only 24
            // entries for this method.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel24")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel25")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel26")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel27")) >= 3)
            {
                OperationsNormalObject[24].SetActive(true);
                // The label is hidden only when keys 24 to 27 all reach 3; otherwise it stays
                // shown from the earlier step.
                OperationsCustmLabel.gameObject.SetActive(false);
            }
            else
            {
                OperationsNormalObject[24].SetActive(false);
            }
        }
        else
        {
            // With the flag not 1, or missing and therefore read as 0, only the label is hidden.
            OperationsCustmLabel.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Each FBI card handler does nothing while FBIwaitPopUp is active, so hiding it here is what
    /// lets card clicks take effect again.
    /// </summary>
    public void FBIwaitPopUpClick()
    {
        FBIwaitPopUp.SetActive(false);
    }

    #endregion "MenuPage PopUp Status End"

    #region "FBISceneStatus Start"
    /// <summary>
    /// Ignored while FBIwaitPopUp is showing. Otherwise it hides fbiScene1, shows fbiScene2 and
    /// passes a roll of 1 to 5 to CommonFbiClicks. Only after that call does it set "trackfbi" to 0
    /// and clear both fbiearth flags, so CommonFbiClicks runs while the earlier values are still in
    /// place.
    /// </summary>
    public void fbicard1click()
    {
        if (FBIwaitPopUp.activeSelf == false)
        {
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);
            // The int overload of Random.Range excludes its maximum, so the roll is 1, 2, 3, 4 or
            // 5, each equally likely.
            int RandomNumIncom = Random.Range(1, 6);
            CommonFbiClicks(RandomNumIncom);
            // Written to PlayerPrefs immediately but saved to disk only when Unity saves
            // PlayerPrefs, for example on a normal quit or an explicit Save.
            PlayerPrefs.SetInt("trackfbi", 0);
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;
        }
    }
    /// <summary>
    /// Same body as the first card. The card chosen is never passed on, so the outcome depends only
    /// on the random roll, and any change has to be copied to all five handlers.
    /// </summary>
    public void fbicard2click()
    {
        if (FBIwaitPopUp.activeSelf == false)
        {
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);
            int RandomNumIncom = Random.Range(1, 6);
            CommonFbiClicks(RandomNumIncom);
            PlayerPrefs.SetInt("trackfbi", 0);
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;
        }
    }
    /// <summary>
    /// Third card, same steps and order as the first.
    /// </summary>
    public void fbicard3click()
    {
        if (FBIwaitPopUp.activeSelf == false)
        {
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);
            int RandomNumIncom = Random.Range(1, 6);
            CommonFbiClicks(RandomNumIncom);
            PlayerPrefs.SetInt("trackfbi", 0);
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;
        }
    }
    /// <summary>
    /// Fourth card, same steps and order as the first.
    /// </summary>
    public void fbicard4click()
    {
        if (FBIwaitPopUp.activeSelf == false)
        {
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);
            int RandomNumIncom = Random.Range(1, 6);
            CommonFbiClicks(RandomNumIncom);
            PlayerPrefs.SetInt("trackfbi", 0);
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;
        }
    }
    /// <summary>
    /// Fifth card, same steps and order as the first.
    /// </summary>
    public void fbicard5click()
    {
        if (FBIwaitPopUp.activeSelf == false)
        {
            fbiScene1.SetActive(false);
            fbiScene2.SetActive(true);
            int RandomNumIncom = Random.Range(1, 6);
            CommonFbiClicks(RandomNumIncom);
            PlayerPrefs.SetInt("trackfbi", 0);
            fbiearthDoublebool = false;
            fbiearthReducedbool = false;
        }
    }
    /// <summary>
    /// Lays out the wildcard buttons from the stored "wildcards" count. A missing key reads as 0,
    /// so a player with no saved count gets the buy-only layout. The buy button is shown in both
    /// cases and keeps x = 200; only its y and the pay button's visibility change.
    /// </summary>
    public void CommonfbiWildcards()
    {
        if (PlayerPrefs.GetInt("wildcards") > 0)
        {
            fbiWildcardsPAY.SetActive(true);
            fbiWildcardsBUY.SetActive(true);
            // With both buttons visible, the buy button drops 48 local units below its
            // single-button position, presumably to make room for the pay button.
            fbiWildcardsBUY.transform.localPosition = new Vector3(200, -48, 0);
        }
        else
        {
            fbiWildcardsPAY.SetActive(false);
            fbiWildcardsBUY.SetActive(true);
            // With no wildcards, the pay button is hidden and the buy button returns to y = 0, so
            // calling this after the count changes moves it back correctly.
            fbiWildcardsBUY.transform.localPosition = new Vector3(200, 0, 0);
        }
    }
    #endregion "FBISceneStatus End"
}
