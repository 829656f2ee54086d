/*
 * Continues the FBI card flow, then adds tutorial steps, a pigeon bonus and a few small popup
 * handlers. fbicardRedBtnclick is the penalty side of fbicardGreenBtnclick. It reads fbiCardvalue,
 * which CommonFbiClicks sets, and for cards 1, 4 and 5 subtracts a percentage of gamescore and
 * eventscore. The rate is chosen by BlackMarketFBIBool and fbiearthReducedbool, and the method
 * clears the same PlayerPrefs flags as the green button. The tutorial handlers pass control from
 * one panel to the next and store finish flags in PlayerPrefs. pegionObjectFun counts up
 * pegionObjectTimer only while no listed panel is open. birdButtonClick pays a random small bonus
 * and uses a two-second coroutine to re-enable birdArrival.
 */
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;
using UnityEngine.UI;

using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Applies the penalty for card 1, 4 or 5. With BlackMarketFBIBool at 1 and fbiearthReducedbool
	/// true, the rates are 18%, 5% and 10%. With the flag at 1 but not reduced, or with only
	/// reduced set, they are 35%, 10% and 20%. With neither set, they are 70%, 20% and 40%. Cards 2
	/// and 3 change no score, but the flag reset and analytics at the end still run.
	/// </summary>
	public void fbicardRedBtnclick()
	{

		// The flag is read once at the start and cleared at the end, so each resolution sees the
		// value set before the card was shown.
		if (PlayerPrefs.GetInt("BlackMarketFBIBool") == 1)
		{
			if (fbiearthReducedbool)
			{
				if (fbiCardvalue == 1)
				{
					// Penalty at 18%: gamescore 1000 gives 18000 / 100 = 180, and 820 is stored.
					// Truncation rounds the amount taken down, so 999 loses 179.
					BigInteger tempmynumber47 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("18"));
					BigInteger tempmynumber48 = BigInteger.Divide(tempmynumber47, BigInteger.Parse("100"));
					BigInteger tempmynumber49 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumber48;
					PlayerPrefs.SetString("gamescore", tempmynumber49.ToString());

					// eventscore loses the same percentage of its own value, independently of
					// gamescore.
					BigInteger tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("18"));
					BigInteger tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
					BigInteger tempmynumber52 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - tempmynumber51;
					PlayerPrefs.SetString("eventscore", tempmynumber52.ToString());

					// Picks the formatter by the string length of the new score, the same way as
					// the green button.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					// fbiRed stays open until RedOkayClick hides it along with fbi.
					fbiRed.SetActive(true);

					// Clears trackfbi1 to trackfbi5, the same as the green button's successful
					// paths.
					for (int trackfbiloop = 1; trackfbiloop < 6; trackfbiloop++)
					{

						PlayerPrefs.SetInt("trackfbi" + trackfbiloop, 0);
					}

				}
				if (fbiCardvalue == 4)
				{
					// Penalty at 5%: gamescore 1000 loses 50, giving 950.
					BigInteger tempmynumber47 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("5"));
					BigInteger tempmynumber48 = BigInteger.Divide(tempmynumber47, BigInteger.Parse("100"));
					BigInteger tempmynumber49 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumber48;
					PlayerPrefs.SetString("gamescore", tempmynumber49.ToString());


					BigInteger tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("5"));
					BigInteger tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
					BigInteger tempmynumber52 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - tempmynumber51;
					PlayerPrefs.SetString("eventscore", tempmynumber52.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					fbiRed.SetActive(true);
					for (int trackfbiloop = 1; trackfbiloop < 6; trackfbiloop++)
					{

						PlayerPrefs.SetInt("trackfbi" + trackfbiloop, 0);
					}
				}
				if (fbiCardvalue == 5)
				{
					// Penalty at 10%: gamescore 1000 loses 100, giving 900.
					BigInteger tempmynumber47 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
					BigInteger tempmynumber48 = BigInteger.Divide(tempmynumber47, BigInteger.Parse("100"));
					BigInteger tempmynumber49 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumber48;
					PlayerPrefs.SetString("gamescore", tempmynumber49.ToString());

					BigInteger tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("10"));
					BigInteger tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
					BigInteger tempmynumber52 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - tempmynumber51;
					PlayerPrefs.SetString("eventscore", tempmynumber52.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					fbiRed.SetActive(true);
					for (int trackfbiloop = 1; trackfbiloop < 6; trackfbiloop++)
					{

						PlayerPrefs.SetInt("trackfbi" + trackfbiloop, 0);
					}
				}



			}
			else
			{

				// Flag at 1 without fbiearthReducedbool. Card 1 at 35%: gamescore 1000 loses 350,
				// giving 650.
				if (fbiCardvalue == 1)
				{
					BigInteger tempmynumber47 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("35"));
					BigInteger tempmynumber48 = BigInteger.Divide(tempmynumber47, BigInteger.Parse("100"));
					BigInteger tempmynumber49 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumber48;
					PlayerPrefs.SetString("gamescore", tempmynumber49.ToString());

					BigInteger tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("35"));
					BigInteger tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
					BigInteger tempmynumber52 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - tempmynumber51;
					PlayerPrefs.SetString("eventscore", tempmynumber52.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					fbiRed.SetActive(true);

					for (int trackfbiloop = 1; trackfbiloop < 6; trackfbiloop++)
					{

						PlayerPrefs.SetInt("trackfbi" + trackfbiloop, 0);
					}
				}
				if (fbiCardvalue == 4)
				{
					// Card 4 at 10%: gamescore 1000 gives 900.
					BigInteger tempmynumber47 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
					BigInteger tempmynumber48 = BigInteger.Divide(tempmynumber47, BigInteger.Parse("100"));
					BigInteger tempmynumber49 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumber48;
					PlayerPrefs.SetString("gamescore", tempmynumber49.ToString());


					BigInteger tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("10"));
					BigInteger tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
					BigInteger tempmynumber52 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - tempmynumber51;
					PlayerPrefs.SetString("eventscore", tempmynumber52.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					fbiRed.SetActive(true);
					for (int trackfbiloop = 1; trackfbiloop < 6; trackfbiloop++)
					{

						PlayerPrefs.SetInt("trackfbi" + trackfbiloop, 0);
					}
				}
				if (fbiCardvalue == 5)
				{
					// Card 5 at 20%: gamescore 1000 gives 800.
					BigInteger tempmynumber47 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
					BigInteger tempmynumber48 = BigInteger.Divide(tempmynumber47, BigInteger.Parse("100"));
					BigInteger tempmynumber49 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumber48;
					PlayerPrefs.SetString("gamescore", tempmynumber49.ToString());

					BigInteger tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("20"));
					BigInteger tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
					BigInteger tempmynumber52 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - tempmynumber51;
					PlayerPrefs.SetString("eventscore", tempmynumber52.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					fbiRed.SetActive(true);
					for (int trackfbiloop = 1; trackfbiloop < 6; trackfbiloop++)
					{

						PlayerPrefs.SetInt("trackfbi" + trackfbiloop, 0);
					}
				}
			}
		}
		else if (fbiearthReducedbool)
		{

			// Reached when BlackMarketFBIBool is not 1 but fbiearthReducedbool is true. The rates
			// (35%, 10%, 20%) equal those of the flag-at-1, not-reduced branch. Card 1 here:
			// gamescore 1000 gives 650.
			if (fbiCardvalue == 1)
			{
				BigInteger tempmynumber47 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("35"));
				BigInteger tempmynumber48 = BigInteger.Divide(tempmynumber47, BigInteger.Parse("100"));
				BigInteger tempmynumber49 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumber48;
				PlayerPrefs.SetString("gamescore", tempmynumber49.ToString());

				BigInteger tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("35"));
				BigInteger tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
				BigInteger tempmynumber52 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - tempmynumber51;
				PlayerPrefs.SetString("eventscore", tempmynumber52.ToString());

				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				fbiRed.SetActive(true);

				for (int trackfbiloop = 1; trackfbiloop < 6; trackfbiloop++)
				{

					PlayerPrefs.SetInt("trackfbi" + trackfbiloop, 0);
				}

			}
			if (fbiCardvalue == 4)
			{
				// Card 4 at 10%: gamescore 1000 gives 900.
				BigInteger tempmynumber47 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
				BigInteger tempmynumber48 = BigInteger.Divide(tempmynumber47, BigInteger.Parse("100"));
				BigInteger tempmynumber49 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumber48;
				PlayerPrefs.SetString("gamescore", tempmynumber49.ToString());

				BigInteger tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("10"));
				BigInteger tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
				BigInteger tempmynumber52 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - tempmynumber51;
				PlayerPrefs.SetString("eventscore", tempmynumber52.ToString());

				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				fbiRed.SetActive(true);
				for (int trackfbiloop = 1; trackfbiloop < 6; trackfbiloop++)
				{

					PlayerPrefs.SetInt("trackfbi" + trackfbiloop, 0);
				}
			}
			if (fbiCardvalue == 5)
			{
				// Card 5 at 20%: gamescore 1000 gives 800.
				BigInteger tempmynumber47 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
				BigInteger tempmynumber48 = BigInteger.Divide(tempmynumber47, BigInteger.Parse("100"));
				BigInteger tempmynumber49 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumber48;
				PlayerPrefs.SetString("gamescore", tempmynumber49.ToString());

				BigInteger tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("20"));
				BigInteger tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
				BigInteger tempmynumber52 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - tempmynumber51;
				PlayerPrefs.SetString("eventscore", tempmynumber52.ToString());

				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				fbiRed.SetActive(true);
				for (int trackfbiloop = 1; trackfbiloop < 6; trackfbiloop++)
				{

					PlayerPrefs.SetInt("trackfbi" + trackfbiloop, 0);
				}
			}
		}
		else
		{
			if (fbiCardvalue == 1)
			{
				// Neither flag set, so the highest rates apply. Card 1 at 70%: 1000 gives 300; 999
				// loses 69930 / 100 = 699 and also ends at 300.
				BigInteger tempmynumber47 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("70"));
				BigInteger tempmynumber48 = BigInteger.Divide(tempmynumber47, BigInteger.Parse("100"));
				BigInteger tempmynumber49 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumber48;
				PlayerPrefs.SetString("gamescore", tempmynumber49.ToString());

				BigInteger tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("70"));
				BigInteger tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
				BigInteger tempmynumber52 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - tempmynumber51;
				PlayerPrefs.SetString("eventscore", tempmynumber52.ToString());

				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				fbiRed.SetActive(true);

				for (int trackfbiloop = 1; trackfbiloop < 6; trackfbiloop++)
				{

					PlayerPrefs.SetInt("trackfbi" + trackfbiloop, 0);
				}

			}
			if (fbiCardvalue == 4)
			{
				// Card 4 at 20%: gamescore 1000 gives 800.
				BigInteger tempmynumber47 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
				BigInteger tempmynumber48 = BigInteger.Divide(tempmynumber47, BigInteger.Parse("100"));
				BigInteger tempmynumber49 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumber48;
				PlayerPrefs.SetString("gamescore", tempmynumber49.ToString());

				BigInteger tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("20"));
				BigInteger tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
				BigInteger tempmynumber52 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - tempmynumber51;
				PlayerPrefs.SetString("eventscore", tempmynumber52.ToString());

				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				fbiRed.SetActive(true);
				for (int trackfbiloop = 1; trackfbiloop < 6; trackfbiloop++)
				{

					PlayerPrefs.SetInt("trackfbi" + trackfbiloop, 0);
				}
			}
			if (fbiCardvalue == 5)
			{
				// Card 5 at 40%: gamescore 1000 gives 600.
				BigInteger tempmynumber47 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
				BigInteger tempmynumber48 = BigInteger.Divide(tempmynumber47, BigInteger.Parse("100"));
				BigInteger tempmynumber49 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - tempmynumber48;
				PlayerPrefs.SetString("gamescore", tempmynumber49.ToString());

				BigInteger tempmynumber50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("eventscore")), BigInteger.Parse("40"));
				BigInteger tempmynumber51 = BigInteger.Divide(tempmynumber50, BigInteger.Parse("100"));
				BigInteger tempmynumber52 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - tempmynumber51;
				PlayerPrefs.SetString("eventscore", tempmynumber52.ToString());

				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				fbiRed.SetActive(true);
				for (int trackfbiloop = 1; trackfbiloop < 6; trackfbiloop++)
				{

					PlayerPrefs.SetInt("trackfbi" + trackfbiloop, 0);
				}
			}
		}

		// Cleared on every call, including for cards 2 and 3, which changed nothing above.
		PlayerPrefs.SetInt("BlackMarketFBIBool", 0);
		PlayerPrefs.SetString("FBIscore", "0");

		// Sent on every call, whatever card was chosen or which branch ran.
		Analytics.CustomEvent("penalty.button.earth");
	}

	/// <summary>
	/// Closes both the outer fbi panel and the red result shown after a penalty.
	/// </summary>
	public void RedOkayClick()
	{
		fbi.SetActive(false);
		fbiRed.SetActive(false);
	}

	/// <summary>
	/// Closes the panel opened when wildcards were spent in fbicardGreenBtnclick.
	/// </summary>
	public void greenOkayClick()
	{
		fbi.SetActive(false);
		fbiGreen.SetActive(false);
	}
	/// <summary>
	/// Closes the panel opened after a card 2 bonus.
	/// </summary>
	public void greenOkayClaimClick()
	{
		fbi.SetActive(false);
		fbiclaimReward.SetActive(false);
	}
	/// <summary>
	/// Makes the same scene swap the green button makes when wildcards are short, but as a direct
	/// player action.
	/// </summary>
	public void fbicardwildCardclick()
	{
		fbiScene2.SetActive(false);
		fbiScene3.SetActive(true);
	}
	/// <summary>
	/// Returns to scene 2 and calls CommonfbiWildcards again, so that whatever it refreshes is
	/// current after leaving scene 3.
	/// </summary>
	public void fbicardgobackclick()
	{
		fbiScene3.SetActive(false);
		fbiScene2.SetActive(true);
		CommonfbiWildcards();
	}

	/// <summary>
	/// Hides only the popup; nothing else is reset.
	/// </summary>
	public void specialDealPopUpIAPClose()
	{
		specialDealPopUpIAP.SetActive(false);
	}





	/// <summary>
	/// Application.Quit ends the player build; it has no effect inside the Unity editor.
	/// </summary>
	public void applicationQuitYesClick()
	{
		Application.Quit();
	}
	/// <summary>
	/// Only hides the quit confirmation; the game keeps running.
	/// </summary>
	public void applicationQuitYesClose()
	{
		QuitApplication.SetActive(false);
	}

	/// <summary>
	/// Leaves the main menu shown with the bottom bar hidden and the tutorial hand visible;
	/// tutorial2CloseClick brings the bottom bar back.
	/// </summary>
	public void tutorialCloseClick()
	{
		tutorial.SetActive(false);
		mainMenu.SetActive(true);
		bottom.SetActive(false);
		tutorialHand.SetActive(true);
	}
	/// <summary>
	/// Moves from tutorial1 to tutorial2 and opens the territory tab via TeritoryTabClick so that
	/// the next step has its screen open.
	/// </summary>
	public void tutorial1CloseClick()
	{
		tutorial1.SetActive(false);
		tutorial2.SetActive(true);
		TeritoryTabClick();
	}
	/// <summary>
	/// Restores the bottom bar, shows tutorial4, and swaps the territory view for the reputation
	/// tab. Close is called before opening so that only one view stays open.
	/// </summary>
	public void tutorial2CloseClick()
	{
		bottom.SetActive(true);
		tutorial2.SetActive(false);
		tutorial4.SetActive(true);

		TeritoryClose();
		ReputationTabClick();
	}
	/// <summary>
	/// Shows tutorial4 and the reputation tab without hiding any panel.
	/// </summary>
	public void tutorial3CloseClick()
	{

		tutorial4.SetActive(true);
		ReputationTabClick();
	}
	/// <summary>
	/// Moves from tutorial4 to tutorial10, closing reputation before opening operations.
	/// </summary>
	public void tutorial4CloseClick()
	{
		tutorial4.SetActive(false);
		tutorial10.SetActive(true);

		ReputationClose();
		OperationsClick();
	}
	/// <summary>
	/// Only shows tutorial6; nothing is hidden.
	/// </summary>
	public void tutorial5CloseClick()
	{
		tutorial6.SetActive(true);
	}

	/// <summary>
	/// Moves from tutorial6 to tutorial11 after closing operations, and leaves territory as the
	/// selected one of the three booleans.
	/// </summary>
	public void tutorial6CloseClick()
	{
		tutorial6.SetActive(false);
		OperationsClose();
		tutorial11.SetActive(true);
		territoryBool = true;
		reputationBool = false;
		operationBool = false;
	}
	/// <summary>
	/// Shows tutorial10, closes the farm view and opens operations.
	/// </summary>
	public void tutorial9CloseClick()
	{
		tutorial10.SetActive(true);


		FarmClose();
		OperationsClick();
	}

	/// <summary>
	/// Moves from tutorial10 back to tutorial6 and closes operations. Along the close handlers the
	/// normal chain runs tutorial1, 2, 4, 10, 6 and then 11.
	/// </summary>
	public void tutorial10CloseClick()
	{
		tutorial10.SetActive(false);

		tutorial6.SetActive(true);
		OperationsClose();


	}
	/// <summary>
	/// Last normal tutorial step. didtutorialfinish = 1 is what pegionObjectFun requires before the
	/// pigeon timer can run.
	/// </summary>
	public void tutorial11CloseClick()
	{
		tutorial11.SetActive(false);
		territoryBool = true;
		reputationBool = false;
		operationBool = false;

		PlayerPrefs.SetInt("didtutorialfinish", 1);
		PlayerPrefs.SetInt("tutorialPopUpClick", 0);
	}
	/// <summary>
	/// Edit tutorial steps advance one panel at a time, from edittutorial1 through edittutorial5.
	/// </summary>
	public void edittutorial1CloseClick()
	{
		edittutorial1.SetActive(false);
		edittutorial2.SetActive(true);
	}
	public void edittutorial2CloseClick()
	{

		edittutorial2.SetActive(false);
		edittutorial3.SetActive(true);
	}
	public void edittutorial3CloseClick()
	{
		edittutorial3.SetActive(false);
		edittutorial4.SetActive(true);

	}
	public void edittutorial4CloseClick()
	{
		edittutorial4.SetActive(false);
		edittutorial5.SetActive(true);
	}

	/// <summary>
	/// Last edit tutorial step. It stores the finish flag and reveals the leaderboard icon.
	/// </summary>
	public void edittutorial5CloseClick()
	{
		edittutorial5.SetActive(false);
		PlayerPrefs.SetInt("didedittutorialfinish", 1);
		leaderboardIcon.SetActive(true);
	}

	/// <summary>
	/// Opens the yes/no prompt for skipping the normal tutorial.
	/// </summary>
	public void normaltutorialClick()
	{
		normalTUTYesNo.SetActive(true);
	}
	/// <summary>
	/// Skipping hides every normal tutorial panel, restores the main menu and bottom bar, and
	/// writes the same booleans and PlayerPrefs as tutorial11CloseClick. It also shows the
	/// leaderboard icon.
	/// </summary>
	public void normaltutorialYesClick()
	{
		normalTUTYesNo.SetActive(false);
		tutorial.SetActive(false);
		tutorial1.SetActive(false);
		tutorial2.SetActive(false);
		tutorial4.SetActive(false);
		tutorial6.SetActive(false);
		tutorial10.SetActive(false);
		tutorial11.SetActive(false);
		mainMenu.SetActive(true);
		bottom.SetActive(true);
		territoryBool = true;
		reputationBool = false;
		operationBool = false;
		PlayerPrefs.SetInt("didtutorialfinish", 1);
		PlayerPrefs.SetInt("tutorialPopUpClick", 0);

		leaderboardIcon.SetActive(true);
	}
	/// <summary>
	/// Closes the prompt and leaves the tutorial where it was.
	/// </summary>
	public void normaltutorialNoClick()
	{
		normalTUTYesNo.SetActive(false);
	}
	/// <summary>
	/// Opens the yes/no prompt for skipping the edit tutorial.
	/// </summary>
	public void edittutorialClick()
	{
		editTUTYesNo.SetActive(true);
	}
	/// <summary>
	/// Hides all five edit tutorial panels and stores didedittutorialfinish. Unlike
	/// edittutorial5CloseClick, it does not touch leaderboardIcon.
	/// </summary>
	public void edittutorialYesClick()
	{
		editTUTYesNo.SetActive(false);
		edittutorial1.SetActive(false);
		edittutorial2.SetActive(false);
		edittutorial3.SetActive(false);
		edittutorial4.SetActive(false);
		edittutorial5.SetActive(false);

		PlayerPrefs.SetInt("didedittutorialfinish", 1);
	}
	/// <summary>
	/// Closes the prompt and leaves the edit tutorial where it was.
	/// </summary>
	public void edittutorialNoClick()
	{
		editTUTYesNo.SetActive(false);
	}


	/// <summary>
	/// Advances pegionObjectTimer by one per call, but only after the tutorial is finished and
	/// while every panel checked below is inactive. Once the counter passes 25, pegionObject is
	/// shown. The counter is never reset here, so after that point each qualifying call shows the
	/// object again.
	/// </summary>
	void pegionObjectFun()
	{
		// GetInt returns 0 for a missing key, so nothing is counted before the tutorial ends or is
		// skipped.
		if (PlayerPrefs.GetInt("didtutorialfinish") == 1)
		{
			if (Reputation.activeSelf == false)
			{
				if (Territory.activeSelf == false)
				{
					if (Operations.activeSelf == false)
					{
						if (customization.activeSelf == false)
						{
							if (farm.activeSelf == false)
							{
								if (store.activeSelf == false)
								{
									if (ClaimGift.activeSelf == false)
									{
										if (fbi.activeSelf == false)
										{
											if (MagicBallPopUp.activeSelf == false)
											{
												if (inlinewebView.activeSelf == false)
												{
													if (autoclickerPopUp.activeSelf == false)
													{
														if (fbiGreen.activeSelf == false)
														{
															if (fbiRed.activeSelf == false)
															{
																if (fbiclaimReward.activeSelf == false)
																{
																	if (tutorial.activeSelf == false)
																	{
																		if (tutorial1.activeSelf == false)
																		{
																			if (tutorial2.activeSelf == false)
																			{

																				if (QuitApplication.activeSelf == false)
																				{
																					if (bongPrestiage.activeSelf == false)
																					{
																						if (presstigePopUP.activeSelf == false)
																						{
																							if (resetgamepopUp.activeSelf == false)
																							{
																								if (resetgameCheatdeathpopUp.activeSelf == false)
																								{
																									if (restartGameYesNoPopUp.activeSelf == false)
																									{
																										if (specialDealPopup.activeSelf == false)
																										{
																											if (customizePopup.activeSelf == false)
																											{
																												if (autoclickerPopUpAuto.activeSelf == false)
																												{
																													if (watchAdpopup.activeSelf == false)
																													{
																														if (bongmenupopup.activeSelf == false)
																														{
																															if (noAdsPopup.activeSelf == false)
																															{
																																if (moreGamesPopup.activeSelf == false)
																																{
																																	if (noAdsPopupsingle.activeSelf == false)
																																	{
																																		if (EditMenu.activeSelf == false)
																																		{
																																			if (ExitLayout.activeSelf == false)
																																			{
																																				if (missionsPopup.activeSelf == false)
																																				{
																																					// An open panel only pauses the count; the value
																																					// already reached is kept.
																																					pegionObjectTimer++;

																																					// The strict > means the object first appears on the
																																					// call that moves the counter past 25.
																																					if (pegionObjectTimer > 25)
																																					{
																																						pegionObject.SetActive(true);
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Swaps the normal pigeon for the white one and adds a random bonus to gamescore. It stops
	/// birdArrival, plays the white pigeon's sprite animation and spawns a label, then starts a
	/// two-second coroutine that undoes the swap.
	/// </summary>
	public void birdButtonClick()
	{
		pegionNormal.SetActive(false);
		pegionWhite.SetActive(true);
		// Random.Range with ints excludes the upper bound, so the result is 0 to 99, giving 50
		// even and 50 odd values and equal odds for the two bonuses.
		int randomNumber111 = Random.Range(0, 100);
		if (randomNumber111 % 2 == 0)
		{
			// Bonus of 25/1000, which is 2.5%: gamescore 1000 gains 25 and becomes 1025. Any score
			// below 40 gains 0 because of truncation.
			tempmynumber54 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
			tempmynumber55 = BigInteger.Divide(tempmynumber54, BigInteger.Parse("1000"));
			tempmynumber56 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber55;
			PlayerPrefs.SetString("gamescore", tempmynumber56.ToString());
		}
		else
		{
			// Bonus of 5%: gamescore 1000 gains 50 and becomes 1050.
			tempmynumber54 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("5"));
			tempmynumber55 = BigInteger.Divide(tempmynumber54, BigInteger.Parse("100"));
			tempmynumber56 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber55;
			PlayerPrefs.SetString("gamescore", tempmynumber56.ToString());
		}
		// Stores the amount added (tempmynumber55), not the new total.
		PlayerPrefs.SetString("birdbonus", tempmynumber55.ToString());
		// birdArrival stays disabled until waitforpegionObject turns it back on.
		pegionObject.transform.GetComponent<birdArrival>().enabled = false;
		pegionWhite.transform.GetComponent<UI2DSpriteAnimation>().Play();
		// The label is created at this object's world position, then placed under myobjectpos1.
		// Its local scale and position are set after the parent change, so they apply relative to
		// the new parent.
		myObject11 = Instantiate(labels[1], transform.position, Quaternion.identity);
		myObject11.transform.parent = myobjectpos1.transform;
		myObject11.transform.localScale = new Vector3(1, 1, 1);
		myObject11.transform.localPosition = new Vector3(10, -50, 0);
		// The 2.0 second wait is measured in scaled game time by WaitForSeconds.
		StartCoroutine(waitforpegionObject(2.0f));
	}
	/// <summary>
	/// Runs after the delay to hide the white pigeon and re-enable birdArrival.
	/// </summary>
	IEnumerator waitforpegionObject(float wait)
	{
		yield return new WaitForSeconds(wait);
		pegionWhite.SetActive(false);
		pegionObject.transform.GetComponent<birdArrival>().enabled = true;

	}
	/// <summary>
	/// Adds one to adBufferTimer per call; nothing in this file reads the value.
	/// </summary>
	void BufferTime()
	{
		adBufferTimer++;
	}
	/// <summary>
	/// Hides every rankingTransperntBox entry and then shows entry 5, so the array needs at least
	/// six entries. It then opens the social page in the system browser.
	/// </summary>
	public void connectfb()
	{
		for (int i = 0; i < rankingTransperntBox.Length; i++)
		{
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		rankingTransperntBox[5].gameObject.SetActive(true);
		Application.OpenURL("https://social.example/gamestudio/");
	}
}
