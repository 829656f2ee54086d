/*
 * Checks the seventh magic-ball video. With magicautoclickonce at 6 the next video is the seventh,
 * which pays 30% of the score and starts CountDownTimer1 at 300 seconds. During that time the ball
 * icon is hidden and the ball cannot be opened.
 */
using UnityEngine;
using Xunit;

public class MagicBallTests
{
    [Fact]
    public void TheSeventhVideoPays30PercentAndStartsAFiveMinuteCooldown()
    {
        GameManager game = NewGame.Start();
        PlayerPrefs.SetString("gamescore", "1000000");
        PlayerPrefs.SetInt("magicautoclickonce", 6);
        Program.Run("MagicBallClick");
        Assert.True(game.MagicBallPopUp.activeSelf);

        Program.Run("magicBallVideoClick");

        // 30% of $1,000,000 is added.
        Assert.Equal("1300000", NewGame.Score);
        Assert.True(game.watchAdpopup.activeSelf);
        Assert.False(game.MagicBallPopUp.activeSelf);
        Assert.Equal(300, CountDownTimer1.instance.counterValue);
        Program.Run("watchAdpopupClose");
        Engine.Run(2);
        Assert.False(game.magicBallIconIcon.activeSelf);
        Assert.True(CountDownTimer1.instance.storeVideoLabel.gameObject.activeSelf);
        // Two seconds into the 300 leave 298, shown as 04 minutes.
        Assert.StartsWith("Next Ad in 04 min", CountDownTimer1.instance.storeVideoLabel.text);
        Program.Run("MagicBallClick");
        Assert.False(game.MagicBallPopUp.activeSelf);

        // Zeroing the timer ends the cooldown.
        CountDownTimer1.instance.counterValue = 0;
        Engine.Run(2);
        Program.Run("MagicBallClick");
        Assert.True(game.MagicBallPopUp.activeSelf);
    }
}
