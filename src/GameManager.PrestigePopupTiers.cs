/*
 * Decides which of ten restart tiers the prestige popup offers, fills that popup's labels for the
 * tier, and turns the matching restart button on or off, using values kept in PlayerPrefs. The one
 * method does nothing while any listed popup is open, then walks a long else-if chain. An
 * ascending pass picks the lowest unfinished tier whose bound (ten times its target) is still
 * above the saved score. A descending pass over the per-tier restart flags catches whatever the
 * first pass misses. Each tier clears every other tier's saved bong slot and rolls its own slot's
 * money value once, so reopening shows the same value. When all ten flags equal 1, a completion
 * popup opens instead.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using Random = UnityEngine.Random;
using System;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
    





    /// <summary>
    /// Opens the prestige popup and rebuilds its contents each time it is called. Every number
    /// shown comes from PlayerPrefs ("gamescore", "prestigelevel", the restart...Click flags and
    /// the prestigebong... slots), not from fields, so calling it twice in a row gives the same
    /// labels unless a restart flag or the score changed in between. The only fields written are
    /// bongTempvalue and prestigeTempvalue, which hold scratch values for the current roll. The
    /// button objects toggled here are shared with other popups' code through the same fields.
    /// </summary>
    public void promtAtBongPopup()
    {
        // The popup opens only when every GameObject in this list is inactive. presstigePopUP is
        // in the list itself, so a second call while the popup is already showing does nothing and
        // cannot reroll or clear slots. prestigeCompletePopup is not checked, so it does not block
        // opening. Adding a new popup that must block this one means adding another activeSelf
        // test here.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !tutorial4.activeSelf && !tutorial6.activeSelf && !tutorial10.activeSelf && !missionsPopup.activeSelf)
        {
            // The popup is shown before its labels are filled. All of the following steps run in
            // the same call, so the player never sees a frame with empty labels.
            presstigePopUP.SetActive(true);
            // The saved score is a decimal string, because it can exceed any built-in integer
            // type. Calculations turns that string into the text placed after "$ ". The same key
            // is parsed as a BigInteger in every branch below.
            currentpresstigeLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            // PlayerPrefs.GetInt returns 0 for a key that was never saved, so a first-time player
            // sees level 0.
            prestigelevelLabel.text = PlayerPrefs.GetInt("prestigelevel") + "";






            // Start of the ascending pass. Each tier has a target T, and it matches when 0 ≤ score
            // < 10·T and its own flag is still 0. Here T = 10^12, so the bound is 10^13 and the
            // flag is restart35Click. Example: with score 5×10^12 and restart35Click at 0, this
            // branch is taken and the target counts as met. With score 2×10^13 it fails, and the
            // 15-bong tier is tried next.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000") && PlayerPrefs.GetInt("restart35Click") == 0)
            {
                // The target label shows the tier's T. The same literal is compared with the score
                // at the end of the branch, so the two must change together.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000");

                // The bong count is fixed text per tier: 10, 15, 20, 25, 30, 40, 45, 50, 55, 60
                // from the lowest tier to the highest.
                bongsYouget.text = "10";



                // Two loops clear saved bong slots 0–35, skipping slot 9, which belongs to this
                // tier. This loop covers 0–8. Because its own slot survives, reopening the popup
                // keeps this tier's rolled value. Entering another tier later clears slot 9, so
                // the value is rolled again when this tier comes back.
                for (int i2 = 0; i2 < 9; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }
                // Second half of the clearing: slots 10–35. Together with the loop above, all 36
                // slots except 9 now hold 0 and their "taken" flags are reset.
                for (int i2 = 10; i2 < 36; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // Rolls only when slot 9's flag is 0. Any other tier's clearing loop resets that
                // flag, which allows a fresh roll. Without this guard, each opening would show a
                // different reward.
                if (PlayerPrefs.GetInt("prestigebongs9") == 0)
                {
                    // Random.Range with int arguments excludes the upper bound, so the roll is 3,
                    // 4, 5 or 6.
                    bongTempvalue = Random.Range(3, 7);
                    // The roll is saved as a string and read back on the next line, so the
                    // BigInteger math always works from the stored value.
                    PlayerPrefs.SetString("prestigebongvalue9", "" + bongTempvalue);

                    // The reward is roll × T/10, which is 30% to 60% of the target. Example: a
                    // roll of 4 gives 4 × 10^11 = 400000000000, shown against a target of 10^12.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue9")) * BigInteger.Parse("100000000000");
                    // Saved as a decimal string, like "gamescore", so later code can parse it back
                    // as a BigInteger of any size.
                    PlayerPrefs.SetString("finalprestigebongvalue9", prestigeTempvalue + "");

                    // Marks slot 9 as rolled. Until a different tier's loops clear it, later
                    // openings skip the roll and reuse the stored value.
                    PlayerPrefs.SetInt("prestigebongs9", 1);
                }

                // The reward label always reads from PlayerPrefs, whether the value was just
                // rolled or was stored by an earlier call.
                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue9"));

                // The restart is allowed once the score reaches T itself, not the 10·T bound used
                // to choose the tier. Example: a score of 10^12 exactly passes, and 999999999999
                // does not.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000"))
                {

                    // Hides every entry in restartGameActive before showing one. Each tier owns a
                    // different index, so the button left on by an earlier call must be cleared
                    // first.
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 34 is this tier's active button. It is paired with restart35Click, the
                    // flag this branch tests. Each tier uses a fixed index from 0 to 34, so the
                    // array must be at least 35 long.
                    restartGameActive[34].SetActive(true);

                    // restartGameDactive is the shared inactive-button object. It is hidden
                    // whenever a tier button is shown, so only one of them is visible at a time.
                    restartGameDactive.SetActive(false);

                    // The CheatBtnActive/CheatBtnDeactive pair follows the same rule as the
                    // restart button: active when the target is met, inactive otherwise.
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    // Target not reached: every tier button is hidden and none is re-enabled, so
                    // only restartGameDactive shows below.
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Showing this object in place of a tier button is the only visual sign that
                    // the target is not yet met.
                    restartGameDactive.SetActive(true);

                    // The inactive pair is the mirror image of the met-target branch. Both objects
                    // are always set, so neither keeps a state from an earlier call.
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
                
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000") && PlayerPrefs.GetInt("restart20Click") == 0)
            {
                // 15-bong tier, flag restart20Click. It is reached when the 10-bong tier is done
                // or the score is 10^13 or more, and the score is below 10^16. Target T = 10^15.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000");

                // Fixed bong count for this tier.
                bongsYouget.text = "15";



                // Same clearing pattern as the first tier, but the kept slot is 12: this loop
                // covers 0–11 and the next covers 13–35.
                for (int i2 = 0; i2 < 12; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }
                for (int i2 = 13; i2 < 36; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // Slot 12 is rolled only when its flag is 0, so the shown reward stays the same
                // across reopenings until another tier resets it.
                if (PlayerPrefs.GetInt("prestigebongs12") == 0)
                {
                    // The roll is again 3 to 6. The result is first saved as text under
                    // prestigebongvalue12.
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue12", "" + bongTempvalue);

                    // Reward = roll × 10^14 = T/10. Example: a roll of 6 gives 6×10^14, which is
                    // 60% of the 10^15 target.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue12")) * BigInteger.Parse("100000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue12", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs12", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue12"));

                // The restart unlocks at the tier target 10^15. Scores from 10^15 up to just under
                // 10^16 keep this tier and unlock it.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 19 is the button for this tier, matching restart20Click.
                    restartGameActive[19].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    // Below target: every tier button stays hidden and the inactive objects are
                    // shown below.
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000") && PlayerPrefs.GetInt("restart5Click") == 0)
            {
                // 20-bong tier, flag restart5Click, bound 10^19, target T = 10^18. It is chosen
                // only if the two lower tiers are done or already outgrown by the score.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000");

                bongsYouget.text = "20";



                // Keeps slot 15: slots 0–14 are cleared here and 16–35 in the next loop.
                for (int i2 = 0; i2 < 15; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }
                for (int i2 = 16; i2 < 36; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // Rolls slot 15 once, as in the tiers above.
                if (PlayerPrefs.GetInt("prestigebongs15") == 0)
                {
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue15", "" + bongTempvalue);

                    // Reward = roll × 10^17. A roll of 3 gives 3×10^17, which is 30% of the
                    // target.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue15")) * BigInteger.Parse("100000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue15", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs15", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue15"));

                // Unlock test against T = 10^18.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 4 is this tier's button, matching restart5Click.
                    restartGameActive[4].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    // Below target, the same hide-everything path as the other tiers.
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000") && PlayerPrefs.GetInt("restart26Click") == 0)
            {
                // 25-bong tier, flag restart26Click, bound 10^22, target T = 10^21.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000");

                bongsYouget.text = "25";



                // Keeps slot 18. The two loops clear 0–17 and 19–35.
                for (int i2 = 0; i2 < 18; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }
                for (int i2 = 19; i2 < 36; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // One roll per stay in this tier, stored in slot 18.
                if (PlayerPrefs.GetInt("prestigebongs18") == 0)
                {
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue18", "" + bongTempvalue);

                    // Reward = roll × 10^20, which is 30% to 60% of the 10^21 target.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue18")) * BigInteger.Parse("100000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue18", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs18", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue18"));

                // The restart is enabled once the score is at least 10^21.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 25 pairs with restart26Click.
                    restartGameActive[25].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000") && PlayerPrefs.GetInt("restart11Click") == 0)
            {
                // 30-bong tier, flag restart11Click, bound 10^25, target T = 10^24.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000");

                bongsYouget.text = "30";



                // Keeps slot 21: slots 0–20 are cleared here and 22–35 next.
                for (int i2 = 0; i2 < 21; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }
                for (int i2 = 22; i2 < 36; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // Rolls slot 21 only if it was not rolled during an earlier opening of this tier.
                if (PlayerPrefs.GetInt("prestigebongs21") == 0)
                {
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue21", "" + bongTempvalue);

                    // Reward = roll × 10^23. Example: a roll of 5 gives 5×10^23 against a target
                    // of 10^24.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue21")) * BigInteger.Parse("100000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue21", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs21", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue21"));

                // Unlock threshold 10^24.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 10 pairs with restart11Click.
                    restartGameActive[10].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000") && PlayerPrefs.GetInt("restart32Click") == 0)
            {
                // 40-bong tier, flag restart32Click, bound 10^28, target T = 10^27. The bong count
                // jumps by 10 here, while every other step is 5.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000");

                bongsYouget.text = "40";



                // Keeps slot 24. The loops clear 0–23 and 25–35.
                for (int i2 = 0; i2 < 24; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }
                for (int i2 = 25; i2 < 36; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // A single roll for slot 24 per stay in this tier.
                if (PlayerPrefs.GetInt("prestigebongs24") == 0)
                {
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue24", "" + bongTempvalue);

                    // Reward = roll × 10^26 = T/10 times the roll.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue24")) * BigInteger.Parse("100000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue24", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs24", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue24"));

                // Unlock threshold 10^27.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 31 pairs with restart32Click.
                    restartGameActive[31].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000") && PlayerPrefs.GetInt("restart17Click") == 0)
            {
                // 45-bong tier, flag restart17Click, bound 10^31, target T = 10^30.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000");

                bongsYouget.text = "45";



                // Keeps slot 27: slots 0–26 are cleared here and 28–35 next.
                for (int i2 = 0; i2 < 27; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }
                for (int i2 = 28; i2 < 36; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // Rolls slot 27 only while its flag is 0.
                if (PlayerPrefs.GetInt("prestigebongs27") == 0)
                {
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue27", "" + bongTempvalue);

                    // Reward = roll × 10^29. Example: a roll of 4 gives 4×10^29.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue27")) * BigInteger.Parse("100000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue27", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs27", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue27"));

                // Unlock threshold 10^30.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 16 pairs with restart17Click.
                    restartGameActive[16].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000000") && PlayerPrefs.GetInt("restart2Click") == 0)
            {
                // 50-bong tier, flag restart2Click, bound 10^34, target T = 10^33.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000");

                bongsYouget.text = "50";



                // Keeps slot 30. This loop clears 0–29.
                for (int i2 = 0; i2 < 30; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }
                // The rest of the clearing: slots 31–35.
                for (int i2 = 31; i2 < 36; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                if (PlayerPrefs.GetInt("prestigebongs30") == 0)
                {
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue30", "" + bongTempvalue);

                    // Reward = roll × 10^32, still 30% to 60% of the target.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue30")) * BigInteger.Parse("100000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue30", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs30", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue30"));

                // Unlock threshold 10^33.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 1 pairs with restart2Click.
                    restartGameActive[1].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000000000") && PlayerPrefs.GetInt("restart23Click") == 0)
            {
                // 55-bong tier, flag restart23Click, bound 10^37, target T = 10^36. This is the
                // last tier in the ascending pass that has an upper bound.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000000");

                bongsYouget.text = "55";



                // Keeps slot 33. This loop clears 0–32.
                for (int i2 = 0; i2 < 33; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }
                // Only slots 34 and 35 remain above this tier's slot.
                for (int i2 = 34; i2 < 36; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // A single roll for slot 33.
                if (PlayerPrefs.GetInt("prestigebongs33") == 0)
                {
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue33", "" + bongTempvalue);

                    // Reward = roll × 10^35.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue33")) * BigInteger.Parse("100000000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue33", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs33", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue33"));

                // Unlock threshold 10^36.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 22 pairs with restart23Click.
                    restartGameActive[22].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && PlayerPrefs.GetInt("restart1Click") == 0)
            {
                // Top tier, flag restart1Click, target T = 10^38. It has no upper bound, so while
                // restart1Click is 0, every non-negative score that no lower tier claimed lands
                // here. Example: a score of 10^50 with restart35Click still 0 skips the 10-bong
                // tier, because it is above 10^13, and ends up in this tier.
                targetpresstigeLabel.text = "$ " + Calculations("100000000000000000000000000000000000000");

                // The highest bong count offered.
                bongsYouget.text = "60";

                // Slot 35 is the last slot, so a single loop clearing 0–34 covers every other
                // tier.
                for (int i2 = 0; i2 < 35; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // Rolls slot 35 once, as in every other tier.
                if (PlayerPrefs.GetInt("prestigebongs35") == 0)
                {
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue35", "" + bongTempvalue);

                    // Reward = roll × 10^37 = T/10. Example: a roll of 6 gives 6×10^37.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue35")) * BigInteger.Parse("10000000000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue35", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs35", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue35"));

                // Unlock threshold 10^38.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 0 pairs with restart1Click.
                    restartGameActive[0].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            else if (PlayerPrefs.GetInt("restart1Click") == 0)
            {
                // Start of the descending pass, which tests only flags. This first branch is
                // reached only when restart1Click is 0 and the score parses as negative, because
                // any non-negative score with that flag at 0 is taken by the branch above. Its
                // body matches that branch.
                targetpresstigeLabel.text = "$ " + Calculations("100000000000000000000000000000000000000");

                bongsYouget.text = "60";

                // Same single clearing loop over slots 0–34, keeping slot 35.
                for (int i2 = 0; i2 < 35; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // Shares slot 35 and its flag with the branch above, so a value rolled by either
                // one is reused by the other.
                if (PlayerPrefs.GetInt("prestigebongs35") == 0)
                {
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue35", "" + bongTempvalue);

                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue35")) * BigInteger.Parse("10000000000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue35", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs35", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue35"));

                // The unlock test still uses the saved score, so a negative score keeps the
                // restart disabled here.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Same button index 0 as the other restart1Click branch.
                    restartGameActive[0].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            else if (PlayerPrefs.GetInt("restart23Click") == 0)
            {
                // From here on, restart1Click is nonzero. The flags are tested from the 55-bong
                // tier down to the 10-bong tier, so the highest unfinished tier wins. Example:
                // restart1Click = 1, restart35Click = 0, restart23Click = 0 and a score of 10^40
                // fail every bounded range above, so this 55-bong branch is taken even though the
                // 10-bong tier is unfinished.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000000");

                bongsYouget.text = "55";



                // Same clearing as the ascending 55-bong branch: slot 33 is kept.
                for (int i2 = 0; i2 < 33; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }
                for (int i2 = 34; i2 < 36; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // Slot 33 and its flag are shared with the ascending 55-bong branch, so switching
                // between the two keeps the rolled value.
                if (PlayerPrefs.GetInt("prestigebongs33") == 0)
                {
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue33", "" + bongTempvalue);

                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue33")) * BigInteger.Parse("100000000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue33", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs33", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue33"));

                // The score is usually far above this target when this branch is reached, so the
                // restart is normally enabled.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 22, the same button as the ascending 55-bong branch.
                    restartGameActive[22].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            else if (PlayerPrefs.GetInt("restart2Click") == 0)
            {
                // 50-bong tier in the descending pass. It is reached only when restart1Click and
                // restart23Click are both nonzero.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000");

                bongsYouget.text = "50";



                // Keeps slot 30. The next loop clears 31–35.
                for (int i2 = 0; i2 < 30; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }
                for (int i2 = 31; i2 < 36; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // Slot 30 is shared with the ascending 50-bong branch.
                if (PlayerPrefs.GetInt("prestigebongs30") == 0)
                {
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue30", "" + bongTempvalue);

                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue30")) * BigInteger.Parse("100000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue30", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs30", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue30"));

                // Unlock threshold 10^33, as in the ascending branch.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 1, shared with the ascending 50-bong branch.
                    restartGameActive[1].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            else if (PlayerPrefs.GetInt("restart17Click") == 0)
            {
                // 45-bong tier, taken when every higher tier's flag is nonzero and restart17Click
                // is 0.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000");

                bongsYouget.text = "45";



                // Keeps slot 27: slots 0–26 are cleared here and 28–35 next.
                for (int i2 = 0; i2 < 27; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }
                for (int i2 = 28; i2 < 36; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // Reuses the slot-27 roll, if any, left by either 45-bong branch.
                if (PlayerPrefs.GetInt("prestigebongs27") == 0)
                {
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue27", "" + bongTempvalue);

                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue27")) * BigInteger.Parse("100000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue27", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs27", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue27"));

                // Unlock threshold 10^30.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 16 pairs with restart17Click.
                    restartGameActive[16].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            
            else if (PlayerPrefs.GetInt("restart32Click") == 0)
            {
                // 40-bong tier in the descending pass, flag restart32Click.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000");

                bongsYouget.text = "40";



                // Keeps slot 24.
                for (int i2 = 0; i2 < 24; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }
                for (int i2 = 25; i2 < 36; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // Slot 24 is rolled once and shared with the ascending 40-bong branch.
                if (PlayerPrefs.GetInt("prestigebongs24") == 0)
                {
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue24", "" + bongTempvalue);

                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue24")) * BigInteger.Parse("100000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue24", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs24", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue24"));

                // Unlock threshold 10^27.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 31 pairs with restart32Click.
                    restartGameActive[31].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            else if (PlayerPrefs.GetInt("restart11Click") == 0)
            {
                // 30-bong tier in the descending pass, flag restart11Click.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000");

                bongsYouget.text = "30";



                // Keeps slot 21: slots 0–20 are cleared here and 22–35 next.
                for (int i2 = 0; i2 < 21; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }
                for (int i2 = 22; i2 < 36; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // One roll for slot 21, shared with the ascending 30-bong branch.
                if (PlayerPrefs.GetInt("prestigebongs21") == 0)
                {
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue21", "" + bongTempvalue);

                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue21")) * BigInteger.Parse("100000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue21", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs21", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue21"));

                // Unlock threshold 10^24.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 10 pairs with restart11Click.
                    restartGameActive[10].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            else if (PlayerPrefs.GetInt("restart26Click") == 0)
            {
                // 25-bong tier in the descending pass, flag restart26Click.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000");

                bongsYouget.text = "25";



                // Keeps slot 18.
                for (int i2 = 0; i2 < 18; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }
                for (int i2 = 19; i2 < 36; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // Slot 18 roll, shared with the ascending 25-bong branch.
                if (PlayerPrefs.GetInt("prestigebongs18") == 0)
                {
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue18", "" + bongTempvalue);

                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue18")) * BigInteger.Parse("100000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue18", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs18", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue18"));

                // Unlock threshold 10^21.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 25 pairs with restart26Click.
                    restartGameActive[25].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            else if (PlayerPrefs.GetInt("restart5Click") == 0)
            {
                // 20-bong tier in the descending pass, flag restart5Click.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000");

                bongsYouget.text = "20";



                // Keeps slot 15: slots 0–14 are cleared here and 16–35 next.
                for (int i2 = 0; i2 < 15; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }
                for (int i2 = 16; i2 < 36; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // Slot 15 roll, shared with the ascending 20-bong branch.
                if (PlayerPrefs.GetInt("prestigebongs15") == 0)
                {
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue15", "" + bongTempvalue);

                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue15")) * BigInteger.Parse("100000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue15", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs15", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue15"));

                // Unlock threshold 10^18.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 4 pairs with restart5Click.
                    restartGameActive[4].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            else if (PlayerPrefs.GetInt("restart20Click") == 0)
            {
                // 15-bong tier in the descending pass, flag restart20Click.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000");

                bongsYouget.text = "15";



                // Keeps slot 12.
                for (int i2 = 0; i2 < 12; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }
                for (int i2 = 13; i2 < 36; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // Slot 12 roll, shared with the ascending 15-bong branch.
                if (PlayerPrefs.GetInt("prestigebongs12") == 0)
                {
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue12", "" + bongTempvalue);

                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue12")) * BigInteger.Parse("100000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue12", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs12", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue12"));

                // Unlock threshold 10^15.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 19 pairs with restart20Click.
                    restartGameActive[19].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            else if (PlayerPrefs.GetInt("restart35Click") == 0)
            {
                // Lowest tier in the descending pass, flag restart35Click. It is reached only when
                // all nine higher flags are nonzero and this tier's range test failed above.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000");

                bongsYouget.text = "10";



                // Keeps slot 9: slots 0–8 are cleared here and 10–35 next.
                for (int i2 = 0; i2 < 9; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }
                for (int i2 = 10; i2 < 36; i2++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i2, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i2, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i2, "0");
                }

                // Slot 9 roll, shared with the first branch of the method.
                if (PlayerPrefs.GetInt("prestigebongs9") == 0)
                {
                    bongTempvalue = Random.Range(3, 7);
                    PlayerPrefs.SetString("prestigebongvalue9", "" + bongTempvalue);

                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue9")) * BigInteger.Parse("100000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue9", prestigeTempvalue + "");

                    PlayerPrefs.SetInt("prestigebongs9", 1);
                }

                moneyYougat.text = "" + Calculations(PlayerPrefs.GetString("finalprestigebongvalue9"));

                // Unlock threshold 10^12. Any score that skipped the first branch is at least
                // 10^13, so the restart is enabled here unless the score is negative.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000"))
                {

                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    // Index 34 pairs with restart35Click.
                    restartGameActive[34].SetActive(true);

                    restartGameDactive.SetActive(false);

                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int z = 0; z < restartGameActive.Length; z++)
                    {
                        restartGameActive[z].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);

                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }

            else if (PlayerPrefs.GetInt("restart35Click") == 1 && PlayerPrefs.GetInt("restart20Click") == 1 && PlayerPrefs.GetInt("restart5Click") == 1 && PlayerPrefs.GetInt("restart26Click") == 1 && PlayerPrefs.GetInt("restart11Click") == 1 && PlayerPrefs.GetInt("restart32Click") == 1 && PlayerPrefs.GetInt("restart17Click") == 1 && PlayerPrefs.GetInt("restart2Click") == 1 && PlayerPrefs.GetInt("restart23Click") == 1 && PlayerPrefs.GetInt("restart1Click") == 1)
            {
                // Runs only when all ten restart flags equal exactly 1. The prestige popup opened
                // above is closed again, so only the completion popup is shown. If every flag is
                // nonzero but one is not 1, no branch runs and the completion popup stays hidden.
                presstigePopUP.SetActive(false);
                prestigeCompletePopup.SetActive(true);
            }
        }
        

        
    }
}
