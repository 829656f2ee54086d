/*
 * Checks the menu panels. MenuClick opens the panel of the last tab chosen, Territory at first. A
 * panel click is ignored while another panel is open. Opening Operations shows an interstitial
 * once adBufferTimer is past 120 seconds, unless no-ads was bought.
 */
using UnityEngine;
using Xunit;

public class NavigationTests
{
    [Fact]
    public void TabsSwitchPanelsAndMenuReopensTheLastTab()
    {
        GameManager game = NewGame.Start();
        Program.Run("MenuClick");
        Assert.True(game.Territory.activeSelf);
        Program.Run("ReputationTabClick");
        Assert.True(game.Reputation.activeSelf);
        Assert.False(game.Territory.activeSelf);
        Program.Run("OperationsTabClick");
        Assert.True(game.Operations.activeSelf);
        Assert.False(game.Reputation.activeSelf);
        Program.Run("OperationsClose");
        Assert.False(game.Operations.activeSelf);

        // The last tab was Operations, so Menu reopens it.
        Program.Run("MenuClick");
        Assert.True(game.Operations.activeSelf);
        Assert.False(game.Territory.activeSelf);
    }

    [Fact]
    public void APanelDoesNotOpenOverAnOpenOne()
    {
        GameManager game = NewGame.Start();
        Program.Run("OperationsClick");
        // Operations is still open, so the Reputation click is ignored.
        Program.Run("ReputationClick");
        Assert.False(game.Reputation.activeSelf);

        Program.Run("OperationsClose");
        Program.Run("ReputationClick");
        Assert.True(game.Reputation.activeSelf);
        Program.Run("OperationsClick");
        Assert.False(game.Operations.activeSelf);
        Program.Run("ReputationClose");
        Assert.False(game.Reputation.activeSelf);
    }

    [Fact]
    public void OperationsShowsAnInterstitialPastTwoMinutesUnlessAdsWereRemoved()
    {
        GameManager game = NewGame.Start();
        // 121 is past the two-minute buffer.
        game.adBufferTimer = 121;
        PlayerPrefs.SetInt("purchasednoads", 1);
        Program.Run("OperationsClick");
        Assert.DoesNotContain("ad shown: dailygifts", Engine.Said);

        Program.Run("OperationsClose");
        PlayerPrefs.SetInt("purchasednoads", 0);
        Program.Run("OperationsClick");
        Assert.Contains("ad shown: dailygifts", Engine.Said);
        // Showing the ad resets the buffer to 0.
        Assert.Equal(0, game.adBufferTimer);
    }
}
