/*
 * Checks FBI raids. When FBIscore reaches fbiride1 the raid screen shows with a wait pop-up. After
 * that pop-up is dismissed, a card tap draws an outcome through CommonFbiClicks, and the red or
 * green button applies it to the score and sets FBIscore back to 0. Raided starts with $1,000,000,
 * so 40% and 25% give round sums.
 */
using UnityEngine;
using Xunit;

public class FbiRaidTests
{
    /// <summary>A game of $ 1,000,000 whose FBIscore has just reached the first raid.</summary>
    static GameManager Raided()
    {
        GameManager game = NewGame.Start();
        PlayerPrefs.SetString("gamescore", "1000000");
        PlayerPrefs.SetString("FBIscore", PlayerPrefs.GetString("fbiride1"));
        Engine.Run(1);
        return game;
    }

    [Fact]
    public void TheRaidShowsAtFbiride1AndACardIsDrawnOnlyPastTheWaitPopup()
    {
        GameManager game = Raided();
        Assert.True(game.fbi.activeSelf);
        Assert.True(game.FBIwaitPopUp.activeSelf);

        Program.Run("fbicard1click");
        Assert.True(game.fbiScene1.activeSelf);
        // Before the wait pop-up is dismissed, a tap leaves scene 1 up with card 0 showing
        // seperate_fbi_card.
        Assert.Equal("seperate_fbi_card", game.fbicards[0].spriteName);

        Program.Run("FBIwaitPopUpClick");
        Program.Run("fbicard1click");
        Assert.False(game.fbiScene1.activeSelf);
        Assert.True(game.fbiScene2.activeSelf);
        // Card 5 shows one of the five outcome numbers.
        Assert.Contains(game.fbicards[5].spriteName, new[] { "1", "2", "3", "4", "5" });
    }

    // A card tap draws CommonFbiClicks(1 to 5) at random; the player's command names the draw.
    [Fact]
    public void ASeizureCosts40PercentAtTheRedButtonAndEndsTheRaid()
    {
        GameManager game = Raided();
        Program.Run("FBIwaitPopUpClick");
        // Outcome 5 is the seizure: 40% of $1,000,000 is 400K.
        Program.Run("CommonFbiClicks 5");
        Assert.Equal("-400K", game.fbiPenalityLabel.text);
        Program.Run("fbicardRedBtnclick");

        Assert.Equal("600000", NewGame.Score);
        // FBIscore restarts from 0 after the raid.
        Assert.Equal("0", PlayerPrefs.GetString("FBIscore"));
        Assert.True(game.fbiRed.activeSelf);
        Program.Run("RedOkayClick");
        Engine.Run(1);
        Assert.False(game.fbi.activeSelf);
    }

    [Fact]
    public void AMiracleWins25PercentAtTheGreenButton()
    {
        GameManager game = Raided();
        Program.Run("FBIwaitPopUpClick");
        Program.Run("CommonFbiClicks 2");
        // 25% of $1,000,000 is 250K.
        Assert.Equal("+250K", game.fbiRewardlabel.text);
        Program.Run("fbicardGreenBtnclick");

        Assert.Equal("1250000", NewGame.Score);
        Assert.Equal("0", PlayerPrefs.GetString("FBIscore"));
        Assert.True(game.fbiclaimReward.activeSelf);
    }
}
