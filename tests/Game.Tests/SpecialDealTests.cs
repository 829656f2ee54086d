/*
 * Checks the special deal offer on a second launch. The first run marks the tutorial done and the
 * Christmas deal as handled and off, then quits into a temporary prefs file. The second start from
 * that file shows the deal popup. The tests cover a refused deal purchase and the one-day
 * countdown that begins when the popup is closed.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class SpecialDealTests
{
    /// <summary>The second launch of a game past its tutorial, outside the Christmas deals.</summary>
    static GameManager SecondLaunch()
    {
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        NewGame.Start(file);
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        PlayerPrefs.SetInt("excuteOnceshowchristmasdeal", 1);
        PlayerPrefs.SetInt("showchristmasdeal", 0);
        // The quit writes these flags to the file that the second start reads.
        Engine.Quit();
        GameManager game = NewGame.Start(file);
        File.Delete(file);
        return game;
    }

    [Fact]
    public void TheSecondLaunchOffersTheDealsAndARefusedDealGrantsNothing()
    {
        GameManager game = SecondLaunch();
        Assert.True(game.specialDealPopup.activeSelf);
        Assert.True(game.deal1.activeSelf);

        Program.Run("Deal1Click");

        // A refused purchase closes the wait popup and grants nothing: the score stays at 15000
        // and both purchase flags stay 0.
        Assert.Contains("purchase refused: oiltycoon2starterpack", Engine.Said);
        Assert.False(game.storeWaitPopUp.activeSelf);
        Assert.Equal("15000", NewGame.Score);
        Assert.Equal(0, PlayerPrefs.GetInt("starterpackoiltycoon"));
        Assert.Equal(0, PlayerPrefs.GetInt("purchasednoads"));
    }

    [Fact]
    public void ClosingTheOfferStartsItsDayAndItsEndHidesTheOffer()
    {
        GameManager game = SecondLaunch();
        Program.Run("specialDealPopupClose");

        Assert.False(game.specialDealPopup.activeSelf);
        Assert.True(game.specialDealObject.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("specialdealoffercloseonce"));
        // Closing the popup leaves the deal's icon and starts a countdown of 86,400 seconds, one
        // day.
        Assert.Equal(86400, CountDownTimerRoom2.instance.counterValue);

        Program.Run("specialDealPopupClick");
        Assert.True(game.specialDealPopup.activeSelf);
        CountDownTimerRoom2.instance.counterValue = 0; // the window's last second
        // Two seconds carry the timer past zero. That ends the offer, hides both the popup and the
        // icon, and clears specialfoodtimer.
        Engine.Run(2);
        Assert.False(game.specialDealPopup.activeSelf);
        Assert.False(game.specialDealObject.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("specialfoodtimer"));
    }
}
