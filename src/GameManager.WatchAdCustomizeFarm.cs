/*
 * Handles the rewarded-video buttons and the popups around them. Each click method first clears
 * five shared flags. It then tries three ad sources in a fixed order: AdMob's reward-based ad,
 * then RewardedVideoAdScene, then a Unity Ads placement, and shows noAdsPopup if none is ready.
 * Only the Unity Ads path attaches a result callback here; the other two paths just set their own
 * flag. On a finished video, the farm callback pays the stored earnings twice plus a percentage
 * bonus, and the customize callback unlocks the first unclaimed of 21 slots, both keeping their
 * state in PlayerPrefs.
 */
using Prime31;
using System;
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// These close handlers only deactivate their popup object and change no saved state, so
	/// calling one on an already hidden popup has no effect.
	/// </summary>
	public void watchAdpopupClose()
	{
		watchAdpopup.SetActive(false);
	}

	public void watchAdpopupperClickClose()
	{
		watchAdpopupperClick.SetActive(false);
	}

	public void watchAdpopupperSecClose()
	{
		watchAdpopupperSec.SetActive(false);
	}

	public void watchAdpopupdoubleBalanceClose()
	{
		watchAdpopupdoubleBalance.SetActive(false);
	}

	public void watchAdpopupOperationCapacityClose()
	{
		watchAdpopupOperationCapacity.SetActive(false);
	}

	public void watchAdpopupOperationHourClose()
	{
		watchAdpopupOperationHour.SetActive(false);
	}

	public void CustomizeVideoClick()
	{
		// All five flags are cleared before choosing a source, so after this method at most one
		// flag, this button's, is true, and an earlier click's flag cannot linger.
		magicballvideobool = false;
		magicBallVideoFarmbool = false;
		Customizevideobool = false;
		magicBallVideofbiearthReducedbool = false;
		magicBallVideofbiearthDoublebool = false;
		// The sources are tried in priority order and only the first ready one is shown. On the
		// AdMob and RewardedVideoAdScene paths, only Customizevideobool is set; no result handler
		// is attached here.
		if (AdMob.isRewardBasedAdReady())
		{
			AdMob.showRewardBasedAd();
			Customizevideobool = true;
		}
		else if (RewardedVideoAdScene.instance.isLoaded)
		{
			RewardedVideoAdScene.instance.ShowRewardedVideo();
			Customizevideobool = true;
		}
		else if (Advertisement.IsReady("unlockbuildings"))
		{
			ShowOptions options = new ShowOptions();
			// Only the Unity Ads path routes completion to HandleCustomizeShowResult; the Finished
			// case there grants the slot.
			options.resultCallback = HandleCustomizeShowResult;

			Advertisement.Show("unlockbuildings", options);
		}
		else
		{
			// If no source is ready, no flag is set and nothing is granted; the player just sees
			// noAdsPopup.
			noAdsPopup.SetActive(true);
		}

		// This event is sent on every click, whichever branch ran, including the no-ads case, so
		// it counts button presses rather than views.
		Analytics.CustomEvent("customization.ad.earth");
	}

	/// <summary>
	/// Result callback for the "unlockbuildings" placement. Only Finished grants anything; Skipped
	/// and Failed leave every saved key unchanged.
	/// </summary>
	private void HandleCustomizeShowResult(ShowResult result)
	{
		switch (result)
		{
			case ShowResult.Finished:
				Debug.Log("Video completed.");

				// The else-if chain checks tempCustBtn0 through tempCustBtn20 in order and handles
				// only the first one still at 0, so each finished video unlocks exactly one slot.
				// An unset key reads as 0, so on a fresh save the first video takes slot 0. Once
				// all 21 are 1, no branch runs, but the steps after the chain still execute.
				if (PlayerPrefs.GetInt("tempCustBtn0") == 0)
				{
					// Every label is hidden first so that only the label of the newly unlocked
					// slot shows afterwards.
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					// Branch n turns on label index n, so customizePropsShowadLabel must hold more
					// elements than the highest slot index reached; slot 20 needs at least 21
					// labels.
					customizePropsShowadLabel[0].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					// Each slot is paired with a fixed currentlevel key, and the pairs are not
					// consecutive: slot 0 sets currentlevel2 and slot 3 sets currentlevel8. Adding
					// or reordering a slot means editing both keys together.
					PlayerPrefs.SetInt("currentlevel2", 1);
					// The live countdown and the saved "customizewatchadtimer" are both set to
					// 1800, so the running timer and its stored copy start from the same value.
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					// Marking the slot as taken is what moves the next finished video on to the
					// following branch; without this line the same slot would be granted again.
					PlayerPrefs.SetInt("tempCustBtn0", 1);

					// The grant time is stored as DateTime.ToBinary text, a 64-bit value, next to
					// the timer value, so it can be turned back into a DateTime with long.Parse
					// and DateTime.FromBinary.
					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if(PlayerPrefs.GetInt("tempCustBtn1") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[1].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel3", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn1", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn2") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[2].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel4", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn2", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn3") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[3].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					// From this slot onward the currentlevel numbers skip values (8, 9, 10 … 20,
					// then 23, 24, 26), so the slot index and the key number cannot be derived
					// from each other.
					PlayerPrefs.SetInt("currentlevel8", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn3", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn4") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[4].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel9", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn4", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn5") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[5].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel10", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn5", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn6") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[6].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel11", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn6", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn7") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[7].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel12", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn7", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn8") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[8].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel13", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn8", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn9") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[9].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel15", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn9", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn10") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[10].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel16", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn10", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn11") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[11].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel17", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn11", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn12") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[12].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel18", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn12", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn13") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[13].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel19", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn13", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn14") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[14].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel20", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn14", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn15") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[15].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel23", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn15", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn16") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[16].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel24", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn16", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn17") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[17].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel26", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn17", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn18") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[18].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel27", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn18", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn19") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[19].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel28", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn19", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}
				else if (PlayerPrefs.GetInt("tempCustBtn20") == 0)
				{
					for (int i = 0; i < customizePropsShowadLabel.Length; i++)
					{
						customizePropsShowadLabel[i].gameObject.SetActive(false);
					}

					customizePropsShowadLabel[20].gameObject.SetActive(true);
					PlayerPrefs.SetInt("customizeShowAdBtn", 0);

					PlayerPrefs.SetInt("currentlevel29", 1);
					CountDownTimer4.instance.counterValue = 1800;
					CountDownTimer4.instance.activatetimer = true;
					PlayerPrefs.SetInt("tempCustBtn20", 1);

					PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("customizewatchadtimer", 1800);
				}

				// Every customization ad button is hidden after any finished video, even when no
				// slot was left to unlock.
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}

				customizePopup.SetActive(true);
				// Resetting adBufferTimer happens on Finished and Skipped but not on Failed.
				adBufferTimer = 0;
				// earthPropObjects runs after the slot flags are saved, so it sees the new unlock
				// state.
				earthPropObjects();

				Analytics.CustomEvent("customization.ad.earth.success");
				break;
			case ShowResult.Skipped:
				// A skipped video grants nothing; only the buffer timer is reset.
				Debug.LogWarning("Video was skipped.");
				adBufferTimer = 0;
				break;
			case ShowResult.Failed:
				Debug.LogError("Video failed to show.");
				break;
		}
	}

	/// <summary>
	/// The popup is hidden before CustomizeClose is called, so that method runs with customizePopup
	/// already inactive.
	/// </summary>
	public void customizePopupClose()
	{
		customizePopup.SetActive(false);
		CustomizeClose();
	}

	public void noAdsPopupClose()
	{
		noAdsPopup.SetActive(false);
	}

	public void noAdsPopupsingleClose()
	{
		noAdsPopupsingle.SetActive(false);
		// An unset key reads as 0, so closing this popup on a fresh save stores -1 here.
		PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") - 1);

		// Either value of autoclickerlifeonce leads to the same one-step decrement of
		// "magicautoclick".
		if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0)
		{
			PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
		}
		else
		{
			PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
		}
	}

	/// <summary>
	/// Same source fallback as CustomizeVideoClick, but it sets magicBallVideoFarmbool and uses the
	/// "doublefarm" placement. Unlike that method, it sends no analytics event.
	/// </summary>
	public void magicBallVideoFarmClick()
	{
		magicballvideobool = false; 
		magicBallVideoFarmbool = false;
		Customizevideobool = false;
		magicBallVideofbiearthReducedbool = false;
		magicBallVideofbiearthDoublebool = false;
		if (AdMob.isRewardBasedAdReady())
		{
			AdMob.showRewardBasedAd();
			magicBallVideoFarmbool = true;
		}
		else if (RewardedVideoAdScene.instance.isLoaded)
		{
			RewardedVideoAdScene.instance.ShowRewardedVideo();
			magicBallVideoFarmbool = true;
		}
		else if (Advertisement.IsReady("doublefarm"))
		{
			ShowOptions options = new ShowOptions();
			// Only the Unity Ads path reaches HandleShowResultFarm, which pays out the farm
			// earnings.
			options.resultCallback = HandleShowResultFarm;

			Advertisement.Show("doublefarm", options);
		}
		else
		{
			noAdsPopup.SetActive(true);
		}
	}

	/// <summary>
	/// Pays out the saved farm earnings on a finished video. All amounts are BigInteger values
	/// parsed from PlayerPrefs strings, so they can exceed 64-bit range. A missing or non-numeric
	/// "gamescore", "eventscore", "earnedvalue" or "levelindicate" string makes Parse throw.
	/// </summary>
	private void HandleShowResultFarm(ShowResult result)
	{
		switch (result)
		{
			case ShowResult.Finished:
				// The farm object is hidden before the payout so it is already gone when the popup
				// opens.
				farm.SetActive(false);
				// The percentage bonus is computed only while "bongBarValue1" is positive.
				// Otherwise collectFarmmynumber3 keeps whatever value the field already holds.
				if (PlayerPrefs.GetInt("bongBarValue1") > 0)
				{
					// Bonus = earnedvalue × bongPercentageValue1 / 100, using integer division.
					// Example: earnedvalue 1000 at 20 gives 20000 / 100 = 200; earnedvalue 10 at
					// 15 gives 150 / 100 = 1, with the fraction dropped.
					tempmynumber23 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) * BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString());
					collectFarmmynumber3 = tempmynumber23 / BigInteger.Parse("100");
				}

				// earnedvalue is added twice plus the bonus. With earnedvalue 1000 and bonus 200,
				// gamescore grows by 1000 + 200 + 1000 = 2200.
				tempmynumber71 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
				PlayerPrefs.SetString("gamescore", tempmynumber71.ToString());
				// "eventscore" receives the same 2200 increase, so both totals stay in step for
				// one payout.
				tempmynumber97 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
				PlayerPrefs.SetString("eventscore", tempmynumber97.ToString());

				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}

				// "levelindicate" is raised by the same doubled-plus-bonus amount as the scores.
				tempindicate = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
				PlayerPrefs.SetString("levelindicate", tempindicate.ToString());
				// The farm CountDownTimer's counter is reset to 0 as part of collecting.
				CountDownTimer.instance.counterValue = 0;

				// tempmynumber73 is the payout itself (2200 in the example above). It drives the
				// mission checks and the popup text.
				tempmynumber73 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
				// Each mission check needs four things: the payout at or above its threshold, its
				// completed flag still 0, the previous mission done, and missionNexttimerbuffer at
				// or below 0. The completed flag is set at the end so it fires only once.
				if (tempmynumber73 >= BigInteger.Parse("40000") && PlayerPrefs.GetInt("completed15") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
				{
					PlayerPrefs.SetInt("completedmission6task1", 1);
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/mission6task1";
					StartCoroutine(missionPopupClose(3f));
					PlayerPrefs.SetInt("completed15", 1);
				}

				// This check is independent of the one above, so a single large payout can
				// complete several missions and start several popup coroutines.
				if (tempmynumber73 >= BigInteger.Parse("20000000") && PlayerPrefs.GetInt("completed29") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
				{
					PlayerPrefs.SetInt("completedmission10task3", 1);
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/mission10task3";
					StartCoroutine(missionPopupClose(3f));
					PlayerPrefs.SetInt("completed29", 1);
				}

				// 20000000000000000000 is above long.MaxValue (about 9.22 × 10^18), which is why
				// the thresholds are parsed as BigInteger strings rather than written as numeric
				// literals.
				if (tempmynumber73 >= BigInteger.Parse("20000000000000000000") && PlayerPrefs.GetInt("completed78") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
				{
					PlayerPrefs.SetInt("completedmission27task1", 1);
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/mission27task1";
					StartCoroutine(missionPopupClose(3f));
					PlayerPrefs.SetInt("completed78", 1);
				}

				// The collection time is saved as ToBinary text and the farm timer restarts from
				// 0.
				PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
				PlayerPrefs.SetInt("farmtime", 0);
				// earnedvalue is cleared only after every read of it above; moving this earlier
				// would zero the payout and the mission checks.
				PlayerPrefs.SetString("earnedvalue", "0");

				// Labels are refreshed after the new totals are saved, so they show the updated
				// values.
				commonlabeloperationvalues();

				watchAdpopup.SetActive(true);
				// The popup shows the payout from tempmynumber73, not from PlayerPrefs, so the
				// reset of earnedvalue above does not affect it.
				watchAdpopupLabel.text = "$ " + Calculations(tempmynumber73.ToString());
				adBufferTimer = 0;
				break;
			case ShowResult.Skipped:
				Debug.LogWarning("Video was skipped.");
				// A skipped farm video pays nothing and leaves earnedvalue saved for a later
				// collection.
				adBufferTimer = 0;
				break;
			case ShowResult.Failed:
				Debug.LogError("Video failed to show.");
				break;
		}
	}

	/// <summary>
	/// Same fallback as the other click methods, setting magicBallVideofbiearthReducedbool and
	/// using the "fbiearth" placement.
	/// </summary>
	public void magicBallVideoFBIearthReducedClick()
	{
		// Clearing every flag first means a previous button's flag cannot remain set alongside
		// this one.
		magicballvideobool = false;
		magicBallVideoFarmbool = false;
		Customizevideobool = false;
		magicBallVideofbiearthReducedbool = false;
		magicBallVideofbiearthDoublebool = false;
		if (AdMob.isRewardBasedAdReady())
		{
			AdMob.showRewardBasedAd();
			magicBallVideofbiearthReducedbool = true;
		}
		else if (RewardedVideoAdScene.instance.isLoaded)
		{
			RewardedVideoAdScene.instance.ShowRewardedVideo();
			magicBallVideofbiearthReducedbool = true;
		}
		else if (Advertisement.IsReady("fbiearth"))
		{
			ShowOptions options = new ShowOptions();
			// Completion of the "fbiearth" placement is routed to HandleShowResultfbiearthReduced.
			options.resultCallback = HandleShowResultfbiearthReduced;

			Advertisement.Show("fbiearth", options);
		}
		else
		{
			noAdsPopup.SetActive(true);
		}
	}
}
