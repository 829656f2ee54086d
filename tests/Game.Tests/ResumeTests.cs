/*
 * Simulates time away. The game buys two Moscow levels and quits. The test then rewrites the
 * stored quit stamp to ten minutes ago, sets the farm's hours and capacity, and resumes from the
 * file. It expects the farm's earnings for the gap and the territory income per second.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ResumeTests
{
    [Fact]
    public void AResumedGamePaysItsTerritoriesAndTheFarmHasEarnedForTheTimeAway()
    {
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        NewGame.Start(file);
        Program.Run("MoscowRussiaClick");
        Program.Run("MoscowRussiaClick");
        Engine.Quit();
        // The stamp is DateTime.ToBinary written as text, the same format StartTests reads back.
        PlayerPrefs.SetString("sysString", DateTime.Now.AddMinutes(-10).ToBinary().ToString());
        PlayerPrefs.SetString("totalhrs", "6000");
        PlayerPrefs.SetString("totalcapacity", "100000");
        // Save is needed because these keys are written after the quit, and the resumed start
        // reads them from the file.
        PlayerPrefs.Save();

        GameManager game = NewGame.Start(file);
        File.Delete(file);
        Assert.Equal("1000", PlayerPrefs.GetString("earnedvalue"));
        Assert.Equal("$ 2", game.territoryLabel.text);

        string score = NewGame.Score;
        Program.Run("wait 1");
        // One second of waiting adds exactly the $2 shown as territory income.
        Assert.Equal((int.Parse(score) + 2).ToString(), NewGame.Score);
    }
}
