/*
 * Checks the level-2 gift and the customize video. AtLevel2 marks the tutorial done, zeroes
 * CountDownTimer4, sets levelindicate to 5000 and runs six seconds, which must bring the game to
 * level 2. The gift has to be claimed before customization opens. Each customize video unlocks the
 * offered prop, and the next offer waits for CountDownTimer4.
 */
using UnityEngine;
using Xunit;

public class LevelGiftTests
{
    /// <summary>A game past its tutorial and its first wait for a customize video, that has just reached level 2.</summary>
    static GameManager AtLevel2()
    {
        GameManager game = NewGame.Start();
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        // Zeroing CountDownTimer4 ends the first wait for a customize video.
        CountDownTimer4.instance.counterValue = 0;
        PlayerPrefs.SetString("levelindicate", "5000");
        Engine.Run(6);
        return game;
    }

    [Fact]
    public void ReachingLevel2ShowsTheGiftThatBlocksCustomizeUntilItIsClaimed()
    {
        GameManager game = AtLevel2();
        Assert.True(game.ClaimGift.activeSelf);
        Assert.Equal("2", game.gameLevelLabel.text);

        Program.Run("CustomizeClick");
        // While the gift is unclaimed, customization stays shut.
        Assert.False(game.customization.activeSelf);

        Program.Run("ClaimRewardClick");
        Assert.False(game.ClaimGift.activeSelf);
        Assert.True(game.customization.activeSelf);
        Assert.True(game.customizeShowAdObjects[1].activeSelf);
    }

    [Fact]
    public void TheCustomizeVideoUnlocksTheOfferedPropAndTheNextOfferWaitsForItsTimer()
    {
        GameManager game = AtLevel2();
        Program.Run("ClaimRewardClick");

        Program.Run("CustomizeVideoClick");

        // The video for slot 1 unlocks currentlevel3, shown by activateobjects[2].
        Assert.Equal(1, PlayerPrefs.GetInt("currentlevel3"));
        Assert.True(game.activateobjects[2].activeSelf);
        Assert.True(game.customizePopup.activeSelf);
        Assert.False(game.customizeShowAdObjects[1].activeSelf);
        Program.Run("customizePopupClose");
        Engine.Run(2);
        // The next offer waits about 1800 seconds; the range allows for the two seconds just run.
        Assert.InRange(PlayerPrefs.GetInt("customizewatchadtimer"), 1790, 1799);
        Program.Run("CustomizeClick");
        Assert.False(game.customizeShowAdObjects[2].activeSelf);

        Program.Run("CustomizeClose");
        // Zeroing the timer ends the wait, so slot 2's offer shows.
        CountDownTimer4.instance.counterValue = 0;
        Engine.Run(2);
        Program.Run("CustomizeClick");
        Assert.True(game.customizeShowAdObjects[2].activeSelf);
    }
}
