/*
 * Checks game start, scoring and saving. A tap raises the stored score and its formatted label,
 * and a second start from the same file resumes it. Unknown commands are ignored. A command sent
 * before the first second still runs. Quitting stamps the quit time, and the chosen language is
 * tied to the prefs file.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void TapOnWeedPacketRaisesTheScoreAndASecondRunResumesIt()
    {
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        GameManager game = NewGame.Start(file);
        // The score is stored as plain digits, and the label formats it with a dollar sign and
        // grouping, as in "$ 15,001".
        Assert.Equal("15000", NewGame.Score);

        Program.Run("tap WeedPacket");
        Assert.Equal("15001", NewGame.Score);
        Assert.Equal("$ 15,001", game.gameScoreLabel.text);
        Engine.Quit();

        game = NewGame.Start(file);
        File.Delete(file);
        Assert.Equal("$ 15,001", game.gameScoreLabel.text);
    }

    [Fact]
    public void UnknownCommandsAndPanelsThatHideTheEarthLeaveTheScore()
    {
        GameManager game = NewGame.Start();
        // Run returns true for an unknown command, meaning play goes on. "quit" returns false.
        Assert.True(Program.Run("NoSuchButton"));
        Program.Run("StoreClick");
        Assert.True(game.store.activeSelf);

        Program.Run("tap WeedPacket");
        // The open store hides the earth, so the tap earns nothing.
        Assert.Equal("15000", NewGame.Score);
    }

    [Fact]
    public void AButtonSentFirstRunsAfterEveryStart()
    {
        // Unlike NewGame.Start, no second is run before the command. The test still expects
        // StudentClick to charge 400: 15000 − 400 = 14600.
        PlayerPrefs.FilePath = null;
        PlayerPrefs.Load();
        Scene.Load();

        Program.Run("StudentClick");
        Assert.Equal("14600", NewGame.Score);
    }

    [Fact]
    public void QuittingPassesThroughTheBackgroundSoTheFarmStampIsTheQuitTime()
    {
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        NewGame.Start(file);
        // The time is taken before the quit, so the saved stamp must lie between this time and
        // now.
        DateTime before = DateTime.Now;
        Assert.False(Program.Run("quit"));
        Engine.Quit();

        // Reloading from the file shows the stamp was saved during the quit.
        PlayerPrefs.Load();
        File.Delete(file);
        Assert.InRange(DateTime.FromBinary(long.Parse(PlayerPrefs.GetString("sysString"))), before, DateTime.Now);
    }

    [Fact]
    public void TheChosenLanguageIsTheSavedGames()
    {
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        NewGame.Start(file);
        Program.Run("frenchClick");
        Engine.Quit();

        // A start without a file has fresh prefs, so the first language box is marked and not the
        // saved choice.
        GameManager game = NewGame.Start();
        Program.Run("languagePopUpClick");
        Assert.True(game.LanguageTransperntBox[0].gameObject.activeSelf);

        game = NewGame.Start(file);
        File.Delete(file);
        Program.Run("languagePopUpClick");
        // The file's game marks box 4 after frenchClick.
        Assert.True(game.LanguageTransperntBox[4].gameObject.activeSelf);
        Assert.False(game.LanguageTransperntBox[0].gameObject.activeSelf);
    }
}
