/*
 * Checks missions. Reached sets level 2, finishes the tutorial, marks missions 1 to done complete
 * and runs one second. Tasks are tracked by completedmissionNtaskK keys. The panel shows the first
 * unfinished mission, a check for each finished task and a skip button for each other task.
 * Skipping a task charges missionrewardtextK, or opens the store when the score is short.
 */
using UnityEngine;
using Xunit;

public class MissionTests
{
    /// <summary>A game past its tutorial that has reached the missions, with missions 1 to done finished.</summary>
    static GameManager Reached(int done)
    {
        GameManager game = NewGame.Start();
        PlayerPrefs.SetInt("gamelevel", 2);
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        PlayerPrefs.SetInt("tutorialHand", 1);
        // A done of 0 marks no mission complete.
        for (int n = 1; n <= done; n++) PlayerPrefs.SetInt("completedmission" + n, 1);
        Engine.Run(1);
        return game;
    }

    [Fact]
    public void ThePanelShowsTheTasksOfTheFirstMissionNotDone()
    {
        GameManager game = Reached(1);
        PlayerPrefs.SetInt("completedmission2task1", 1);

        Program.Run("missionsClick");

        Assert.True(game.missionsPopup.activeSelf);
        for (int k = 0; k < 3; k++)
        {
            Assert.Equal("Missions/mission2task" + (k + 1), game.missionLabel[k].text);
            // Only task 1 was marked, so only it shows a check and has no skip button.
            Assert.Equal(k == 0, game.missionCorrect[k].gameObject.activeSelf);
            Assert.Equal(k != 0, game.missionSkipBtn[k].activeSelf);
        }
    }

    [Fact]
    public void SkippingTask2ChargesItsPriceAndMarksItDone()
    {
        GameManager game = Reached(0);
        Program.Run("missionsClick");
        string price = PlayerPrefs.GetString("missionrewardtext2");
        // A new game's 15000 is below the price, so the store opens and nothing is charged.
        Program.Run("mission2SkipPopupClick");
        Assert.True(game.storePopUp.activeSelf);
        Assert.False(game.mission2SkipPopup.activeSelf);
        Assert.Equal("15000", NewGame.Score);

        PlayerPrefs.SetString("gamescore", "1000000");
        // With a million, the confirm pop-up opens instead.
        Program.Run("mission2SkipPopupClick");
        Assert.True(game.mission2SkipPopup.activeSelf);
        Program.Run("mission2SkipPopupYesClick");

        Assert.Equal((1000000 - int.Parse(price)).ToString(), NewGame.Score);
        // Reached(0) leaves mission 1 as the first one not done, so the skip marks task 2 of
        // mission 1.
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission1task2"));
        Assert.True(game.missionCorrect[1].gameObject.activeSelf);
        Assert.False(game.missionSkipBtn[1].activeSelf);
    }

    [Theory]
    [InlineData(0f, 1)]
    [InlineData(0.4f, 0)]
    public void Mission21Task2PassesOnlyForSixtyTapsWithinTwentySeconds(float pause, int passed)
    {
        // Twenty finished missions make mission 21 the current one.
        GameManager game = Reached(20);
        // The first tap starts the challenge; the sixty after it are counted.
        for (int i = 0; i <= 60; i++)
        {
            Program.Run("tap WeedPacket");
            // With 0.4 seconds after each of the 61 taps, they take about 24 seconds, past the
            // twenty-second limit; with no pause they fit inside it.
            Engine.Run(pause);
        }
        Engine.Run(2);

        Assert.Equal(passed, PlayerPrefs.GetInt("completedmission21task2"));
        // A pass also puts the task's label in the mission pop-up.
        Assert.Equal(passed == 1, game.missionPopupLabel.text == "Missions/mission21task2");
    }
}
