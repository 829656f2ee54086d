/*
 * Checks the leaderboard. The player's rank depends on the money: it is 61 at the start and 60
 * once the score is 250000. Each rank higher moves the entry up 140 units. The board does not open
 * while the store is up.
 */
using UnityEngine;
using Xunit;

public class LeaderboardTests
{
    [Fact]
    public void ThePlayerIsRankedByTheMoneyAndRisesAt250000()
    {
        GameManager game = NewGame.Start();
        Program.Run("leaderboardClick");
        Assert.True(game.leaderboard.activeSelf);
        Assert.Equal("# 61", game.leaderBoardRankLabels[60].text);
        // Rank 61 sits at y -8400; rank 60 sits at -8260, which is 140 higher.
        Assert.Equal(-8400f, game.LeaderBoardObjects[60].transform.localPosition.y);

        Program.Run("leaderboardClose");
        PlayerPrefs.SetString("gamescore", "250000");
        Program.Run("leaderboardClick");

        Assert.Equal("# 60", game.leaderBoardRankLabels[60].text);
        Assert.Equal(-8260f, game.LeaderBoardObjects[60].transform.localPosition.y);
        // The entry that held rank 60 drops to 61.
        Assert.Equal("# 61", game.leaderBoardRankLabels[59].text);
        Assert.Equal("250K", game.leaderBoardPlayerScore.text);
    }

    [Fact]
    public void TheLeaderboardDoesNotOpenOverTheStore()
    {
        GameManager game = NewGame.Start();
        Program.Run("StoreClick");
        Program.Run("leaderboardClick");
        Assert.False(game.leaderboard.activeSelf);
    }
}
