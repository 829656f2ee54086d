/*
 * Opens the special-deal popup when none of the listed panels, tutorials or popups is showing,
 * then decides which of ten deal panels, and which sub-offers inside it, to reveal. The choice
 * rests entirely on integers read from PlayerPrefs: "showchristmasdeal" picks between two stage
 * counters, each stage value picks a deal layout, per-offer keys hide single sub-offers, and
 * SystemInfo.systemMemorySize above 1900 picks a "normal" child rather than a "noauto" child. Once
 * the layout is set, a one-time key for the track that ran is written and specialDealCommon runs.
 * An analytics event is then sent only while its own PlayerPrefs key is still 0.
 */
using EasyMobile;
using I2.Loc;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Click handler for the popup. It does nothing when any guarded object is active. Every branch
    /// that shows a deal sets deal1 through deal10 explicitly, so the top-level deal shown does not
    /// depend on which deal was visible on the previous open. In the stage-2 path deal1 is cleared
    /// once and deal2 through deal10 are then set in each sub-case.
    /// </summary>
    public void specialDealPopupClick()
    {
        // The guard reads activeSelf, so only each object's own active flag counts, not whether a
        // parent is inactive. specialDealPopup is in the list too, so a second click while the
        // popup is already open does nothing. Any new overlay that must block this popup has to be
        // added to this condition.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf
         && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf
         && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf
         && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf
         && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf
         && !watchAdpopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !tutorial4.activeSelf
         && !tutorial6.activeSelf && !tutorial10.activeSelf && !missionsPopup.activeSelf)
        {
            // The popup is activated before its contents are chosen. The deal children are toggled
            // later in the same synchronous call, so the layout is settled before the next frame
            // is drawn.
            specialDealPopup.SetActive(true);

            // Only a stored value of exactly 1 selects the seasonal track, which is driven by
            // "specialdealoffercloseoncechristmas". Any other value, including the 0 that GetInt
            // returns for a missing key, falls through to the regular track driven by
            // "specialdealoffercloseonce".
            if (PlayerPrefs.GetInt("showchristmasdeal") == 1)
            {
                // Stage values 1 to 6 each map to a layout. A value outside that range matches no
                // branch, so every deal child keeps its previous visibility while the one-time key
                // at the end of this branch is still written.
                if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 1)
                {
                    // Stage 1 shows deal5 on its own with the plural label. It has no
                    // memory-dependent variant and no per-offer flags.
                    deal1.SetActive(false);
                    deal2.SetActive(false);
                    deal3.SetActive(false);
                    deal4.SetActive(false);
                    deal5.SetActive(true);
                    deal6.SetActive(false);
                    deal7.SetActive(false);
                    deal8.SetActive(false);
                    deal9.SetActive(false);
                    deal10.SetActive(false);
                    // The term is assigned to the I2 Localize component on the label's GameObject.
                    // It must match a term in the localization source exactly, double space
                    // included, or the label will not resolve.
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 2)
                {
                    // Stage 2 shows deal6. SystemInfo.systemMemorySize is reported in megabytes
                    // and compared against 1900 here. Above that value the deal's "normal" child
                    // is shown, otherwise its "noauto" child. Every memory test in this method
                    // uses the same threshold and the same strict greater-than comparison.
                    if (SystemInfo.systemMemorySize > 1900)
                    {
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(true);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        // deal6normal and deal6noauto are always set as a pair, so exactly one
                        // variant is visible inside deal6 whatever an earlier open left behind.
                        deal6normal.SetActive(true);
                        deal6noauto.SetActive(false);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                    }
                    else
                    {
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(true);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        deal6normal.SetActive(false);
                        deal6noauto.SetActive(true);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                    }
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 3)
                {
                    deal1.SetActive(false);
                    deal2.SetActive(false);
                    deal3.SetActive(false);
                    deal4.SetActive(false);
                    deal5.SetActive(false);
                    deal6.SetActive(false);
                    // Stage 3 shows deal7 alone with the plural label. There is no memory split or
                    // flag check.
                    deal7.SetActive(true);
                    deal8.SetActive(false);
                    deal9.SetActive(false);
                    deal10.SetActive(false);
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 4)
                {
                    // Stage 4 first checks two flags. When both are 1, the layout moves on to
                    // deal9 or deal10 depending on further flags. When only one is 1, deal8 is
                    // shown with a single sub-offer. When neither is 1, deal8 is shown and
                    // deal81/deal82 are not touched.
                    if (PlayerPrefs.GetInt("winterspecial") == 1 && PlayerPrefs.GetInt("winterboost") == 1)
                    {
                        // Within stage 4, memory decides which key is read for the first deal9
                        // offer: "easywinterdeal" above 1900 MB and "easywinterdealnac" otherwise.
                        // "winterboostdeal" is read on both paths. A key set on one path is never
                        // consulted on the other, so the same player can get different layouts on
                        // devices with different memory.
                        if (SystemInfo.systemMemorySize > 1900)
                        {
                            // Both deal9 offers are flagged here, so deal10 is considered next.
                            // The same coolholidaydeal/fivexwinterdeal ladder appears in stage 4
                            // on both memory paths, in stage 5 on both memory paths, and in stage
                            // 6.
                            if (PlayerPrefs.GetInt("easywinterdeal") == 1 && PlayerPrefs.GetInt("winterboostdeal") == 1)
                            {
                                // When both deal10 offers are flagged, no deal child is toggled.
                                // The seasonal switch is set to 0 so the next open takes the
                                // regular track. The popup already made active above shows
                                // whatever deal children were active before this call.
                                if (PlayerPrefs.GetInt("coolholidaydeal") == 1 && PlayerPrefs.GetInt("fivexwinterdeal") == 1)
                                {
                                    PlayerPrefs.SetInt("showchristmasdeal", 0);
                                    // This write of 0 is followed by the unconditional write of 1
                                    // to the same key at the end of the seasonal branch. After the
                                    // call the key therefore holds 1.
                                    PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                                }
                                else if (PlayerPrefs.GetInt("coolholidaydeal") == 1)
                                {
                                    // Only coolholidaydeal is 1, so deal10 is shown with deal101
                                    // hidden and deal102 visible.
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(false);
                                    deal10.SetActive(true);
                                    deal101.SetActive(false);
                                    deal102.SetActive(true);
                                    // The remaining sub-offer moves to local y = -170 within its
                                    // parent. In the sibling case deal101 goes to y = +170, so the
                                    // two single-offer deal10 layouts place their offer at
                                    // opposite offsets.
                                    deal102.transform.localPosition = new Vector3(0, -170, 0);
                                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                                }
                                else if (PlayerPrefs.GetInt("fivexwinterdeal") == 1)
                                {
                                    // Only fivexwinterdeal is 1. This is the mirror of the case
                                    // above: deal102 is hidden and deal101 is kept.
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(false);
                                    deal10.SetActive(true);
                                    deal101.SetActive(true);
                                    deal102.SetActive(false);
                                    deal101.transform.localPosition = new Vector3(0, 170, 0);
                                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                                }
                                else
                                {
                                    // Neither deal10 flag is 1, so deal10 appears with the plural
                                    // label. deal101 and deal102 are not set here. They keep their
                                    // previous active state and localPosition, including an offset
                                    // moved by an earlier single-offer open.
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(false);
                                    deal10.SetActive(true);

                                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                                }
                            }
                            else if (PlayerPrefs.GetInt("easywinterdeal") == 1)
                            {
                                // With easywinterdeal at 1, the normal container of deal9 is
                                // shown. Inside it dealnormal91 is hidden and dealnormal92 is
                                // kept.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(true);
                                deal9normal.SetActive(true);
                                deal9noauto.SetActive(false);
                                dealnormal91.SetActive(false);
                                dealnormal92.SetActive(true);

                                deal10.SetActive(false);

                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                                // The kept sub-offer is moved to y = -170. The position is applied
                                // after the label change, but both happen in the same call, so the
                                // order has no visible effect.
                                dealnormal92.transform.localPosition = new Vector3(0, -170, 0);
                            }
                            else if (PlayerPrefs.GetInt("winterboostdeal") == 1)
                            {
                                // With winterboostdeal at 1 the mapping is mirrored: dealnormal91
                                // stays and dealnormal92 is hidden. Unlike deal101 and deal81, the
                                // kept deal9 sub-offer goes to y = -170 in both single cases.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(true);
                                deal9normal.SetActive(true);
                                deal9noauto.SetActive(false);
                                dealnormal91.SetActive(true);
                                dealnormal92.SetActive(false);

                                deal10.SetActive(false);

                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                                dealnormal91.transform.localPosition = new Vector3(0, -170, 0);
                            }
                            else
                            {
                                // No deal9 flag is 1 on this path, so deal9 shows its normal
                                // container with the plural label. dealnormal91 and dealnormal92
                                // keep the state and position an earlier open left.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(true);
                                deal9normal.SetActive(true);
                                deal9noauto.SetActive(false);
                                deal10.SetActive(false);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                            }
                        }
                        else
                        {
                            // Lower-memory path of stage 4. It follows the same decision ladder as
                            // the higher-memory path but is keyed on "easywinterdealnac" and uses
                            // the noauto children of deal9.
                            if (PlayerPrefs.GetInt("easywinterdealnac") == 1 && PlayerPrefs.GetInt("winterboostdeal") == 1)
                            {
                                if (PlayerPrefs.GetInt("coolholidaydeal") == 1 && PlayerPrefs.GetInt("fivexwinterdeal") == 1)
                                {
                                    // Same outcome as the matching higher-memory case: no deal
                                    // child changes and the seasonal switch is turned off.
                                    PlayerPrefs.SetInt("showchristmasdeal", 0);
                                    PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                                }
                                else if (PlayerPrefs.GetInt("coolholidaydeal") == 1)
                                {
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(false);
                                    deal10.SetActive(true);
                                    deal101.SetActive(false);
                                    deal102.SetActive(true);
                                    deal102.transform.localPosition = new Vector3(0, -170, 0);
                                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                                }
                                else if (PlayerPrefs.GetInt("fivexwinterdeal") == 1)
                                {
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(false);
                                    deal10.SetActive(true);
                                    deal101.SetActive(true);
                                    deal102.SetActive(false);
                                    deal101.transform.localPosition = new Vector3(0, 170, 0);
                                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                                }
                                else
                                {
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(false);
                                    deal10.SetActive(true);

                                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                                }
                            }
                            else if (PlayerPrefs.GetInt("easywinterdealnac") == 1)
                            {
                                // easywinterdealnac at 1 shows the noauto container of deal9.
                                // dealnoauto91 is hidden, and dealnoauto92 is kept and moved to y
                                // = -170.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(true);
                                deal9normal.SetActive(false);
                                deal9noauto.SetActive(true);
                                dealnoauto91.SetActive(false);
                                dealnoauto92.SetActive(true);

                                deal10.SetActive(false);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                                dealnoauto92.transform.localPosition = new Vector3(0, -170, 0);

                            }
                            else if (PlayerPrefs.GetInt("winterboostdeal") == 1)
                            {
                                // winterboostdeal at 1 on this path hides dealnoauto92 and keeps
                                // dealnoauto91 at y = -170.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(true);
                                deal9normal.SetActive(false);
                                deal9noauto.SetActive(true);
                                dealnoauto91.SetActive(true);
                                dealnoauto92.SetActive(false);

                                deal10.SetActive(false);

                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                                dealnoauto91.transform.localPosition = new Vector3(0, -170, 0);
                            }
                            else
                            {
                                // This fallback on the lower-memory path sets deal9normal active
                                // and deal9noauto inactive, the same pair as the higher-memory
                                // fallback. It is the only deal9 case on this path that shows the
                                // normal container.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(true);
                                deal9normal.SetActive(true);
                                deal9noauto.SetActive(false);
                                deal10.SetActive(false);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                            }
                        }

                    }
                    else if (PlayerPrefs.GetInt("winterspecial") == 1)
                    {
                        // Only winterspecial is 1: deal8 shows with deal81 hidden and deal82 kept
                        // at y = -170, with the singular label.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(true);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        deal81.SetActive(false);
                        deal82.SetActive(true);
                        deal82.transform.localPosition = new Vector3(0, -170, 0);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                    }
                    else if (PlayerPrefs.GetInt("winterboost") == 1)
                    {
                        // Only winterboost is 1: deal82 is hidden and deal81 is kept and moved to
                        // y = +170, the opposite offset from the case above.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(true);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        deal81.SetActive(true);
                        deal82.SetActive(false);
                        deal81.transform.localPosition = new Vector3(0, 170, 0);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                    }
                    else
                    {
                        // Neither stage-4 flag is 1, so deal8 shows with the plural label. deal81
                        // and deal82 keep whatever state and position an earlier open gave them.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(true);
                        deal9.SetActive(false);
                        deal10.SetActive(false);

                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                    }
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 5)
                {
                    // Stage 5 repeats the deal9/deal10 part of stage 4 without the
                    // winterspecial/winterboost gate. It goes straight to the memory split and the
                    // same flag ladders.
                    if (SystemInfo.systemMemorySize > 1900)
                    {
                        if (PlayerPrefs.GetInt("easywinterdeal") == 1 && PlayerPrefs.GetInt("winterboostdeal") == 1)
                        {
                            if (PlayerPrefs.GetInt("coolholidaydeal") == 1 && PlayerPrefs.GetInt("fivexwinterdeal") == 1)
                            {
                                PlayerPrefs.SetInt("showchristmasdeal", 0);
                                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                            }
                            else if (PlayerPrefs.GetInt("coolholidaydeal") == 1)
                            {
                                // Same single-offer deal10 layout as in stage 4: deal102 is kept
                                // at y = -170 when only coolholidaydeal is 1.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                deal101.SetActive(false);
                                deal102.SetActive(true);
                                deal102.transform.localPosition = new Vector3(0, -170, 0);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                            }
                            else if (PlayerPrefs.GetInt("fivexwinterdeal") == 1)
                            {
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                deal101.SetActive(true);
                                deal102.SetActive(false);
                                deal101.transform.localPosition = new Vector3(0, 170, 0);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                            }
                            else
                            {
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);

                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                            }
                        }
                        else if (PlayerPrefs.GetInt("easywinterdeal") == 1)
                        {
                            // Same deal9 layout as the stage-4 higher-memory case: easywinterdeal
                            // at 1 keeps dealnormal92 at y = -170.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal9normal.SetActive(true);
                            deal9noauto.SetActive(false);
                            dealnormal91.SetActive(false);
                            dealnormal92.SetActive(true);

                            deal10.SetActive(false);

                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                            dealnormal92.transform.localPosition = new Vector3(0, -170, 0);
                        }
                        else if (PlayerPrefs.GetInt("winterboostdeal") == 1)
                        {
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal9normal.SetActive(true);
                            deal9noauto.SetActive(false);
                            dealnormal91.SetActive(true);
                            dealnormal92.SetActive(false);

                            deal10.SetActive(false);

                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                            dealnormal91.transform.localPosition = new Vector3(0, -170, 0);
                        }
                        else
                        {
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal9normal.SetActive(true);
                            deal9noauto.SetActive(false);
                            deal10.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                        }
                    }
                    else
                    {
                        // Lower-memory half of stage 5. It mirrors the lower-memory half of stage
                        // 4 line for line, including the fallback that shows deal9normal.
                        if (PlayerPrefs.GetInt("easywinterdealnac") == 1 && PlayerPrefs.GetInt("winterboostdeal") == 1)
                        {
                            if (PlayerPrefs.GetInt("coolholidaydeal") == 1 && PlayerPrefs.GetInt("fivexwinterdeal") == 1)
                            {
                                PlayerPrefs.SetInt("showchristmasdeal", 0);
                                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                            }
                            else if (PlayerPrefs.GetInt("coolholidaydeal") == 1)
                            {
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                deal101.SetActive(false);
                                deal102.SetActive(true);
                                deal102.transform.localPosition = new Vector3(0, -170, 0);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                            }
                            else if (PlayerPrefs.GetInt("fivexwinterdeal") == 1)
                            {
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                deal101.SetActive(true);
                                deal102.SetActive(false);
                                deal101.transform.localPosition = new Vector3(0, 170, 0);
                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                            }
                            else
                            {
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);

                                specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                            }
                        }
                        else if (PlayerPrefs.GetInt("easywinterdealnac") == 1)
                        {
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal9normal.SetActive(false);
                            deal9noauto.SetActive(true);
                            dealnoauto91.SetActive(false);
                            dealnoauto92.SetActive(true);

                            deal10.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                            dealnoauto92.transform.localPosition = new Vector3(0, -170, 0);

                        }
                        else if (PlayerPrefs.GetInt("winterboostdeal") == 1)
                        {
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal9normal.SetActive(false);
                            deal9noauto.SetActive(true);
                            dealnoauto91.SetActive(true);
                            dealnoauto92.SetActive(false);

                            deal10.SetActive(false);

                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                            dealnoauto91.transform.localPosition = new Vector3(0, -170, 0);
                        }
                        else
                        {
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal9normal.SetActive(true);
                            deal9noauto.SetActive(false);
                            deal10.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                        }
                    }
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 6)
                {
                    // Stage 6 skips deal8 and deal9 entirely and applies only the deal10 ladder,
                    // with no memory check.
                    if (PlayerPrefs.GetInt("coolholidaydeal") == 1 && PlayerPrefs.GetInt("fivexwinterdeal") == 1)
                    {
                        PlayerPrefs.SetInt("showchristmasdeal", 0);
                        PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                    }
                    else if (PlayerPrefs.GetInt("coolholidaydeal") == 1)
                    {
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(true);
                        deal101.SetActive(false);
                        deal102.SetActive(true);
                        deal102.transform.localPosition = new Vector3(0, -170, 0);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                    }
                    else if (PlayerPrefs.GetInt("fivexwinterdeal") == 1)
                    {
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(true);
                        deal101.SetActive(true);
                        deal102.SetActive(false);
                        deal101.transform.localPosition = new Vector3(0, 170, 0);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                    }
                    else
                    {
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(true);

                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                    }
                }
                // This key is written after whichever stage branch ran, including an unmatched
                // stage value. It is therefore 1 whenever the seasonal track was taken, replacing
                // the 0 written in the fully flagged cases.
                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 1);
            }
            else
            {
                // Regular track. Stage values 1 to 4 from "specialdealoffercloseonce" select deal1
                // to deal4. Any other value, including a missing key read as 0, matches nothing
                // and leaves every deal child unchanged.
                if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 1)
                {
                    // deal1 has normal and noauto children, chosen by the same 1900 MB threshold.
                    // Both branches show the plural label.
                    if (SystemInfo.systemMemorySize > 1900)
                    {
                        deal1.SetActive(true);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        deal1normal.SetActive(true);
                        deal1noauto.SetActive(false);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                    }
                    else
                    {
                        deal1.SetActive(true);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        deal1normal.SetActive(false);
                        deal1noauto.SetActive(true);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                    }
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 2)
                {
                    // Stage 2 hides deal1 once up front, then sets deal2 through deal10 in each
                    // sub-case, so deal1 is not repeated below.
                    deal1.SetActive(false);
                    // The three-flag test must come before the two-flag test. When all three keys
                    // are 1 the two-flag test would also match and show deal3 with the plural
                    // label instead of the singular label set here.
                    if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1 && PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
                    {
                        deal2.SetActive(false);
                        deal3.SetActive(true);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

                    }
                    else if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1)
                    {
                        // bestdealBrought and starterpackBrought are both 1 but
                        // autoclickerlifeonce is not, so deal3 shows with the plural label.
                        deal2.SetActive(false);
                        deal3.SetActive(true);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                    }
                    else if (PlayerPrefs.GetInt("bestdealBrought") == 1)
                    {
                        // Only bestdealBrought is 1: deal2 shows, and inside the memory-chosen
                        // container deal22 is hidden while deal21 is kept and moved to y = -170.
                        if (SystemInfo.systemMemorySize > 1900)
                        {
                            deal2.SetActive(true);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            deal2normal.SetActive(true);
                            deal2noauto.SetActive(false);
                            deal21normal.SetActive(true);
                            deal22normal.SetActive(false);
                            deal21normal.transform.localPosition = new Vector3(0, -170, 0);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                        }
                        else
                        {
                            deal2.SetActive(true);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            deal2normal.SetActive(false);
                            deal2noauto.SetActive(true);
                            deal21noauto.SetActive(true);
                            deal22noauto.SetActive(false);
                            deal21noauto.transform.localPosition = new Vector3(0, -170, 0);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                        }
                    }
                    else if (PlayerPrefs.GetInt("starterpackBrought") == 1)
                    {
                        // Only starterpackBrought is 1, so the mapping flips: deal21 is hidden and
                        // deal22 is kept. On the higher-memory path deal22normal goes to y = -170,
                        // while on the lower-memory path deal22noauto goes to y = +170.
                        if (SystemInfo.systemMemorySize > 1900)
                        {
                            deal2.SetActive(true);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            deal2normal.SetActive(true);
                            deal2noauto.SetActive(false);
                            deal21normal.SetActive(false);
                            deal22normal.SetActive(true);
                            deal22normal.transform.localPosition = new Vector3(0, -170, 0);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                        }
                        else
                        {
                            deal2.SetActive(true);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            deal2normal.SetActive(false);
                            deal2noauto.SetActive(true);
                            deal21noauto.SetActive(false);
                            deal22noauto.SetActive(true);
                            deal22noauto.transform.localPosition = new Vector3(0, 170, 0);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";
                        }
                    }
                    else
                    {
                        // Neither flag is 1: deal2 shows with the plural label, and only the
                        // normal/noauto container is chosen by memory. The deal21 and deal22
                        // children keep their earlier state and position.
                        if (SystemInfo.systemMemorySize > 1900)
                        {
                            deal2.SetActive(true);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            deal2normal.SetActive(true);
                            deal2noauto.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                        }
                        else
                        {
                            deal2.SetActive(true);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            deal2normal.SetActive(false);
                            deal2noauto.SetActive(true);
                            specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                        }
                    }
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 3)
                {
                    // Stage 3 shows deal3 alone with the plural label. There is no flag or memory
                    // check.
                    deal1.SetActive(false);
                    deal2.SetActive(false);
                    deal3.SetActive(true);
                    deal4.SetActive(false);
                    deal5.SetActive(false);
                    deal6.SetActive(false);
                    deal7.SetActive(false);
                    deal8.SetActive(false);
                    deal9.SetActive(false);
                    deal10.SetActive(false);
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/twospecialdeals";
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 4)
                {
                    // Stage 4 shows deal4 with the singular label. Instead of switching
                    // normal/noauto containers, it then picks exactly one of deal41 and deal42 by
                    // the 1900 MB threshold.
                    deal1.SetActive(false);
                    deal2.SetActive(false);
                    deal3.SetActive(false);
                    deal4.SetActive(true);
                    deal5.SetActive(false);
                    deal6.SetActive(false);
                    deal7.SetActive(false);
                    deal8.SetActive(false);
                    deal9.SetActive(false);
                    deal10.SetActive(false);
                    specialDealLabel.gameObject.GetComponent<Localize>().Term = "InApp  Deals/specialdeal";

                    // deal41 and deal42 are set as a pair, so exactly one is visible. Neither is
                    // repositioned, unlike the single sub-offers of deal2, deal8, deal9 and
                    // deal10.
                    if (SystemInfo.systemMemorySize > 1900)
                    {
                        deal41.SetActive(true);
                        deal42.SetActive(false);
                    }
                    else
                    {
                        deal41.SetActive(false);
                        deal42.SetActive(true);
                    }


                }
                // Like the seasonal one-time key, this is written after any stage branch on the
                // regular track, whether or not a stage matched.
                PlayerPrefs.SetInt("specialdealofferonetime", 1);
            }

            // Runs once per successful open, after the layout and keys above are settled,
            // whichever track ran. It is skipped together with everything else when the guard
            // fails.
            specialDealCommon();

            // GetInt returns 0 for a missing key, so the event goes out on the first successful
            // open. Setting the key to 1 afterwards stops further sends while the stored value is
            // non-zero.
            if (PlayerPrefs.GetInt("specialoffer.earth") == 0)
            {
                // Unity Analytics custom event with no parameters. The event name is the same
                // string as the PlayerPrefs key that gates it.
                Analytics.CustomEvent("specialoffer.earth");
                PlayerPrefs.SetInt("specialoffer.earth", 1);
            }

        }
    }
}
