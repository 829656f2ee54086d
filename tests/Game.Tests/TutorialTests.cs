/*
 * Checks the first-launch tutorial. Closing the language popup opens the tutorial, which blocks
 * taps. After it is closed, the seventh tap reaches $15,007 and opens tutorial1. Finishing every
 * tutorial step keeps the game for the next launch, while quitting mid-tutorial starts over.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class TutorialTests
{
    /// <summary>A first launch played past the tutorial's tap mark ($ 15,007), with tutorial1 open.</summary>
    static GameManager PastTheTapMark(string file)
    {
        GameManager game = NewGame.Start(file);
        Program.Run("languagePopUpClose");
        Program.Run("tutorialCloseClick");
        for (int i = 0; i < 7; i++) Program.Run("tap WeedPacket");
        return game;
    }

    [Fact]
    public void ClosingTheLanguagePopUpShowsTheTutorialAndTapsPastItsMarkShowTutorial1()
    {
        GameManager game = NewGame.Start();
        Assert.True(game.languagePopUp.activeSelf);
        Program.Run("languagePopUpClose");
        Assert.True(game.tutorial.activeSelf);
        Program.Run("tap WeedPacket");
        // While the tutorial is open a tap earns nothing.
        Assert.Equal("15000", NewGame.Score);

        Program.Run("tutorialCloseClick");
        // Six taps bring the score to 15006 with tutorial1 still hidden. The seventh reaches 15007
        // and opens it, and the eighth earns nothing because tutorial1 is open.
        for (int i = 0; i < 6; i++) Program.Run("tap WeedPacket");
        Assert.False(game.tutorial1.activeSelf);
        Program.Run("tap WeedPacket");
        Assert.True(game.tutorial1.activeSelf);
        Program.Run("tap WeedPacket");
        Assert.Equal("15007", NewGame.Score);
    }

    [Fact]
    public void TheNextLaunchAfterTheTutorialShowsNeitherPopUp()
    {
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        PastTheTapMark(file);
        // Closing these six steps finishes the tutorial. The next launch then skips both popups
        // and keeps 15007.
        foreach (string step in new[] { "tutorial1CloseClick", "tutorial2CloseClick", "tutorial4CloseClick", "tutorial10CloseClick", "tutorial6CloseClick", "tutorial11CloseClick" })
            Program.Run(step);
        Engine.Quit();

        GameManager game = NewGame.Start(file);
        File.Delete(file);
        Assert.False(game.languagePopUp.activeSelf);
        Assert.False(game.tutorial.activeSelf);
        Assert.Equal("15007", NewGame.Score);
    }

    [Fact]
    public void QuittingMidTutorialBeginsANewGameAtTheNextStart()
    {
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        PastTheTapMark(file);
        // The quit comes with tutorial1 still open, so the next start expects a new game at 15000
        // with the language popup.
        Engine.Quit();

        GameManager game = NewGame.Start(file);
        File.Delete(file);
        Assert.Equal("15000", NewGame.Score);
        Assert.True(game.languagePopUp.activeSelf);
    }
}
