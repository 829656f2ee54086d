/*
 * Loads one of twelve two-choice events into a shared event popup, and keeps per-event progress in
 * PlayerPrefs so the draw survives restarts. commonEventRandomValue takes an index from the class
 * field eventrandomvalue. If that event has not been drawn before, it points six label Localize
 * terms and the sprite at that event's content and sets two flags: newEventDisplayN and
 * newEventDisplayCheckN. Otherwise it hands off to commonEvent. commonCheckEvent reads only the
 * Check flags and reopens the popup on the lowest-numbered one still set. Neither method resets a
 * flag to 0.
 */
using UnityEngine;
using I2.Loc;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Fills the event popup's content from eventrandomvalue but never activates the popup objects;
    /// only commonCheckEvent here calls SetActive. Index N uses terms whose numeric suffix is N+1
    /// padded to two digits, so index 0 gives "…01" and index 11 gives "…12". The branches form one
    /// if/else chain, so at most one event is loaded per call. Any value outside 0–11, or an index
    /// whose display flag is already 1, ends in commonEvent().
    /// </summary>
    void commonEventRandomValue()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never written, so on a fresh install
        // every event counts as not yet shown. Because both parts of the test must hold, an
        // already-shown index does not fall through to another event; it goes straight to the
        // final else.
        if (eventrandomvalue == 0 && PlayerPrefs.GetInt("newEventDisplay0") == 0) //environment
        {
            // Each Localize component resolves its Term against the localization source, so only
            // term keys are set here and the visible text follows the current language. All six
            // labels must change together, or the popup would mix text from two events.
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle01";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription01";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone01";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect01";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo01";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect01";
            // The sprite name must match a sprite in the atlas the eventSprite widget uses. It is
            // set alongside the terms so the picture and the text stay on the same event.
            eventSprite.spriteName = "environment";
            // Setting the display flag to 1 makes this branch unreachable on every later call.
            // After that, a draw of index 0 always goes to commonEvent() instead.
            PlayerPrefs.SetInt("newEventDisplay0", 1);
            // The Check flag is the value commonCheckEvent tests to reopen this event. Setting it
            // together with the display flag keeps the two methods in step for index 0.
            PlayerPrefs.SetInt("newEventDisplayCheck0", 1);
        }
        else if (eventrandomvalue == 1 && PlayerPrefs.GetInt("newEventDisplay1") == 0) //activist
        {
            // Worked case: eventrandomvalue 1 with newEventDisplay1 still 0 loads the "…02" terms
            // and the activists sprite. The branch then leaves newEventDisplay1 and
            // newEventDisplayCheck1 at 1.
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle02";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription02";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone02";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect02";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo02";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect02";
            eventSprite.spriteName = "activists";
            // From here on, a second draw of index 1 skips this branch, because its display flag
            // is no longer 0.
            PlayerPrefs.SetInt("newEventDisplay1", 1);
            PlayerPrefs.SetInt("newEventDisplayCheck1", 1);
        }
        else if (eventrandomvalue == 2 && PlayerPrefs.GetInt("newEventDisplay2") == 0) //oilleaks
        {
            // Index 2 maps to suffix 03. The terms are in the same six-label order as every other
            // branch, and commonCheckEvent's branch for Check2 must use the same keys.
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle03";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription03";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone03";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect03";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo03";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect03";
            eventSprite.spriteName = "oil_leak";
            // The display flag and the Check flag share the numeric suffix of eventrandomvalue (2
            // here), not the term suffix (03). Mixing the two schemes would mark the wrong event
            // as shown.
            PlayerPrefs.SetInt("newEventDisplay2", 1);
            PlayerPrefs.SetInt("newEventDisplayCheck2", 1);
        }
        else if (eventrandomvalue == 3 && PlayerPrefs.GetInt("newEventDisplay3") == 0) //fireonrig
        {
            // Index 3 maps to suffix 04. Example: with newEventDisplay3 = 0 this branch runs once,
            // and the flag write below sends every later draw of 3 to commonEvent().
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle04";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription04";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone04";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect04";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo04";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect04";
            // This sprite name is repeated in the Check3 branch of commonCheckEvent. Renaming it
            // means changing both places.
            eventSprite.spriteName = "fire_on_the_rig";
            PlayerPrefs.SetInt("newEventDisplay3", 1);
            PlayerPrefs.SetInt("newEventDisplayCheck3", 1);
        }
        else if (eventrandomvalue == 4 && PlayerPrefs.GetInt("newEventDisplay4") == 0) //sealife
        {
            // Index 4 maps to suffix 05. The chain is checked in order, but the eventrandomvalue
            // tests exclude one another, so branch order never changes which event loads.
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle05";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription05";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone05";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect05";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo05";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect05";
            eventSprite.spriteName = "sea_life_crisis";
            // Both writes only mark state. Unity keeps PlayerPrefs in memory and writes them to
            // storage on PlayerPrefs.Save or at application quit.
            PlayerPrefs.SetInt("newEventDisplay4", 1);
            PlayerPrefs.SetInt("newEventDisplayCheck4", 1);
        }
        else if (eventrandomvalue == 5 && PlayerPrefs.GetInt("newEventDisplay5") == 0) //depletion
        {
            // Index 5 maps to suffix 06. As with every branch, the popup's active state is left as
            // the caller set it.
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle06";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription06";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone06";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect06";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo06";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect06";
            eventSprite.spriteName = "depletion";
            PlayerPrefs.SetInt("newEventDisplay5", 1);
            PlayerPrefs.SetInt("newEventDisplayCheck5", 1);
        }
        else if (eventrandomvalue == 6 && PlayerPrefs.GetInt("newEventDisplay6") == 0) //hikeinprices
        {
            // Index 6 maps to suffix 07. The six assignments replace whatever terms an earlier
            // event left on the labels, so no reset step is needed between events.
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle07";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription07";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone07";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect07";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo07";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect07";
            eventSprite.spriteName = "hike_in_prices";
            PlayerPrefs.SetInt("newEventDisplay6", 1);
            PlayerPrefs.SetInt("newEventDisplayCheck6", 1);
        }
        else if (eventrandomvalue == 7 && PlayerPrefs.GetInt("newEventDisplay7") == 0) //hijacked
        {
            // Index 7 maps to suffix 08. Adding a new event means a new branch here, new
            // PlayerPrefs keys with the next index, and a matching branch in commonCheckEvent.
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle08";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription08";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone08";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect08";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo08";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect08";
            eventSprite.spriteName = "hijacked";
            PlayerPrefs.SetInt("newEventDisplay7", 1);
            PlayerPrefs.SetInt("newEventDisplayCheck7", 1);
        }
        else if (eventrandomvalue == 8 && PlayerPrefs.GetInt("newEventDisplay8") == 0) //tankerflipped
        {
            // Index 8 maps to suffix 09, the last single-digit term suffix. From index 9 on the
            // suffix has two real digits.
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle09";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription09";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone09";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect09";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo09";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect09";
            eventSprite.spriteName = "tanker_flipped";
            PlayerPrefs.SetInt("newEventDisplay8", 1);
            PlayerPrefs.SetInt("newEventDisplayCheck8", 1);
        }
        else if (eventrandomvalue == 9 && PlayerPrefs.GetInt("newEventDisplay9") == 0) //exploration
        {
            // Index 9 maps to suffix 10. Its flag keys are "newEventDisplay9" and
            // "newEventDisplayCheck9", one lower than the term number.
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle10";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription10";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone10";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect10";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo10";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect10";
            eventSprite.spriteName = "exploration";
            PlayerPrefs.SetInt("newEventDisplay9", 1);
            PlayerPrefs.SetInt("newEventDisplayCheck9", 1);
        }
        else if (eventrandomvalue == 10 && PlayerPrefs.GetInt("newEventDisplay10") == 0) //medical
        {
            // Index 10 maps to suffix 11. Its keys, such as "newEventDisplay10", are distinct
            // strings from "newEventDisplay1", so the flags do not collide.
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle11";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription11";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone11";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect11";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo11";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect11";
            eventSprite.spriteName = "medical_assistance";
            PlayerPrefs.SetInt("newEventDisplay10", 1);
            PlayerPrefs.SetInt("newEventDisplayCheck10", 1);
        }
        else if (eventrandomvalue == 11 && PlayerPrefs.GetInt("newEventDisplay11") == 0) //award
        {
            // Index 11 maps to suffix 12, the highest index this chain handles. eventrandomvalue
            // 12 or above, or any negative value, goes to the else branch.
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle12";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription12";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone12";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect12";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo12";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect12";
            eventSprite.spriteName = "entrepreneurship_award";
            PlayerPrefs.SetInt("newEventDisplay11", 1);
            PlayerPrefs.SetInt("newEventDisplayCheck11", 1);
        }
        else
        {
            // Reached in two cases: the drawn index is out of 0–11, or its event has already been
            // shown. Whatever commonEvent() does then decides the popup content, since no label or
            // sprite has been changed on this path.
            commonEvent();
        }
    }

    /// <summary>
    /// Restores a pending event from the persisted Check flags without touching eventrandomvalue or
    /// the display flags. It tests flags 0 through 11 in order and handles at most one per call. If
    /// no Check flag equals 1, nothing happens and the popup keeps its current active state.
    /// </summary>
    void commonCheckEvent()
    {
        // Ordering matters when several flags are set. Example: with newEventDisplayCheck2 and
        // newEventDisplayCheck5 both 1, this chain stops at the Check2 branch. Event 03 is shown
        // and Check5 waits for a later call.
        if (PlayerPrefs.GetInt("newEventDisplayCheck0") == 1)
        {
            // The popup root is enabled first, then the choice panel is shown and the result panel
            // hidden. A new call therefore always opens on the choice step, even if a result from
            // a previous event was showing.
            eventPopUp.SetActive(true);
            eventChoose.SetActive(true);
            eventResult.SetActive(false);
            // These terms and the sprite below must match branch 0 of commonEventRandomValue, or a
            // restored event would differ from the drawn one.
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle01";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription01";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone01";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect01";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo01";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect01";
            eventSprite.spriteName = "environment";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck1") == 1)
        {
            // Only reached when Check0 is not 1. The flag test uses == 1, so any other stored
            // value, such as 2, counts as not pending.
            eventPopUp.SetActive(true);
            eventChoose.SetActive(true);
            eventResult.SetActive(false);
            // Check1 restores the "…02" terms. The term suffix is again the flag index plus one.
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle02";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription02";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone02";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect02";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo02";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect02";
            eventSprite.spriteName = "activists";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck2") == 1)
        {
            // Same three-step panel setup as the other branches; the choice panel must be active
            // for the player to respond to the restored event.
            eventPopUp.SetActive(true);
            eventChoose.SetActive(true);
            eventResult.SetActive(false);
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle03";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription03";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone03";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect03";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo03";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect03";
            eventSprite.spriteName = "oil_leak";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck3") == 1)
        {
            // The Check flag is only read, never cleared, in this method. While Check3 stays 1 and
            // lower flags stay 0, each call reopens event 04.
            eventPopUp.SetActive(true);
            eventChoose.SetActive(true);
            eventResult.SetActive(false);
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle04";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription04";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone04";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect04";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo04";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect04";
            eventSprite.spriteName = "fire_on_the_rig";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck4") == 1)
        {
            // Check4 restores suffix 05 and the sea_life_crisis sprite, the same content branch 4
            // of the draw method sets.
            eventPopUp.SetActive(true);
            eventChoose.SetActive(true);
            eventResult.SetActive(false);
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle05";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription05";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone05";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect05";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo05";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect05";
            eventSprite.spriteName = "sea_life_crisis";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck5") == 1)
        {
            // Reached only if flags 0–4 are all not 1. Each later branch adds one more flag that
            // must be unset before it can run.
            eventPopUp.SetActive(true);
            eventChoose.SetActive(true);
            eventResult.SetActive(false);
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle06";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription06";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone06";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect06";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo06";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect06";
            eventSprite.spriteName = "depletion";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck6") == 1)
        {
            // Check6 maps to suffix 07. The keys tested here are exactly the Check keys that
            // commonEventRandomValue writes, so the two methods share state only through
            // PlayerPrefs.
            eventPopUp.SetActive(true);
            eventChoose.SetActive(true);
            eventResult.SetActive(false);
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle07";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription07";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone07";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect07";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo07";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect07";
            eventSprite.spriteName = "hike_in_prices";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck7") == 1)
        {
            // Check7 maps to suffix 08. The result panel is hidden before the content is swapped,
            // so stale result text is not left visible.
            eventPopUp.SetActive(true);
            eventChoose.SetActive(true);
            eventResult.SetActive(false);
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle08";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription08";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone08";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect08";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo08";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect08";
            eventSprite.spriteName = "hijacked";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck8") == 1)
        {
            // Check8 maps to suffix 09 and the tanker_flipped sprite, matching branch 8 of the
            // draw.
            eventPopUp.SetActive(true);
            eventChoose.SetActive(true);
            eventResult.SetActive(false);
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle09";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription09";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone09";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect09";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo09";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect09";
            eventSprite.spriteName = "tanker_flipped";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck9") == 1)
        {
            // Check9 maps to suffix 10. Its key ends in 9 although the terms end in 10, the same
            // offset the draw method uses.
            eventPopUp.SetActive(true);
            eventChoose.SetActive(true);
            eventResult.SetActive(false);
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle10";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription10";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone10";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect10";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo10";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect10";
            eventSprite.spriteName = "exploration";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck10") == 1)
        {
            // Check10 maps to suffix 11. The key is compared as a whole string, so
            // "newEventDisplayCheck10" is unaffected by "newEventDisplayCheck1".
            eventPopUp.SetActive(true);
            eventChoose.SetActive(true);
            eventResult.SetActive(false);
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle11";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription11";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone11";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect11";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo11";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect11";
            eventSprite.spriteName = "medical_assistance";
        }
        else if (PlayerPrefs.GetInt("newEventDisplayCheck11") == 1)
        {
            // Check11 has the lowest priority, so it runs only if flags 0–10 are all not 1. It
            // restores suffix 12, the last event in both chains.
            eventPopUp.SetActive(true);
            eventChoose.SetActive(true);
            eventResult.SetActive(false);
            eventTitleLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventtittle12";
            eventDescriptionLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventdescription12";
            eventChoiceoneLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceone12";
            eventChoiceOneEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoiceoneeffect12";
            eventChoiceTwoLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwo12";
            eventChoiceTwoEffectLabel.gameObject.GetComponent<Localize>().Term = "FBI  events/eventchoicetwoeffect12";
            // After this final branch there is no else. When none of the twelve flags is set, the
            // method returns without opening or changing the popup.
            eventSprite.spriteName = "entrepreneurship_award";
        }
    }
}
