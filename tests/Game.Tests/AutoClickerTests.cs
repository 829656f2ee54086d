/*
 * Runs a started game through named clicks (Program.Run) and simulated seconds (Engine.Run) to
 * test three auto-clickers by how the score string moves. Each test parses that string as a
 * BigInteger before it compares amounts. The ad clicker must raise the score, then clear its saved
 * flag and add nothing more. The mission clicker must double one tap's pay and then drop back to
 * the normal pay. The lifetime clicker is refused unpaid, and once owned it scores only while
 * switched on.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

public class AutoClickerTests
{
    [Fact]
    public void TheAdClickerTapsForThirtySecondsThenStops()
    {
        GameManager game = NewGame.Start();
        Program.Run("MagicBallClick");
        Program.Run("magicBallVideoClick");
        Assert.True(game.autoclickerPopUpAuto.activeSelf);

        Program.Run("autoclickerOkayAutoClick");
        string score = NewGame.Score;
        Engine.Run(10);
        Assert.True(BigInteger.Parse(NewGame.Score) > BigInteger.Parse(score));
        // Ten plus 25 makes 35 simulated seconds, more than the thirty in the test's name. By then
        // the flag must be cleared and the timer hidden, and the next five seconds must leave the
        // score unchanged.
        Engine.Run(25);

        Assert.Equal(0, PlayerPrefs.GetInt("autoclickerauto"));
        Assert.False(game.autoclickertime.activeSelf);
        score = NewGame.Score;
        Engine.Run(5);
        Assert.Equal(score, NewGame.Score);
    }

    [Fact]
    public void Mission10sClickerDoublesATapsPayWhileItRuns()
    {
        GameManager game = NewGame.Start();
        // Writes saved progress with level 2, missions 1 to 9 and mission 10's three tasks marked
        // done, so that the claim below opens the autoclickerPopUpthree popup.
        PlayerPrefs.SetInt("gamelevel", 2);
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        PlayerPrefs.SetInt("tutorialHand", 1);
        for (int n = 1; n <= 9; n++) PlayerPrefs.SetInt("completedmission" + n, 1);
        for (int k = 1; k <= 3; k++) PlayerPrefs.SetInt("completedmission10task" + k, 1);
        PlayerPrefs.SetInt("reputationlock2", 1);
        PlayerPrefs.SetString("gamescore", "1000000");
        PlayerPrefs.SetString("eventscore", "1000000");
        Program.Run("LocalHippyClick");
        Engine.Run(1);
        BigInteger score = BigInteger.Parse(NewGame.Score);
        Program.Run("tap WeedPacket");
        // This is one tap's pay without any clicker, the base for the doubled and restored checks
        // below.
        BigInteger pay = BigInteger.Parse(NewGame.Score) - score;

        Program.Run("missionsclaimReward");
        Assert.True(game.autoclickerPopUpthree.activeSelf);
        Program.Run("autoclickerthreeOkayClick");
        score = BigInteger.Parse(NewGame.Score);
        Program.Run("tap WeedPacket");
        Assert.Equal(2 * pay, BigInteger.Parse(NewGame.Score) - score);

        // Eleven seconds outlast the ten seconds in the test's name. The flag must then read 0,
        // and a tap must pay the base amount again.
        Engine.Run(11);
        Assert.Equal(0, PlayerPrefs.GetInt("autoclickerthree"));
        score = BigInteger.Parse(NewGame.Score);
        Program.Run("tap WeedPacket");
        Assert.Equal(pay, BigInteger.Parse(NewGame.Score) - score);
        Assert.True(game.BlackMarketUnlockPopup.activeSelf);
    }

    [Fact]
    public void TheLifetimeClickerIsRefusedUnpaidAndOnceOwnedStopsAndStarts()
    {
        GameManager game = NewGame.Start();
        Program.Run("autoclickerlifeClick");
        Assert.Contains("purchase refused: autoclickerforeveroiltycoon2", Engine.Said);
        Assert.Equal(0, PlayerPrefs.GetInt("autoclickerlifeonce"));
        Assert.False(game.storeWaitPopUp.activeSelf);
        string score = NewGame.Score;
        Engine.Run(2);
        Assert.Equal(score, NewGame.Score);

        // Writes the owned and on flags directly, since the purchase above was refused. The next
        // two seconds must then add score.
        PlayerPrefs.SetInt("autoclickerlifeonce", 1);
        PlayerPrefs.SetInt("autoclickerlifeon", 1);
        Engine.Run(2);
        Assert.NotEqual(score, NewGame.Score);

        // This switches the clicker off: the off marker shows and two seconds add nothing. The
        // matching on-click below restores scoring.
        Program.Run("autoClickerOnClick");
        Assert.True(game.autoClickLifeOff.activeSelf);
        score = NewGame.Score;
        Engine.Run(2);
        Assert.Equal(score, NewGame.Score);

        Program.Run("autoClickerOffClick");
        Assert.True(game.autoClickLifeOn.activeSelf);
        Engine.Run(2);
        Assert.NotEqual(score, NewGame.Score);
    }
}
