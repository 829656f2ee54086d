/*
 * Reads level and event flags saved in PlayerPrefs and turns them into UI state on the shared
 * GameManager. earthPropObjects checks the level flags from highest to lowest. For the first flag
 * set to 1, it reveals a leading run of prop objects and hides their unlock labels, so the number
 * of props shown grows with the level reached. The two button handlers check event display flags 0
 * to 11 in order, mark one entry of eventResultBool and point eventResultEffectLabel at a
 * localization term, then swap the eventChoose panel for eventResult. Green choices use slots 0–11
 * and effect terms 01–12, while orange choices use slots 12–23 and terms 13–24.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Works out how many props are unlocked from the highest level flag equal to 1. Only the first
    /// matching branch runs, so a higher flag wins even when lower ones are also 1.
    /// customizePropsUnlockLabel and activateobjects need at least 22 elements each, because
    /// indices up to 21 are touched. If no flag is 1, nothing changes; PlayerPrefs.GetInt returns 0
    /// for a key that was never saved.
    /// </summary>
    void earthPropObjects()
    {
        // Levels 30 and 29 both unlock all 22 props, indices 0 to 21.
        if(PlayerPrefs.GetInt("currentlevel30") == 1)
        {
            for(int i=0; i<22; ++i)
            {
                // Each index hides its label and activates its object together, so the two arrays
                // must stay paired by position: label i belongs to object i.
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
            
        }
        else if (PlayerPrefs.GetInt("currentlevel29") == 1)
        {
            // These unlocking branches only switch objects on. Indices past the loop bound keep
            // whatever state they already had, because nothing here turns them off.
            for (int i = 0; i < 22; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel28") == 1)
        {
            // Level 28 unlocks 21 props (indices 0–20). From here the count mostly drops by one
            // per level, with some levels sharing a count.
            for (int i = 0; i < 21; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel27") == 1)
        {
            // Level 27 stops at index 19, giving 20 props.
            for (int i = 0; i < 20; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel26") == 1)
        {
            for (int i = 0; i < 19; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel25") == 1)
        {
            // Levels 25 and 24 both unlock the same 18 props, indices 0 to 17.
            for (int i = 0; i < 18; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel24") == 1)
        {
            for (int i = 0; i < 18; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel23") == 1)
        {
            // Level 23 unlocks 17 props, indices 0 to 16.
            for (int i = 0; i < 17; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel22") == 1)
        {
            // Levels 22, 21 and 20 all stop at 16 props.
            for (int i = 0; i < 16; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel21") == 1)
        {
            for (int i = 0; i < 16; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel20") == 1)
        {
            for (int i = 0; i < 16; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel19") == 1)
        {
            // Level 19 unlocks 15 props, indices 0 to 14.
            for (int i = 0; i < 15; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel18") == 1)
        {
            for (int i = 0; i < 14; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel17") == 1)
        {
            for (int i = 0; i < 13; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel16") == 1)
        {
            for (int i = 0; i < 12; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel15") == 1)
        {
            for (int i = 0; i < 11; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel14") == 1)
        {
            // Levels 14 and 13 both unlock 10 props, indices 0 to 9.
            for (int i = 0; i < 10; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel13") == 1)
        {
            for (int i = 0; i < 10; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel12") == 1)
        {
            for (int i = 0; i < 9; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel11") == 1)
        {
            for (int i = 0; i < 8; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel10") == 1)
        {
            // Level 10 unlocks 7 props, indices 0 to 6.
            for (int i = 0; i < 7; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel9") == 1)
        {
            for (int i = 0; i < 6; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel8") == 1)
        {
            // Level 8 unlocks 5 props, indices 0 to 4.
            for (int i = 0; i < 5; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel7") == 1)
        {
            // Levels 7 down to 4 all unlock the same first four props, indices 0 to 3.
            for (int i = 0; i < 4; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel6") == 1)
        {
            for (int i = 0; i < 4; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel5") == 1)
        {
            for (int i = 0; i < 4; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {
            for (int i = 0; i < 4; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel3") == 1)
        {
            // Level 3 unlocks indices 0 to 2.
            for (int i = 0; i < 3; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel2") == 1)
        {
            // Level 2 unlocks indices 0 and 1.
            for (int i = 0; i < 2; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
                activateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {
            // Level 1 is the only branch that also locks props. Starting at 1, it shows labels and
            // hides objects 1 to 21, and leaves label 0 as it was.
            for (int i = 1; i < 22; ++i)
            {
                customizePropsUnlockLabel[i].gameObject.SetActive(true);
                activateobjects[i].SetActive(false);
            }
            // Prop 0 is turned on after the loop, so at level 1 exactly one prop object is active.
            activateobjects[0].SetActive(true);
        }
    }

    /// <summary>
    /// Records the green choice for the first event whose newEventDisplayCheck flag, checked from 0
    /// to 11, equals 1. For example, if newEventDisplayCheck3 is 1 and flags 0–2 are not,
    /// eventResultBool[3] becomes true and the term ending in 04 is used. The term number is always
    /// one higher than the slot index.
    /// </summary>
    public void eventGreenBtnClick()
    {
        // Flags are tested in ascending order, so if several are 1, only the lowest one is
        // recorded.
        if (PlayerPrefs.GetInt("newEventDisplayCheck0") == 1)
        {
            eventResultBool[0] = true;
            // Setting Term on the I2 Localize component switches the label to that localization
            // entry.
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect01";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck1") == 1)
        {
            // Event 1 maps to slot 1 and effect term 02.
            eventResultBool[1] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect02";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck2") == 1)
        {
            eventResultBool[2] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect03";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck3") == 1)
        {
            eventResultBool[3] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect04";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck4") == 1)
        {
            eventResultBool[4] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect05";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck5") == 1)
        {
            eventResultBool[5] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect06";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck6") == 1)
        {
            eventResultBool[6] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect07";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck7") == 1)
        {
            eventResultBool[7] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect08";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck8") == 1)
        {
            eventResultBool[8] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect09";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck9") == 1)
        {
            eventResultBool[9] = true;
            // Slot 9 pairs with term 10. From here the term numbers have two significant digits,
            // with no zero padding needed.
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect10";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck10") == 1)
        {
            eventResultBool[10] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect11";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck11") == 1)
        {
            // Slot 11 is the last green slot; eventResultBool needs at least 12 entries for this
            // handler.
            eventResultBool[11] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect12";
        }
        // The panels swap even when no flag matched. In that case no slot is set and the label
        // keeps its previous term.
        eventChoose.SetActive(false);
        eventResult.SetActive(true);

    }

    /// <summary>
    /// Mirrors the green handler with slots offset by 12: event k sets eventResultBool[12 + k] and
    /// uses term number 13 + k. For example, newEventDisplayCheck3 gives slot 15 and the term
    /// ending in 16. eventResultBool needs at least 24 entries.
    /// </summary>
    public void eventOrangeBtnClick()
    {
        if (PlayerPrefs.GetInt("newEventDisplayCheck0") == 1)
        {
            // Event 0 starts at slot 12, so the green and orange results for the same event never
            // share a slot.
            eventResultBool[12] = true;
           eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect13";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck1") == 1)
        {
            eventResultBool[13] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect14";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck2") == 1)
        {
            eventResultBool[14] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect15";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck3") == 1)
        {
            eventResultBool[15] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect16";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck4") == 1)
        {
            eventResultBool[16] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect17";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck5") == 1)
        {
            eventResultBool[17] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect18";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck6") == 1)
        {
            eventResultBool[18] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect19";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck7") == 1)
        {
            eventResultBool[19] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect20";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck8") == 1)
        {
            eventResultBool[20] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect21";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck9") == 1)
        {
            // Event 9 maps to slot 21 and term 22, keeping the fixed offset of 12 from the green
            // slot 9.
            eventResultBool[21] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect22";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck10") == 1)
        {
            eventResultBool[22] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect23";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck11") == 1)
        {
            // Slot 23 is the highest index written anywhere in these handlers.
            eventResultBool[23] = true;
            eventResultEffectLabel.GetComponent<I2.Loc.Localize>().Term = "FBI  events/eventresulteffect24";
        }
        // Same panel swap as the green handler; it runs whether or not a flag matched.
        eventChoose.SetActive(false);
        eventResult.SetActive(true);
    }
}
