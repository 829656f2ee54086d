/*
 * Checks the store panel. It must not open over another panel, and it shows the cash boost price.
 * Paid items and restore are refused or find nothing, and grant no flags. The free video pays once
 * and then hides its button until its countdown ends.
 */
using UnityEngine;
using Xunit;

public class StoreTests
{
    [Fact]
    public void TheStoreOpensWithItsPricesButNotOverAnOpenPanel()
    {
        GameManager game = NewGame.Start();
        Program.Run("FarmClick");
        Program.Run("StoreClick");
        // The farm panel is open, so StoreClick does nothing.
        Assert.False(game.store.activeSelf);

        Program.Run("FarmClose");
        Program.Run("StoreClick");

        Assert.True(game.store.activeSelf);
        Assert.True(game.storeWatchAdActive.activeSelf);
        Assert.Equal("2M", game.storeCashBoost.text);
    }

    [Fact]
    public void APaidItemIsRefusedAndRestoreFindsNothing()
    {
        GameManager game = NewGame.Start();
        Program.Run("StoreClick");
        Program.Run("cashBoostClick");

        // A refused purchase closes both waiting popups and leaves the score at 15000.
        Assert.Contains("purchase refused: cashblastoiltycoon2", Engine.Said);
        Assert.False(game.storeWaitPopUp.activeSelf);
        Assert.False(game.commonIAPPopup.activeSelf);
        Assert.Equal("15000", NewGame.Score);

        Program.Run("Restoreclick");
        Assert.Contains("restore: no purchases found", Engine.Said);
        Assert.Equal(0, PlayerPrefs.GetInt("purchasednoads"));
        Assert.Equal(0, PlayerPrefs.GetInt("autoclickerlifeonce"));
    }

    [Fact]
    public void TheFreeVideoPaysAndTheNextWaitsForItsCooldown()
    {
        GameManager game = NewGame.Start();
        PlayerPrefs.SetInt("magicautoclickonce", 6); // the seventh video pays 30% of the money
        Program.Run("StoreClick");
        Program.Run("MagicBallClick");
        Program.Run("magicBallVideoClick");

        // 30% of 15000 is 4500, so the score becomes 19500.
        Assert.Equal("19500", NewGame.Score);
        Assert.True(game.watchAdpopup.activeSelf);
        Program.Run("watchAdpopupClose");
        Program.Run("StoreClick");
        // During the cooldown the video button is hidden, and MagicBallClick opens no popup.
        Assert.False(game.storeWatchAdActive.activeSelf);
        Program.Run("MagicBallClick");
        Assert.False(game.MagicBallPopUp.activeSelf);

        CountDownTimer1.instance.counterValue = 0; // the cooldown's last second
        // Two seconds carry the timer past zero. The store is closed and reopened before the
        // check, and the test then expects the video button again.
        Engine.Run(2);
        Program.Run("StoreClose");
        Program.Run("StoreClick");
        Assert.True(game.storeWatchAdActive.activeSelf);
    }
}
