/*
 * Buys one more level of the Tarija territory, which uses slot 15 of the territory keys and UI
 * arrays and the T16 analytics prefix. If gamescore covers territoriesPrice15, the price is
 * charged to gamescore and eventscore, and the level, the territory total and the shared
 * territorytotal all rise by the current benefit. At levels 3, 20, 40, 60, 80 and 100 the benefit
 * is rescaled, the totals are rebuilt and a raise popup appears. The price then doubles and only
 * this territory's box stays highlighted; a short score opens the store popup instead. Values are
 * BigInteger decimal strings in PlayerPrefs, so each key parsed here must hold a valid integer.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Runs the same steps in the same order as the San Jose and Tijuana handlers; only the slot,
	/// the milestone levels and the percentages differ.
	/// </summary>
	public void TarijaBoliviaClick()
	{
		// The check uses the current price before it doubles. An equal score passes and leaves
		// zero.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15")))
		{
			// commonCashMission is called before the score changes.
			commonCashMission();
			mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15"));
			PlayerPrefs.SetString("gamescore", mynumber.ToString());
			// eventscore pays the same price, but only gamescore was checked against it.
			mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15"));
			PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());
			// A score string of six characters or fewer is formatted by CalculationBelow; a longer
			// one is formatted by Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The level is incremented before the analytics and milestone checks so they see the
			// new level.
			trmplevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel15", trmplevel.ToString());
			territoriesLevel[15].text = PlayerPrefs.GetString("territoriesLevel15") ;
			// The per-level flag makes each level's event go out only once: it reads 0 until it is
			// set to 1 after the event is sent.
			if (PlayerPrefs.GetInt("T16.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel15")) == 0)
			{
				Analytics.CustomEvent("T16.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel15"));
				PlayerPrefs.SetInt("T16.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel15"), 1);
			}

			// One benefit is added to territoriesTotal15 and the same amount to the shared
			// territorytotal, whose string field is then reloaded from the store to match.
			BigInteger  temp = (BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")));
			PlayerPrefs.SetString("territoriesTotal15", temp.ToString());
			BigInteger  temp1 = (BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")));
			PlayerPrefs.SetString("territorytotal", temp1.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues();

			// At level 3 the benefit becomes 140 percent of itself, with the remainder truncated;
			// for example, 25 × 140 / 100 = 35.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) == 3)
			{

				BigInteger temp4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")), BigInteger.Parse("140"));
				BigInteger temp5 = BigInteger.Divide(temp4, BigInteger.Parse("100"));
				PlayerPrefs.SetString("territoriesBenifit15", temp5.ToString());
				// The total is rebuilt as level times the new benefit, and only the change is
				// added to territorytotal. For example, benefit 100 with total 300 at level 3
				// becomes benefit 140 and total 420, adding 120.
				BigInteger  temp7Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal15"));
				BigInteger  temp7 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")));
				PlayerPrefs.SetString("territoriesTotal15", temp7.ToString());

				BigInteger temp10 = BigInteger.Subtract(temp7, temp7Old);
				BigInteger temp11 = (BigInteger.Parse(territorytotal) + temp10);

				PlayerPrefs.SetString("territorytotal", temp11.ToString());
				territorytotal = PlayerPrefs.GetString("territorytotal");
				// raisecompletedlabel89 marks the level 3 raise; the later milestones set 90
				// through 94.
				PlayerPrefs.SetInt("raisecompletedlabel89", 1);
				raisePopup.SetActive(true);
				// Every raise sprite is hidden before slot 15's sprite is shown with the
				// percentage.
				for (int i = 0; i < raisePopupSprites.Length; i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[15].SetActive(true);
				raisePopupLabel.text = "140 %";
				// raisePopupClose runs as a coroutine, so this handler does not wait for it.
				StartCoroutine(raisePopupClose(3));
			}
			// Levels 20 and 40 scale the benefit by 150. For example, 35 becomes 5250 / 100 = 52,
			// with the half dropped.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) == 20)
			{
				BigInteger temp4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")), BigInteger.Parse("150"));
				BigInteger temp5 = BigInteger.Divide(temp4, BigInteger.Parse("100"));
				PlayerPrefs.SetString("territoriesBenifit15", temp5.ToString());
				BigInteger  temp7Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal15"));
				BigInteger  temp7 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")));
				PlayerPrefs.SetString("territoriesTotal15", temp7.ToString());

				BigInteger temp10 = BigInteger.Subtract(temp7, temp7Old);
				BigInteger temp11 = (BigInteger.Parse(territorytotal) + temp10);

				PlayerPrefs.SetString("territorytotal", temp11.ToString());
				territorytotal = PlayerPrefs.GetString("territorytotal");
				PlayerPrefs.SetInt("raisecompletedlabel90", 1);
				raisePopup.SetActive(true);
				for (int i = 0; i < raisePopupSprites.Length; i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[15].SetActive(true);
				raisePopupLabel.text = "150 %";
				StartCoroutine(raisePopupClose(3));
			}
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) == 40)
			{
				BigInteger temp4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")), BigInteger.Parse("150"));
				BigInteger temp5 = BigInteger.Divide(temp4, BigInteger.Parse("100"));
				PlayerPrefs.SetString("territoriesBenifit15", temp5.ToString());
				BigInteger  temp7Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal15"));
				BigInteger  temp7 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")));
				PlayerPrefs.SetString("territoriesTotal15", temp7.ToString());

				BigInteger temp10 = BigInteger.Subtract(temp7, temp7Old);
				BigInteger temp11 = (BigInteger.Parse(territorytotal) + temp10);

				PlayerPrefs.SetString("territorytotal", temp11.ToString());
				territorytotal = PlayerPrefs.GetString("territorytotal");
				PlayerPrefs.SetInt("raisecompletedlabel91", 1);
				raisePopup.SetActive(true);
				for (int i = 0; i < raisePopupSprites.Length; i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[15].SetActive(true);
				raisePopupLabel.text = "150 %";
				StartCoroutine(raisePopupClose(3));
			}
			// Levels 60 and 80 double the benefit, and the level-times-benefit total doubles with
			// it.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) == 60)
			{
				BigInteger temp4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")), BigInteger.Parse("200"));
				BigInteger temp5 = BigInteger.Divide(temp4, BigInteger.Parse("100"));
				PlayerPrefs.SetString("territoriesBenifit15", temp5.ToString());
				BigInteger  temp7Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal15"));
				BigInteger  temp7 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")));
				PlayerPrefs.SetString("territoriesTotal15", temp7.ToString());

				BigInteger temp10 = BigInteger.Subtract(temp7, temp7Old);
				BigInteger temp11 = (BigInteger.Parse(territorytotal) + temp10);

				PlayerPrefs.SetString("territorytotal", temp11.ToString());
				territorytotal = PlayerPrefs.GetString("territorytotal");
				PlayerPrefs.SetInt("raisecompletedlabel92", 1);
				raisePopup.SetActive(true);
				for (int i = 0; i < raisePopupSprites.Length; i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[15].SetActive(true);
				raisePopupLabel.text = "200 %";
				StartCoroutine(raisePopupClose(3));
			}
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) == 80)
			{
				BigInteger temp4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")), BigInteger.Parse("200"));
				BigInteger temp5 = BigInteger.Divide(temp4, BigInteger.Parse("100"));
				PlayerPrefs.SetString("territoriesBenifit15", temp5.ToString());
				BigInteger  temp7Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal15"));
				BigInteger  temp7 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")));
				PlayerPrefs.SetString("territoriesTotal15", temp7.ToString());

				BigInteger temp10 = BigInteger.Subtract(temp7, temp7Old);
				BigInteger temp11 = (BigInteger.Parse(territorytotal) + temp10);

				PlayerPrefs.SetString("territorytotal", temp11.ToString());
				territorytotal = PlayerPrefs.GetString("territorytotal");
				PlayerPrefs.SetInt("raisecompletedlabel93", 1);
				raisePopup.SetActive(true);
				for (int i = 0; i < raisePopupSprites.Length; i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[15].SetActive(true);
				raisePopupLabel.text = "200 %";
				StartCoroutine(raisePopupClose(3));
			}
			// Level 100 is the last milestone and multiplies the benefit by 4. After it, purchases
			// only add the benefit.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) == 100)
			{
				BigInteger temp4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")), BigInteger.Parse("400"));
				BigInteger temp5 = BigInteger.Divide(temp4, BigInteger.Parse("100"));
				PlayerPrefs.SetString("territoriesBenifit15", temp5.ToString());
				BigInteger  temp7Old = BigInteger.Parse(PlayerPrefs.GetString("territoriesTotal15"));
				BigInteger  temp7 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")), BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")));
				PlayerPrefs.SetString("territoriesTotal15", temp7.ToString());

				BigInteger temp10 = BigInteger.Subtract(temp7, temp7Old);
				BigInteger temp11 = (BigInteger.Parse(territorytotal) + temp10);

				PlayerPrefs.SetString("territorytotal", temp11.ToString());
				territorytotal = PlayerPrefs.GetString("territorytotal");
				PlayerPrefs.SetInt("raisecompletedlabel94", 1);
				raisePopup.SetActive(true);
				for (int i = 0; i < raisePopupSprites.Length; i++)
				{
					raisePopupSprites[i].SetActive(false);
				}
				raisePopupSprites[15].SetActive(true);
				raisePopupLabel.text = "400 %";
				StartCoroutine(raisePopupClose(3));
			}
			// The labels are refreshed again so that any milestone change is shown.
			commonlabelterritoryvalues();
			territoriesBenifit[15].text = Calculations(PlayerPrefs.GetString("territoriesBenifit15"));
			// The doubled price applies to the next purchase only, for example 800 becomes 1600.
			tempprice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice15", tempprice.ToString());
			territoriesPrice[15].text = Calculations(PlayerPrefs.GetString("territoriesPrice15"));
			commonTerritories();
			// The bound is fixed at 29, so the box array needs at least 29 entries. All boxes are
			// hidden, then only slot 15's box is shown again.
			for (int j = 0; j < 29; j++)
			{
				territoriesTransperntBox[j].gameObject.SetActive(false);

			}
			territoriesTransperntBox[15].gameObject.SetActive(true);
		}
		else
		{
			// Without enough score nothing is changed and the store popup opens.
			storePopUp.SetActive(true);
		}
	}
}
