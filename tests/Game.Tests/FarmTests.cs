/*
 * Checks the farm. Each time CountDownTimer rolls over a minute, earnedvalue grows by totalhrs /
 * 60, capped at totalcapacity. Farming sets totalhrs to 6000, which is 100 a minute, the capacity
 * to 100000, and 1000 already earned. Collecting, either by click or by video, moves earnedvalue
 * into the score, which starts at 15000 in a new game.
 */
using UnityEngine;
using Xunit;

public class FarmTests
{
    /// <summary>A new game whose farm holds 1000 of its 100000 and earns 100 a minute.</summary>
    static GameManager Farming()
    {
        GameManager game = NewGame.Start();
        PlayerPrefs.SetString("totalhrs", "6000");
        PlayerPrefs.SetString("totalcapacity", "100000");
        PlayerPrefs.SetString("earnedvalue", "1000");
        return game;
    }

    [Fact]
    public void EachMinuteAddsASixtiethOfTotalhrsUpToTheCapacity()
    {
        GameManager game = Farming();
        PlayerPrefs.SetString("totalcapacity", "150");
        PlayerPrefs.SetString("earnedvalue", "0");

        // counterValue 59 leaves one second of the minute.
        CountDownTimer.instance.counterValue = 59;
        Program.Run("wait 1");
        Assert.Equal("100", PlayerPrefs.GetString("earnedvalue"));
        Assert.False(game.farmNotification.activeSelf);

        CountDownTimer.instance.counterValue = 59;
        Program.Run("wait 1");
        // Another 100 would give 200, over the 150 cap, so earnedvalue stops at 150 and the
        // full-farm notification shows.
        Assert.Equal("150", PlayerPrefs.GetString("earnedvalue"));
        Assert.True(game.farmNotification.activeSelf);
    }

    [Fact]
    public void CollectingAddsTheEarningsToTheScore()
    {
        GameManager game = Farming();
        Program.Run("FarmClick");
        Assert.True(game.farm.activeSelf);

        Program.Run("collectFarmClick");

        // 15000 + 1000 earned.
        Assert.Equal("16000", NewGame.Score);
        Assert.Equal("0", PlayerPrefs.GetString("earnedvalue"));
        Assert.False(game.farm.activeSelf);
    }

    [Fact]
    public void TheVideoPaysTheEarningsTwice()
    {
        GameManager game = Farming();

        Program.Run("magicBallVideoFarmClick");

        Assert.Contains("ad shown: doublefarm", Engine.Said);
        // The video pays 2 × 1000: 15000 + 2000.
        Assert.Equal("17000", NewGame.Score);
        Assert.Equal("0", PlayerPrefs.GetString("earnedvalue"));
        Assert.True(game.watchAdpopup.activeSelf);
    }

    [Fact]
    public void AnEndedBongBonusAddsNothingToTheNextMinute()
    {
        Farming();
        PlayerPrefs.SetInt("bongBarValue2", 1);
        PlayerPrefs.SetInt("bongPercentageValue2", 10);
        CountDownTimer.instance.counterValue = 59;
        Program.Run("wait 1");
        // With the bonus keys set, the minute adds 200 instead of 100.
        Assert.Equal("1200", PlayerPrefs.GetString("earnedvalue"));

        PlayerPrefs.SetInt("bongBarValue2", 0);
        CountDownTimer.instance.counterValue = 59;
        Program.Run("wait 1");
        // With bongBarValue2 back at 0, the next minute adds the plain 100, taking 1200 to 1300.
        Assert.Equal("1300", PlayerPrefs.GetString("earnedvalue"));
    }
}
