/*
 * Checks random events. In the first test an event comes due once eventscore sits at eventride1;
 * it shows after the next tap, and its green button then applies its effect. In the second, a
 * per-second event run twice replaces the first one and gives the rate back when it ends.
 */
using UnityEngine;
using Xunit;

public class EventTests
{
    [Fact]
    public void AnEventDueAfterAPurchaseShowsOnTheNextTapAndItsChoiceAppliesItsPercentage()
    {
        GameManager game = NewGame.Start();
        // Every event but the third (20% off the score) has been seen, so the draw is that one.
        for (int n = 0; n < 12; n++) PlayerPrefs.SetInt("newEventDisplay" + n, n == 2 ? 0 : 1);
        PlayerPrefs.SetString("gamescore", "1000000");
        // eventscore is set to the first event threshold, and the event shows only after the tap
        // that follows.
        PlayerPrefs.SetString("eventscore", PlayerPrefs.GetString("eventride1"));
        PlayerPrefs.SetInt("noFbiOnpurchase", 1);
        Engine.Run(1);
        Assert.False(game.eventPopUp.activeSelf);

        Program.Run("tap WeedPacket");
        Engine.Run(1);
        Assert.True(game.eventPopUp.activeSelf);
        Assert.Equal("oil_leak", game.eventSprite.spriteName);

        Program.Run("eventGreenBtnClick");
        Assert.True(game.eventResult.activeSelf);
        Program.Run("eventResultBtnClick");

        // The tap adds $1 to the million, and the event then takes 200000, which is 20% of the
        // million.
        Assert.Equal((1000001 - 200000).ToString(), NewGame.Score);
        Assert.False(game.eventPopUp.activeSelf);
    }

    [Fact]
    public void ASecondPerSecondEventEndsTheFirstAndTheRateComesBackWhenItEnds()
    {
        NewGame.Start();
        int rate = PlayerPrefs.GetInt("persecond");
        for (int times = 0; times < 2; times++)
        {
            // Setting newEventDisplayCheck1 before each green click selects event 1, the
            // per-second one.
            PlayerPrefs.SetInt("newEventDisplayCheck1", 1);
            Program.Run("eventGreenBtnClick");
            Program.Run("eventResultBtnClick");
            Program.Run("wait 5");
        }
        // Two runs leave the rate at +15, not +30, because the second run replaces the first.
        Assert.Equal(rate + 15, PlayerPrefs.GetInt("persecond"));

        Program.Run("wait 20");
        // Twenty more seconds end the event and the rate is back where it began.
        Assert.Equal(rate, PlayerPrefs.GetInt("persecond"));
    }
}
