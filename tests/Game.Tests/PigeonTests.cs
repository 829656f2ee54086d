/*
 * Checks the pigeon. After the tutorial it shows once pegionObjectTimer passes 25, and each click
 * pays a bonus, stored in birdbonus, of 2.5% or 5% of the score. While the store is open it stays
 * hidden.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PigeonTests
{
    [Fact]
    public void ThePigeonShowsAfter25SecondsAndPays2Point5Or5PercentOfTheScore()
    {
        GameManager game = NewGame.Start();
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        // From 24, the first second does not show the pigeon; the second one does.
        game.pegionObjectTimer = 24;
        Engine.Run(1);
        Assert.False(game.pegionObject.activeSelf);
        Engine.Run(1);
        Assert.True(game.pegionObject.activeSelf);

        var bonuses = new HashSet<string>();
        // Forty clicks make it very likely that both bonuses come up.
        for (int i = 0; i < 40; i++)
        {
            // The score is reset each round, so each bonus is taken from $1,000,000: 25000 or
            // 50000.
            PlayerPrefs.SetString("gamescore", "1000000");
            Program.Run("birdButtonClick");
            string bonus = PlayerPrefs.GetString("birdbonus");
            bonuses.Add(bonus);
            Assert.Equal((1000000 + int.Parse(bonus)).ToString(), NewGame.Score);
        }
        Assert.Equal(new[] { "25000", "50000" }, new SortedSet<string>(bonuses));
    }

    [Fact]
    public void NoPigeonWhileTheStoreIsOpen()
    {
        GameManager game = NewGame.Start();
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        Program.Run("StoreClick");
        // At 25 the pigeon would be due within the three seconds if the store were closed.
        game.pegionObjectTimer = 25;
        Engine.Run(3);
        Assert.False(game.pegionObject.activeSelf);
    }
}
