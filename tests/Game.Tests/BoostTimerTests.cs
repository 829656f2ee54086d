/*
 * Checks the two-hour per-tap boost given by the third magic-ball video, and how CountDownTimer9
 * ends it, both while the game runs and across a pause. Boosted sets tatalreput to 1000, marks the
 * tutorial done, quits, reloads the scene, closes the special-deal pop-up and watches the video.
 * sysStringmagicmoneyperclicktwohours holds the boost's start stamp as DateTime.ToBinary text.
 */
using System;
using UnityEngine;
using Xunit;

public class BoostTimerTests
{
    /// <summary>A game past its tutorial, $ 1,000 a tap, that has just watched the third magic-ball video (per tap +25% for 2 hours).</summary>
    static void Boosted()
    {
        NewGame.Start();
        PlayerPrefs.SetString("tatalreput", "1000");
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        PlayerPrefs.SetInt("tutorialHand", 1);
        PlayerPrefs.SetInt("magicautoclickonce", 2);
        Engine.Quit();
        Scene.Load();
        Program.Run("specialDealPopupClose");
        Program.Run("magicBallVideoClick");
    }

    [Fact]
    public void TheBoostRaisesATapsPayTillItsTimerPassesZero()
    {
        Boosted();
        Program.Run("tap WeedPacket");
        // Starting from 15000, a boosted tap pays 1000 × 1.25 = 1250, giving 16250.
        Assert.Equal("16250", NewGame.Score);

        // With one second left, the 2.5-second wait takes the count past zero.
        CountDownTimer9.instance.counterValue = 1;
        Program.Run("wait 2.5");
        Program.Run("tap WeedPacket");
        // The unboosted tap adds a plain 1000: 16250 + 1000.
        Assert.Equal("17250", NewGame.Score);
        Assert.Equal(0, PlayerPrefs.GetInt("magicmoneyperclicktwohours"));
    }

    [Fact]
    public void ThreeHoursInTheBackgroundEndTheTwoHourBoost()
    {
        Boosted();
        Program.Run("pause");
        // Backdating the stamp by three hours while paused means the resume finds more than the
        // boost's two hours have passed.
        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.AddHours(-3).ToBinary().ToString());
        Program.Run("resume");
        Program.Run("wait 1");

        Program.Run("tap WeedPacket");
        // 15000 + 1000: the tap after resuming gets no boost.
        Assert.Equal("16000", NewGame.Score);
    }

    [Fact]
    public void AFocusRegainedWithoutAPauseLeavesTheBoostsCountAlone()
    {
        Boosted();
        // The running count has already taken off the ten minutes since the boost was stamped.
        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.AddMinutes(-10).ToBinary().ToString());
        int left = CountDownTimer9.instance.counterValue;

        // Focus is lost and regained with no pause in between, so the count must not be rebuilt
        // from the backdated stamp.
        Engine.Broadcast("OnApplicationFocus", false);
        Engine.Broadcast("OnApplicationFocus", true);

        Assert.Equal(left, CountDownTimer9.instance.counterValue);
    }
}
