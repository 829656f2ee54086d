/*
 * Checks per-second income from territories. Each second adds territorytotal to the score, but
 * once the score is past six digits the income is paid four seconds at a time, as one sum.
 */
using UnityEngine;
using Xunit;

public class IncomeTests
{
    [Fact]
    public void EachSecondPaysTheTerritoriesTotal()
    {
        GameManager game = NewGame.Start();
        Program.Run("MoscowRussiaClick");
        Program.Run("SanJoseCostaRicaClick");
        // Moscow and San Jose together give a total of 3.
        Assert.Equal("3", PlayerPrefs.GetString("territorytotal"));
        string score = NewGame.Score;

        Program.Run("wait 5");

        // Five seconds at 3 a second add 15.
        Assert.Equal((int.Parse(score) + 5 * 3).ToString(), NewGame.Score);
        Assert.Equal("$ 14,535", game.gameScoreLabel.text);
    }

    [Fact]
    public void PastSixDigitsTheIncomeIsPaidFourSecondsAtATime()
    {
        NewGame.Start();
        Program.Run("MoscowRussiaClick");
        PlayerPrefs.SetString("gamescore", "50000000");
        Program.Run("wait 6"); // the level check, five seconds after the first, switches the payout
        string score = NewGame.Score;

        Program.Run("wait 2");
        Assert.Equal(score, NewGame.Score);
        Program.Run("wait 2");
        // Moscow alone pays 1 a second, so the four seconds arrive as one step of 4.
        Assert.Equal((long.Parse(score) + 4).ToString(), NewGame.Score);
    }
}
