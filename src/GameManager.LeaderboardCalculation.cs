/*
 * Ranks the saved score against sixty fixed rival thresholds and lays out a 61-row leaderboard to
 * match. leaderBoardCalculation parses the score kept in PlayerPrefs under "gamescore" as a
 * BigInteger. It walks a chain of threshold tests from highest to lowest and stops at the first
 * one the score meets. The chosen branch fixes how many rival rows (indices 0 to 59) stay above
 * the player's row (index 60), then writes each row's vertical localPosition and its "# n" rank
 * label. Only after every row is placed does it start the UICenterOnChildfunction coroutine, so
 * that coroutine starts from the finished layout.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
	#region LeaderBoardCalculation
	/// <summary>
	/// Works on two parallel arrays of GameManager: LeaderBoardObjects[i] is moved and
	/// leaderBoardRankLabels[i] gets its text, so both must hold at least 61 entries, with the
	/// player's row at index 60. Every branch keeps one layout rule for k rivals above the player.
	/// Rival i &lt; k sits at y = -140*i with rank i+1, the player sits at -140*k with rank k+1,
	/// and rival i &gt;= k sits at -140*(i+1) with rank i+2. Ranks 1 to 61 are each used once, and
	/// the bottom row always ends at -8400.
	/// </summary>
	void leaderBoardCalculation()
	{
		// The tests run from the largest threshold down and each uses >=, so the first one met
		// decides k, and a score equal to a threshold counts as reaching it. Every test reads and
		// parses the saved string again; the value is the same each time, so the chain acts as one
		// lookup. If the stored text is not a plain integer, BigInteger.Parse throws before any
		// row moves and the centring coroutine is never started.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("820100000000000000000000000000000000000000000000"))
		{
			// k = 0: no rival stands above, so the player row goes to the top at y 0 with rank 1;
			// unlike the other branches there is no loop for rivals above.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
			// Concatenating the int gives "# 1"; every label in this method uses the same "# "
			// prefix followed by the rank number.
			leaderBoardRankLabels[60].text = "# " + 1;
			// All sixty rivals drop one row below the player: rival 0 goes to -140 with rank 2,
			// and rival 59 goes to -(59+1)*140 = -8400 with rank 61.
			for (int i=0;i<60;i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 *(i+1) * 140) , 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25470000000000000000000000000000000000000000"))
		{
			// k = 1: the loop runs once, for i = 0 only. Its bound is the number of rivals kept
			// above the player, and it grows by one in each lower branch.
			for (int i = 0; i < 1; i++)
			{
				// With i = 0 this keeps rival 0 at y 0 and rank 1, the same slot it has whenever
				// the player has not passed it.
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1+i);
			}
			// Scores at or above this branch's threshold but below the top threshold land here:
			// the player takes y -140 = -1*140 and rank 2, directly under rival 0.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -140, 0);
			leaderBoardRankLabels[60].text = "# " + 2;
			// Starts at 1, not 0, so rival 0 is not moved again; rival 1 goes to -(1+1)*140 = -280
			// with rank 3, leaving the -140 slot to the player.
			for (int i = 1; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1460000000000000000000000000000000"))
		{
			for (int i = 0; i < 2; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// A score of exactly 1460000000000000000000000000000000 reaches here because the test
			// is >=. Rivals 0 and 1 keep ranks 1 and 2, the player takes -280 and rank 3, and
			// rival 2 moves to -420 with rank 4.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -280, 0);
			leaderBoardRankLabels[60].text = "# " + 3;
			for (int i = 2; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000"))
		{
			for (int i = 0; i < 3; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// k = 3: with a score at or above 50000000000000000000000000000000 but under the
			// previous branch's threshold, the player sits at -3*140 = -420 with rank 4, and rival
			// 3 drops to -560 with rank 5.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -420, 0);
			leaderBoardRankLabels[60].text = "# " + 4;
			for (int i = 3; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25070000000000000000000000000000"))
		{
			for (int i = 0; i < 4; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Four rivals stay above, so the player row goes to -560 with rank 5, and rival 4, the
			// first below, moves to -700 with rank 6.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -560, 0);
			leaderBoardRankLabels[60].text = "# " + 5;
			for (int i = 4; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("12300000000000000000000000000000"))
		{
			for (int i = 0; i < 5; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// k = 5: the player takes -5*140 = -700 and rank 6, while rivals 0 to 4 keep their
			// plain slots 0 to -560.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -700, 0);
			leaderBoardRankLabels[60].text = "# " + 6;
			for (int i = 5; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1250000000000000000000000000000"))
		{
			for (int i = 0; i < 6; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Scores from 1250000000000000000000000000000 up to just under
			// 12300000000000000000000000000000 land here: player at -840 with rank 7, rival 6 at
			// -980 with rank 8.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -840, 0);
			leaderBoardRankLabels[60].text = "# " + 7;
			for (int i = 6; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000000000000000000000000000"))
		{
			for (int i = 0; i < 7; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// k = 7: player at -980 with rank 8; rival 7 shifts to -1120 with rank 9.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -980, 0);
			leaderBoardRankLabels[60].text = "# " + 8;
			for (int i = 7; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("280000000000000000000"))
		{
			for (int i = 0; i < 8; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// A score at or above 280000000000000000000 but under 500000000000000000000000000000
			// puts eight rivals above. The player sits at -1120 with rank 9, and rival 8 sits at
			// -1260 with rank 10.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -1120, 0);
			leaderBoardRankLabels[60].text = "# " + 9;
			for (int i = 8; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("150000000000"))
		{
			for (int i = 0; i < 9; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// A score of 150000000000 exactly passes this test, so nine rivals stay above; the
			// player lands at -1260 with rank 10, and rival 9 moves to -1400 with rank 11.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -1260, 0);
			leaderBoardRankLabels[60].text = "# " + 10;
			for (int i = 9; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("77100000000"))
		{
			for (int i = 0; i < 10; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// A score of 100000000000 fails the 150000000000 test and passes 77100000000, so k =
			// 10: player at -1400 with rank 11, rival 10 at -1540 with rank 12.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -1400, 0);
			leaderBoardRankLabels[60].text = "# " + 11;
			for (int i = 10; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("64000000000"))
		{
			for (int i = 0; i < 11; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Example 70000000000: below 77100000000 and at least 64000000000, so eleven rivals
			// stay above and the player goes to -1540 with rank 12.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -1540, 0);
			leaderBoardRankLabels[60].text = "# " + 12;
			for (int i = 11; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("53800000000"))
		{
			for (int i = 0; i < 12; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Scores from 53800000000 up to 63999999999 give k = 12: player at -12*140 = -1680
			// with rank 13, and rival 12 at -1820 with rank 14.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -1680, 0);
			leaderBoardRankLabels[60].text = "# " + 13;
			for (int i = 12; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("46000000000"))
		{
			for (int i = 0; i < 13; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// A score of 50000000000 lands here, between 46000000000 and 53800000000: the player
			// takes -1820 and rank 14, and rivals 0 to 12 keep ranks 1 to 13.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -1820, 0);
			leaderBoardRankLabels[60].text = "# " + 14;
			for (int i = 13; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("40600000000"))
		{
			for (int i = 0; i < 14; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// k = 14 for scores from 40600000000 to just under 46000000000; the player row goes to
			// -1960 with rank 15, and rival 14 shifts to -2100 with rank 16.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -1960, 0);
			leaderBoardRankLabels[60].text = "# " + 15;
			for (int i = 14; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("35000000000"))
		{
			for (int i = 0; i < 15; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Example 38000000000: fails 40600000000 and passes 35000000000, so the player is at
			// -2100 with rank 16, and the first rival below, index 15, is at -2240 with rank 17.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -2100, 0);
			leaderBoardRankLabels[60].text = "# " + 16;
			for (int i = 15; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("32400000000"))
		{
			for (int i = 0; i < 16; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Scores from 32400000000 up to 34999999999: sixteen rivals above, player at -2240
			// with rank 17, rival 16 at -2380 with rank 18.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -2240, 0);
			leaderBoardRankLabels[60].text = "# " + 17;
			for (int i = 16; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("29900000000"))
		{
			for (int i = 0; i < 17; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// A score of 30000000000 gives k = 17: player at -17*140 = -2380 with rank 18; rival
			// 17 moves down to -2520 with rank 19.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -2380, 0);
			leaderBoardRankLabels[60].text = "# " + 18;
			for (int i = 17; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25800000000"))
		{
			for (int i = 0; i < 18; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// For scores from 25800000000 up to just under 29900000000 the player takes -2520 and
			// rank 19, and each rival from 18 on sits one row below its plain -140*i slot.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -2520, 0);
			leaderBoardRankLabels[60].text = "# " + 19;
			for (int i = 18; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("21600000000"))
		{
			for (int i = 0; i < 19; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Example 25000000000: below 25800000000 and at least 21600000000, so the player sits
			// at -2660 with rank 20, and rival 19 sits at -2800 with rank 21.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -2660, 0);
			leaderBoardRankLabels[60].text = "# " + 20;
			for (int i = 19; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("20100000000"))
		{
			for (int i = 0; i < 20; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// k = 20 for scores from 20100000000 to 21599999999: the player at -2800 with rank 21,
			// and rival 20 at -2940 with rank 22.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -2800, 0);
			leaderBoardRankLabels[60].text = "# " + 21;
			for (int i = 20; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i+ 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("18100000000"))
		{
			for (int i = 0; i < 21; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// A score of 19000000000 reaches this branch; twenty-one rivals keep ranks 1 to 21,
			// and the player takes -2940 and rank 22.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -2940, 0);
			leaderBoardRankLabels[60].text = "# " + 22;
			for (int i = 21; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i +2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("17400000000"))
		{
			for (int i = 0; i < 22; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Scores from 17400000000 to just under 18100000000: player at -22*140 = -3080 with
			// rank 23; rival 22 shifts to -3220 with rank 24.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -3080, 0);
			leaderBoardRankLabels[60].text = "# " + 23;
			for (int i = 22; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("14700000000"))
		{
			for (int i = 0; i < 23; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Example 15000000000: fails 17400000000 and passes 14700000000, giving the player
			// -3220 and rank 24 and pushing rival 23 to -3360 with rank 25.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -3220, 0);
			leaderBoardRankLabels[60].text = "# " + 24;
			for (int i = 23; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("13900000000"))
		{
			for (int i = 0; i < 24; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// k = 24 for scores from 13900000000 up to 14699999999; the player row sits at -3360
			// with rank 25.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -3360, 0);
			leaderBoardRankLabels[60].text = "# " + 25;
			for (int i = 24; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("12400000000"))
		{
			for (int i = 0; i < 25; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// A score of exactly 12400000000 passes this >= test: player at -3500 with rank 26,
			// rival 25 at -3640 with rank 27.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -3500, 0);
			leaderBoardRankLabels[60].text = "# " + 26;
			for (int i = 25; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("11200000000"))
		{
			for (int i = 0; i < 26; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Scores from 11200000000 to 12399999999 put twenty-six rivals above; the player lands
			// at -3640 with rank 27.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -3640, 0);
			leaderBoardRankLabels[60].text = "# " + 27;
			for (int i = 26; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10300000000"))
		{
			for (int i = 0; i < 27; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Example 11000000000: below 11200000000 and at least 10300000000, so the player takes
			// -27*140 = -3780 and rank 28, and rival 27 moves to -3920.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -3780, 0);
			leaderBoardRankLabels[60].text = "# " + 28;
			for (int i = 27; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("9200000000"))
		{
			for (int i = 0; i < 28; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// k = 28 for scores from 9200000000 to just under 10300000000: player at -3920 with
			// rank 29; rival 28 at -4060 with rank 30.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -3920, 0);
			leaderBoardRankLabels[60].text = "# " + 29;
			for (int i = 28; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("8200000000"))
		{
			for (int i = 0; i < 29; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// A score of 9000000000 fails 9200000000 and passes 8200000000, so twenty-nine rivals
			// stay above and the player sits at -4060 with rank 30.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -4060, 0);
			leaderBoardRankLabels[60].text = "# " + 30;
			for (int i = 29; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("6900000000"))
		{
			for (int i = 0; i < 30; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Scores from 6900000000 to 8199999999: the player at -4200 with rank 31, the middle
			// of the 61 rows; rival 30 at -4340 with rank 32.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -4200, 0);
			leaderBoardRankLabels[60].text = "# " + 31;
			for (int i = 30; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5700000000"))
		{
			for (int i = 0; i < 31; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Example 6000000000 lands here: player at -31*140 = -4340 with rank 32, while rivals
			// 31 to 59 take ranks 33 to 61.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -4340, 0);
			leaderBoardRankLabels[60].text = "# " + 32;
			for (int i = 31; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4900000000"))
		{
			for (int i = 0; i < 32; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// k = 32 for scores from 4900000000 up to 5699999999; the player takes -4480 and rank
			// 33, and rival 32 moves to -4620.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -4480, 0);
			leaderBoardRankLabels[60].text = "# " + 33;
			for (int i = 32; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("3900000000"))
		{
			for (int i = 0; i < 33; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// A score of 4000000000 is first met by the 3900000000 test, giving the player -4620
			// and rank 34; rival 33 goes to -4760 with rank 35.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -4620, 0);
			leaderBoardRankLabels[60].text = "# " + 34;
			for (int i = 33; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("3400000000"))
		{
			for (int i = 0; i < 34; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Scores from 3400000000 to just under 3900000000: player at -4760 with rank 35; rival
			// 34 at -4900 with rank 36.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -4760, 0);
			leaderBoardRankLabels[60].text = "# " + 35;
			for (int i = 34; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2880000000"))
		{
			for (int i = 0; i < 35; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Example 3000000000: below 3400000000 and at least 2880000000, so thirty-five rivals
			// stay above and the player sits at -4900 with rank 36.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -4900, 0);
			leaderBoardRankLabels[60].text = "# " + 36;
			for (int i = 35; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1800000000"))
		{
			for (int i = 0; i < 36; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// k = 36 for scores from 1800000000 to 2879999999; the player row goes to -36*140 =
			// -5040 with rank 37, and rival 36 goes to -5180.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -5040, 0);
			leaderBoardRankLabels[60].text = "# " + 37;
			for (int i = 36; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1200000000"))
		{
			for (int i = 0; i < 37; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// A score of 1500000000 is first met by the 1200000000 test: player at -5180 with rank
			// 38; rival 37 at -5320 with rank 39.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -5180, 0);
			leaderBoardRankLabels[60].text = "# " + 38;
			for (int i = 37; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i +2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("820000000"))
		{
			for (int i = 0; i < 38; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Scores from 820000000 to just under 1200000000 give the player -5320 and rank 39,
			// with rivals 38 to 59 one row below their plain slots.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -5320, 0);
			leaderBoardRankLabels[60].text = "# " + 39;
			for (int i = 38; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i +2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("600000000"))
		{
			for (int i = 0; i < 39; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Example 700000000: fails 820000000 and passes 600000000, so the player takes -5460
			// and rank 40, and rival 39 moves to -5600 with rank 41.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -5460, 0);
			leaderBoardRankLabels[60].text = "# " + 40;
			for (int i = 39; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("485000000"))
		{
			for (int i = 0; i < 40; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// k = 40 for scores from 485000000 to 599999999: the player at -40*140 = -5600 with
			// rank 41.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -5600, 0);
			leaderBoardRankLabels[60].text = "# " + 41;
			for (int i = 40; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("300000000"))
		{
			for (int i = 0; i < 41; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// A score of 400000000 reaches here; forty-one rivals keep ranks 1 to 41, and the
			// player takes -5740 and rank 42.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -5740, 0);
			leaderBoardRankLabels[60].text = "# " + 42;
			for (int i = 41; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("200000000"))
		{
			for (int i = 0; i < 42; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Scores from 200000000 to just under 300000000: player at -5880 with rank 43; rival
			// 42 at -6020 with rank 44.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -5880, 0);
			leaderBoardRankLabels[60].text = "# " + 43;
			for (int i = 42; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("155000000"))
		{
			for (int i = 0; i < 43; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Example 180000000: below 200000000 and at least 155000000, so the player sits at
			// -6020 with rank 44, and rival 43 sits at -6160.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -6020, 0);
			leaderBoardRankLabels[60].text = "# " + 44;
			for (int i = 43; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000"))
		{
			for (int i = 0; i < 44; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// k = 44 for scores from 100000000 up to 154999999; the player row goes to -44*140 =
			// -6160 with rank 45.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -6160, 0);
			leaderBoardRankLabels[60].text = "# " + 45;
			for (int i = 44; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("65000000"))
		{
			for (int i = 0; i < 45; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// A score of 80000000 is first met by the 65000000 test: player at -6300 with rank 46;
			// rival 45 at -6440 with rank 47.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -6300, 0);
			leaderBoardRankLabels[60].text = "# " + 46;
			for (int i = 45; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("45000000"))
		{
			for (int i = 0; i < 46; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Scores from 45000000 to 64999999: forty-six rivals above, and the player at -6440
			// with rank 47.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -6440, 0);
			leaderBoardRankLabels[60].text = "# " + 47;
			for (int i = 46; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("30000000"))
		{
			for (int i = 0; i < 47; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Example 40000000: fails 45000000 and passes 30000000, so the player takes -6580 and
			// rank 48, and rival 47 moves to -6720.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -6580, 0);
			leaderBoardRankLabels[60].text = "# " + 48;
			for (int i = 47; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("23000000"))
		{
			for (int i = 0; i < 48; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// k = 48 for scores from 23000000 to just under 30000000: player at -48*140 = -6720
			// with rank 49; rival 48 at -6860 with rank 50.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -6720, 0);
			leaderBoardRankLabels[60].text = "# " + 49;
			for (int i = 48; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("16000000"))
		{
			for (int i = 0; i < 49; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// A score of 20000000 reaches this branch: the player sits at -6860 with rank 50, and
			// rivals 49 to 59 take ranks 51 to 61.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -6860, 0);
			leaderBoardRankLabels[60].text = "# " + 50;
			for (int i = 49; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("13000000"))
		{
			for (int i = 0; i < 50; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Scores from 13000000 to 15999999: player at -7000 with rank 51; rival 50 at -7140
			// with rank 52.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -7000, 0);
			leaderBoardRankLabels[60].text = "# " + 51;
			for (int i = 50; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000"))
		{
			for (int i = 0; i < 51; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Example 12000000: below 13000000 and at least 10000000, so fifty-one rivals stay
			// above and the player lands at -7140 with rank 52.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -7140, 0);
			leaderBoardRankLabels[60].text = "# " + 52;
			for (int i = 51; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("6800000"))
		{
			for (int i = 0; i < 52; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// k = 52 for scores from 6800000 to 9999999: the player at -52*140 = -7280 with rank
			// 53, and rival 52 at -7420.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -7280, 0);
			leaderBoardRankLabels[60].text = "# " + 53;
			for (int i = 52; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5100000"))
		{
			for (int i = 0; i < 53; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// A score of 6000000 is first met by the 5100000 test: player at -7420 with rank 54;
			// rival 53 at -7560 with rank 55.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -7420, 0);
			leaderBoardRankLabels[60].text = "# " + 54;
			for (int i = 53; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4300000"))
		{
			for (int i = 0; i < 54; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Scores from 4300000 to 5099999: the player takes -7560 and rank 55; only rivals 54
			// to 59 sit below.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -7560, 0);
			leaderBoardRankLabels[60].text = "# " + 55;
			for (int i = 54; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4000000"))
		{
			for (int i = 0; i < 55; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Example 4200000: fails 4300000 and passes 4000000, so the player sits at -7700 with
			// rank 56, and five rivals, 55 to 59, fall below.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -7700, 0);
			leaderBoardRankLabels[60].text = "# " + 56;
			for (int i = 55; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2000000"))
		{
			for (int i = 0; i < 56; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// k = 56 for scores from 2000000 to 3999999: player at -56*140 = -7840 with rank 57;
			// the last loop moves rivals 56 to 59.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -7840, 0);
			leaderBoardRankLabels[60].text = "# " + 57;
			for (int i = 56; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000"))
		{
			for (int i = 0; i < 57; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// A score of 1500000 reaches here: the player takes -7980 and rank 58, and three
			// rivals, 57 to 59, end at -8120, -8260 and -8400.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -7980, 0);
			leaderBoardRankLabels[60].text = "# " + 58;
			for (int i = 57; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000"))
		{
			for (int i = 0; i < 58; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Scores from 500000 to 999999: player at -8120 with rank 59. The trailing loop runs
			// twice, placing rival 58 at -8260 with rank 60 and rival 59 at -8400 with rank 61.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -8120, 0);
			leaderBoardRankLabels[60].text = "# " + 59;
			for (int i = 58; i < 60; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * (i + 1) * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (i + 2);
			}
		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("250000"))
		{
			// Places rivals 0 to 58 in their plain slots, from y 0 down to -8120, with ranks 1 to
			// 59.
			for (int i = 0; i < 59; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
			// Scores from 250000 to 499999: fifty-nine rivals stay above, and the player sits at
			// -59*140 = -8260 with rank 60.
			LeaderBoardObjects[60].transform.localPosition = new UnityEngine.Vector3(0, -8260, 0);
			leaderBoardRankLabels[60].text = "# " + 60;
            // Only rival 59 is below the player here, so it is placed directly instead of by a
            // loop. The values match what the loop would give for i = 59: -(59+1)*140 = -8400 and
            // rank 59+2 = 61.
            LeaderBoardObjects[59].transform.localPosition = new UnityEngine.Vector3(0, -8400, 0);
            leaderBoardRankLabels[59].text = "# " + 61;
        }
		else
		{
			// Any score below 250000, including a negative one, ends here, and the player row
			// falls below all sixty rivals. The loop walks the whole LeaderBoardObjects array, so
			// index 60 gets y -8400 and rank 61 by the plain rule. It indexes
			// leaderBoardRankLabels with the same i, so that array must be at least as long as
			// LeaderBoardObjects. This is the only branch whose row count follows the array length
			// instead of a fixed 61.
			for (int i = 0; i < LeaderBoardObjects.Length; i++)
			{
				LeaderBoardObjects[i].transform.localPosition = new UnityEngine.Vector3(0, (-1 * i * 140), 0);
				leaderBoardRankLabels[i].text = "# " + (1 + i);
			}
		}
		// Runs only after one branch has finished writing every position and label, so the
		// coroutine's first step already sees the final layout. It is not reached when parsing the
		// saved score throws.
		StartCoroutine(UICenterOnChildfunction());
	}
	#endregion
}
