/*
 * Opens and fills the customization, territory and reputation panels of GameManager from values
 * saved in PlayerPrefs. The Click entry points open a panel only when none of the listed panels
 * and popups is active. The TabClick variants skip that check and instead hide the sibling
 * Territory, Reputation and Operations panels. Territory and reputation openings reread the saved
 * strings and rewrite every row label, so nothing shown is cached between openings. The shared
 * territoryBool, reputationBool and operationBool flags record which panel was opened last, and
 * MenuClick reopens it; the Close methods only hide a panel and leave those flags as they are.
 */
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Guarded entry point for the customization panel. If any listed panel or popup is active,
	/// including customization itself, the click does nothing; otherwise it opens the panel, copies
	/// level flags into tempCustBtn keys and shows at most one ad prompt.
	/// </summary>
	public void CustomizeClick()
	{
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf)
		{
			// The panel is shown before the flags are updated, but the prompt chosen below already
			// reflects the flags written in this same call.
			customization.SetActive(true);

			// Each reached level flag marks one customization button as recorded, and the level
			// numbers are not contiguous: currentlevel8 maps to tempCustBtn3 and currentlevel15 to
			// tempCustBtn9. Keys are only ever set to 1 here, never cleared. An unset level key
			// reads as 0 from PlayerPrefs.GetInt, so unreached levels leave their button key
			// untouched.
			if (PlayerPrefs.GetInt("currentlevel2") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn0", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel3") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn1", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel4") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn2", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel8") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn3", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel9") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn4", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel10") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn5", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel11") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn6", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel12") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn7", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel13") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn8", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel15") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn9", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel16") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn10", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel17") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn11", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel18") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn12", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel19") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn13", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel20") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn14", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel23") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn15", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel24") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn16", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel26") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn17", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel27") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn18", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel28") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn19", 1);
			}
			if (PlayerPrefs.GetInt("currentlevel29") == 1)
			{
				PlayerPrefs.SetInt("tempCustBtn20", 1);
			}

			// Every ad prompt is hidden first. If customizeShowAdBtn is not 1, or all 21
			// tempCustBtn keys are already 1, no prompt stays visible from an earlier opening.
			for(int i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}

			// The else-if chain shows the prompt for the lowest-numbered button whose tempCustBtn
			// key is still 0, and only while customizeShowAdBtn is 1. Example: with tempCustBtn0
			// to tempCustBtn2 set and tempCustBtn3 still 0, only customizeShowAdObjects[3] ends up
			// active. Reaching the last branch indexes element 20, so the array needs at least 21
			// entries.
			if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn0") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[0].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn1") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[1].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn2") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[2].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn3") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[3].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn4") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[4].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn5") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[5].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn6") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[6].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn7") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[7].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn8") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[8].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn9") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[9].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn10") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[10].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn11") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[11].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn12") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[12].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn13") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[13].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn14") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[14].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn15") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[15].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn16") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[16].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn17") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[17].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn18") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[18].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn19") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[19].SetActive(true);
			}
			else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn20") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects[20].SetActive(true);
			}
		}
	}

	/// <summary>
	/// Only hides the panel; the tempCustBtn keys written on opening stay saved.
	/// </summary>
	public void CustomizeClose()
	{
		customization.SetActive(false);
	}

	/// <summary>
	/// Reopens whichever of the three panels was opened last, checking territory first, then
	/// reputation, then operations. If none of the flags is set, nothing opens. Because it calls
	/// the guarded Click methods, nothing opens while another listed popup is active either.
	/// </summary>
	public void MenuClick()
    {
		if (territoryBool == true)
		{
			TeritoryClick();
		}
		else if (reputationBool == true)
		{
			ReputationClick();
		}
		else if (operationBool == true)
		{
			OperationsClick();
		}
    }

	/// <summary>
	/// Guarded opener for the territory panel, using the same active-panel check as CustomizeClick.
	/// </summary>
	public void TeritoryClick()
	{
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf)
		{
			Territory.SetActive(true);
			// Each opening resets to the territory list and its tab header and hides the raise
			// list, whichever was showing when the panel last closed.
			TerritoryScrollView.SetActive(true);
			raiseScrollView.SetActive(false);
			TerritoryUpTab.SetActive(true);
			raiseUpTab.SetActive(false);

			// The count of 29 is fixed, so territoriesPrice, territoriesBenifit and
			// territoriesLevel each need at least 29 entries. Price and benefit strings pass
			// through Calculations before display. The level string is shown exactly as stored
			// under territoriesLevel plus the index, for example territoriesLevel7 for row 7.
			for (int i = 0; i < 29; i++)
			{
				territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
				territoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + i));
				territoriesLevel[i].text = PlayerPrefs.GetString("territoriesLevel" + i);
			}
			// Counts each successful opening. Switching to the territory tab also counts, but
			// switching to the reputation tab does not.
			PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
			commonTerritories();
			// Marks territory as the last-opened panel so a later MenuClick reopens it.
			territoryBool = true;
			reputationBool = false;
			operationBool = false;
		}

	}

	/// <summary>
	/// Unguarded switch used from inside the menu. It opens territory even while another panel is
	/// active and hides reputation and operations, but leaves other popups as they are. The rest
	/// mirrors TeritoryClick.
	/// </summary>
	public void TeritoryTabClick()
	{
		{
			Territory.SetActive(true);
			Reputation.SetActive(false);
			Operations.SetActive(false);
			TerritoryScrollView.SetActive(true);
			raiseScrollView.SetActive(false);
			TerritoryUpTab.SetActive(true);
			raiseUpTab.SetActive(false);

			for (int i = 0; i < 29; i++)
			{
				territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
				territoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + i));
				territoriesLevel[i].text = PlayerPrefs.GetString("territoriesLevel" + i);
			}
			PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
			commonTerritories();
			territoryBool = true;
			reputationBool = false;
			operationBool = false;
		}

	}

	/// <summary>
	/// territoryBool stays set, so the next MenuClick reopens territory.
	/// </summary>
	public void TeritoryClose()
	{
		Territory.SetActive(false);
	}

	/// <summary>
	/// Guarded opener for reputation. It fills 29 rows of price, level and benefit, then applies
	/// lock state, and finally picks the cash-boost label from the saved gamescore.
	/// </summary>
	public void ReputationClick()
	{
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf)
		{
			Reputation.SetActive(true);

			for (int i = 0; i < 29; i++)
			{
				reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice" + i));
				reputationLevel[i].text = PlayerPrefs.GetString("reputationLevel" + i);

				// When bongBarValue0 is 1 to 4, a suffix of 5, 10, 15 or 20 percent is appended to
				// the saved benefit text. Any other value, including an unset key read as 0, shows
				// the text unchanged. Example: value 3 with saved text X displays X + 15 %. The
				// suffix is appended as text only; no number is computed from it.
				if (PlayerPrefs.GetInt("bongBarValue0") == 4)
				{
					// A saved benefit containing Completed is replaced by the localized
					// Missions/completed term, and its per-click label is hidden. Nothing in this
					// method reactivates that label in the other branch.
					if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
					{
						reputationBenifit[i].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
						reputationBenifitPerClick[i].gameObject.SetActive(false);
					}
					else
					{
						reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 20 %";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
				{
					if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
					{
						reputationBenifit[i].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
						reputationBenifitPerClick[i].gameObject.SetActive(false);
					}
					else
					{
						reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 15 %";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
				{
					if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
					{
						reputationBenifit[i].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
						reputationBenifitPerClick[i].gameObject.SetActive(false);
					}
					else
					{
						reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 10 %";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
				{
					if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
					{
						reputationBenifit[i].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
						reputationBenifitPerClick[i].gameObject.SetActive(false);
					}
					else
					{
						reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 5 %";
					}
				}
				else
				{
					if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
					{
						reputationBenifit[i].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
						reputationBenifitPerClick[i].gameObject.SetActive(false);
					}
					else
					{
						reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i);
					}
				}
			}

			// This loop runs after the benefit loop, so lock state decides final visibility. When
			// reputationlock plus the index equals 1, the lock is hidden and the benefit shown;
			// any other value, including an unset key, does the reverse. The loop is bounded by
			// reputationLock.Length rather than 29, so reputationBenifit needs at least as many
			// entries.
			for (int i = 0; i < reputationLock.Length; i++)
			{

				if (PlayerPrefs.GetInt("reputationlock" + i) == 1)
				{
					reputationLock[i].gameObject.SetActive(false);
					reputationBenifit[i].gameObject.SetActive(true);
				}
				else
				{
					reputationLock[i].gameObject.SetActive(true);
					reputationBenifit[i].gameObject.SetActive(false);
				}
			}

			PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
			commonReputation();
			// gamescore must hold an integer string, or BigInteger.Parse throws. The band limits
			// rise by a factor of a million. Up to 20,000,000,000 gives 2M, up to 2×10^16 gives
			// 200B, up to 2×10^22 gives 200MB, up to 2×10^28 gives 200KBB, and anything above
			// gives 200BBB. Example: 30,000,000,000,000,000 is above 2×10^16 but not above
			// 2×10^22, so the label is 200MB. A negative score matches no band, and the label
			// keeps its previous text.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
			{
				reputationCashBoost.text = "2M";
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
			{
				reputationCashBoost.text = "200B";
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
			{
				reputationCashBoost.text = "200MB";
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
			{
				reputationCashBoost.text = "200KBB";
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
			{
				reputationCashBoost.text = "200BBB";
			}

			// Marks reputation as last opened for MenuClick.
			territoryBool = false;
			reputationBool = true;
			operationBool = false;
		}
	}

	/// <summary>
	/// Unguarded tab switch to reputation that hides territory and operations. It repeats the
	/// refresh done by ReputationClick but does not increment menuclickCount.
	/// </summary>
	public void ReputationTabClick()
	{
		{
			Reputation.SetActive(true);
			Territory.SetActive(false);
			Operations.SetActive(false);

			// Same row refresh as ReputationClick, including the bongBarValue0 suffix and the
			// Completed substitution; both copies must change together for the rows to match.
			for (int i = 0; i < 29; i++)
			{

				reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice" + i));
				reputationLevel[i].text = PlayerPrefs.GetString("reputationLevel" + i);

				if (PlayerPrefs.GetInt("bongBarValue0") == 4)
				{
					if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
					{
						reputationBenifit[i].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
						reputationBenifitPerClick[i].gameObject.SetActive(false);
					}
					else
					{
						reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 20 %";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
				{
					if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
					{
						reputationBenifit[i].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
						reputationBenifitPerClick[i].gameObject.SetActive(false);
					}
					else
					{
						reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 15 %";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
				{
					if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
					{
						reputationBenifit[i].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
						reputationBenifitPerClick[i].gameObject.SetActive(false);
					}
					else
					{
						reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 10 %";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
				{
					if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
					{
						reputationBenifit[i].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
						reputationBenifitPerClick[i].gameObject.SetActive(false);
					}
					else
					{
						reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 5 %";
					}
				}
				else
				{
					if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
					{
						reputationBenifit[i].gameObject.GetComponent<I2.Loc.Localize>().Term = "Missions/completed";
						reputationBenifitPerClick[i].gameObject.SetActive(false);
					}
					else
					{
						reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i);
					}
				}
			}

			for (int i = 0; i < reputationLock.Length; i++)
			{

				if (PlayerPrefs.GetInt("reputationlock" + i) == 1)
				{
					reputationLock[i].gameObject.SetActive(false);
					reputationBenifit[i].gameObject.SetActive(true);
				}
				else
				{
					reputationLock[i].gameObject.SetActive(true);
					reputationBenifit[i].gameObject.SetActive(false);
				}
			}

			commonReputation();
			// Same gamescore bands as ReputationClick; changing one copy without the other would
			// make the label depend on which way the panel was opened.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
			{
				reputationCashBoost.text = "2M";
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
			{
				reputationCashBoost.text = "200B";
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
			{
				reputationCashBoost.text = "200MB";
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
			{
				reputationCashBoost.text = "200KBB";
			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
			{
				reputationCashBoost.text = "200BBB";
			}

			// Records reputation as last opened, so MenuClick later reopens this panel.
			territoryBool = false;
			reputationBool = true;
			operationBool = false;
		}
	}

	/// <summary>
	/// reputationBool stays set, so the next MenuClick reopens reputation.
	/// </summary>
	public void ReputationClose()
	{
		Reputation.SetActive(false);
	}
}
