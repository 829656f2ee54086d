/*
 * Drives the prestige popup through named commands. Each test builds a game with NewGame.Start and
 * seeds PlayerPrefs with money or with finished tiers. It then opens the popup with
 * promtAtBongPopup, runs button commands through Program.Run, and reads PlayerPrefs keys and popup
 * active flags. Money is kept as a digit string under "gamescore", so amounts are compared as
 * strings.
 */
using UnityEngine;
using Xunit;

public class PrestigeTests
{
    /// <summary>A new game with $2T, past the first tier's $1T target, with the prestige popup open.</summary>
    static GameManager PastTheFirstTarget()
    {
        GameManager game = NewGame.Start();
        // Both scores are written before the popup command runs, so the popup opens against $2T
        // and not the starting $15,000.
        PlayerPrefs.SetString("gamescore", "2000000000000");
        PlayerPrefs.SetString("eventscore", "2000000000000");
        Program.Run("promtAtBongPopup");
        return game;
    }

    [Fact]
    public void TooLittleMoneyOffersNoRestart()
    {
        GameManager game = NewGame.Start();

        Program.Run("promtAtBongPopup");

        Assert.True(game.presstigePopUP.activeSelf);
        // At $15,000 the popup still shows 10 bongs. Only the inactive restart button is shown,
        // and the cheat button stays hidden.
        Assert.Equal("10", game.bongsYouget.text);
        Assert.True(game.restartGameDactive.activeSelf);
        Assert.DoesNotContain(game.restartGameActive, b => b.activeSelf);
        Assert.False(game.CheatBtnActive.activeSelf);
    }

    [Fact]
    public void ARestartRaisesTheLevelGivesTheTiersBongsAndMoneyAndResetsDealersAndTerritories()
    {
        GameManager game = PastTheFirstTarget();
        // Index 34 is the button for the tier whose command is restart35Click, so the array index
        // is one below the tier number.
        Assert.True(game.restartGameActive[34].activeSelf);
        // The reward is read before the restart. The test accepts any of four amounts, and
        // whichever is stored must become the whole score afterwards.
        string money = PlayerPrefs.GetString("finalprestigebongvalue9");
        Assert.Contains(money, new[] { "300000000000", "400000000000", "500000000000", "600000000000" });
        // Nonzero levels are planted so that the restart's reset to "0" is visible.
        PlayerPrefs.SetString("territoriesLevel10", "3");
        PlayerPrefs.SetString("reputationLevel1", "2");
        int level = PlayerPrefs.GetInt("prestigelevel");

        Program.Run("restart35Click");
        Assert.True(game.restartGameYesNoPopUp.activeSelf);
        // A restart takes two steps: the tier button only opens the yes/no popup, and
        // ResetYesClick applies the reset.
        Program.Run("ResetYesClick");

        Assert.Equal(level + 1, PlayerPrefs.GetInt("prestigelevel"));
        Assert.Equal(10, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(money, NewGame.Score);
        Assert.Equal("0", PlayerPrefs.GetString("territoriesLevel10"));
        Assert.Equal("0", PlayerPrefs.GetString("reputationLevel1"));
        // After the reset, reputation level 0 reads "1" while other levels read "0". Territory
        // 10's price is back to 48,750,000, the same price TerritoryTests charges for one level.
        Assert.Equal("1", PlayerPrefs.GetString("reputationLevel0"));
        Assert.Equal("48750000", PlayerPrefs.GetString("territoriesPrice10"));
        // The finished tier is recorded under a key named after its command, the same keys the
        // completion test sets.
        Assert.Equal(1, PlayerPrefs.GetInt("restart35Click"));
        Assert.True(game.resetgamepopUp.activeSelf);
        Assert.False(game.presstigePopUP.activeSelf);
    }

    [Fact]
    public void NoAndARefusedCheatDeathChangeNothing()
    {
        GameManager game = PastTheFirstTarget();
        int level = PlayerPrefs.GetInt("prestigelevel");

        Program.Run("restart35Click");
        Program.Run("ResetNoClick");
        Assert.False(game.restartGameYesNoPopUp.activeSelf);
        // No only closes the confirm popup and records nothing under the yes key.
        Assert.Equal(0, PlayerPrefs.GetInt("restartYes35Click"));

        Program.Run("CheatDeathClick");
        // Cheat death goes through a store purchase. A refused purchase must leave the wait popup
        // closed and nothing granted.
        Assert.Contains("purchase refused: cheatrestartoiltycoon2", Engine.Said);
        Assert.False(game.storeWaitPopUp.activeSelf);

        Assert.Equal(level, PlayerPrefs.GetInt("prestigelevel"));
        Assert.Equal(0, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(0, PlayerPrefs.GetInt("restart35Click"));
        Assert.Equal("2000000000000", NewGame.Score);
        Assert.True(game.presstigePopUP.activeSelf);
    }

    [Fact]
    public void WithEveryTierDoneOnlyTheCompletionPopupShows()
    {
        GameManager game = NewGame.Start();
        // All ten tier keys are set to 1, so no restart remains and only the completion popup
        // opens.
        foreach (int tier in new[] { 1, 2, 5, 11, 17, 20, 23, 26, 32, 35 }) PlayerPrefs.SetInt("restart" + tier + "Click", 1);

        Program.Run("promtAtBongPopup");

        Assert.True(game.prestigeCompletePopup.activeSelf);
        Assert.False(game.presstigePopUP.activeSelf);
    }
}
