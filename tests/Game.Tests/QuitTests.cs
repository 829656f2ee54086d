/*
 * Covers the back button's quit prompt and the full reset. The open prompt blocks taps, and Yes
 * asks the application to quit. Reset clears the prefs, so the next NewGame.Start on the same file
 * begins a new game.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class QuitTests
{
    [Fact]
    public void BackAsksToQuitAndATapUnderTheQuestionEarnsNothingTillItIsClosed()
    {
        GameManager game = NewGame.Start();
        Program.Run("back");
        Assert.True(game.QuitApplication.activeSelf);
        Program.Run("tap WeedPacket");
        // The tap lands while the prompt is open, so the score stays at the starting 15000.
        Assert.Equal("15000", NewGame.Score);

        // This close button hides the prompt without quitting, and the next tap earns 1 again.
        Program.Run("applicationQuitYesClose");
        Assert.False(game.QuitApplication.activeSelf);
        Assert.False(Application.quitRequested);
        Program.Run("tap WeedPacket");
        Assert.Equal("15001", NewGame.Score);
    }

    [Fact]
    public void QuitYesAsksTheGameToEnd()
    {
        NewGame.Start();
        Program.Run("back");
        Program.Run("applicationQuitYesClick");
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void ResetEmptiesThePrefsEndsTheGameAndTheNextStartIsANewGame()
    {
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        NewGame.Start(file);
        Program.Run("tap WeedPacket");
        Program.Run("reset");
        Assert.True(Application.quitRequested);
        Assert.False(PlayerPrefs.HasKey("gamescore"));
        // The run must end before the same file is loaded again.
        Engine.Quit();

        GameManager game = NewGame.Start(file);
        File.Delete(file);
        Assert.Equal("$ 15,000", game.gameScoreLabel.text);
        Assert.True(game.languagePopUp.activeSelf);
    }
}
