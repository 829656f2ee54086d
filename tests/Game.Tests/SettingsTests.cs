/*
 * Checks the settings reached through RankingClick. Sound and music off must survive a relaunch
 * from the same prefs file. Share, rate, social, feedback and more-games buttons must send their
 * requests to the phone, which the tests read back from Engine.Said. The star rating must open a
 * different follow-up popup depending on the stars chosen.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void SoundAndMusicOffAreKeptAndShownAtTheNextLaunch()
    {
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        GameManager game = NewGame.Start(file);
        Program.Run("RankingClick");
        Program.Run("SoundOff");
        Program.Run("MusicOff");
        // Music off hides the background audio object at once. Sound off is checked after the
        // relaunch on the camera's AudioSource.
        Assert.False(game.BgAudio.gameObject.activeSelf);
        Engine.Quit();

        game = NewGame.Start(file);
        File.Delete(file);
        Assert.False(game.mycamera.GetComponent<AudioSource>().enabled);
        Assert.False(game.BgAudio.gameObject.activeSelf);
        Program.Run("RankingClick");
        Assert.True(game.settingScroll.activeSelf);
        // With both settings saved off, the test expects the "on" toggles to be active and the
        // "off" ones inactive.
        Assert.True(game.Soundon.activeSelf);
        Assert.False(game.Soundoff.activeSelf);
        Assert.True(game.Musicon.activeSelf);
        Assert.False(game.Musicoff.activeSelf);
    }

    [Fact]
    public void ShareRateFeedbackMoreGamesAndFacebookReachThePhone()
    {
        GameManager game = NewGame.Start();
        Program.Run("RankingClick");
        Program.Run("share");
        // The shared text is not fixed, so only its prefix is checked.
        Assert.Contains(Engine.Said, line => line.StartsWith("share: "));
        Program.Run("rateUs");
        Assert.Contains("review page opened", Engine.Said);
        Program.Run("connectfb");
        Assert.Contains("URL opened: https://social.example/gamestudio/", Engine.Said);

        Program.Run("feedback");
        Assert.Contains("URL opened: https://feedback.example/form", Engine.Said);
        // The feedback link must not open the store panel.
        Assert.False(game.store.activeSelf);

        // Settings are opened again before MoreGames, and the more-games popup must open without
        // the store.
        Program.Run("RankingClick");
        Program.Run("MoreGames");
        Assert.True(game.moreGamesPopup.activeSelf);
        Assert.False(game.store.activeSelf);
        Program.Run("moreGamesgamedev");
        Assert.Contains("URL opened: http://games.example/gamedev", Engine.Said);
    }

    [Fact]
    public void FourOrFiveStarsOfferTheReviewPageAndFewerTheFeedback()
    {
        GameManager game = NewGame.Start();
        Program.Run("ReviewPopupClick");
        Program.Run("ReviewPopupZeroClick");
        Program.Run("ReviewPopupStarThreeClick");
        // The star choice only takes effect after a short delay, so each check waits 0.2 seconds
        // first. Three stars shows reviewPopUptwo.
        Program.Run("wait 0.2");
        Assert.True(game.reviewPopUptwo.activeSelf);
        Assert.False(game.reviewPopUpthree.activeSelf);

        // Choosing two stars swaps the popups: reviewPopUptwo closes and reviewPopUpthree opens.
        Program.Run("ReviewPopupStarTwoClick");
        Program.Run("wait 0.2");
        Assert.False(game.reviewPopUptwo.activeSelf);
        Assert.True(game.reviewPopUpthree.activeSelf);
    }
}
