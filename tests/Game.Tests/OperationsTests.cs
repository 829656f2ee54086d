/*
 * Checks operation purchases. Each one is charged from the score; an even operation raises the
 * farm's totalhrs and an odd one raises its totalcapacity. When the score is short, the store
 * opens and nothing is charged.
 */
using UnityEngine;
using Xunit;

public class OperationsTests
{
    [Fact]
    public void AnEvenOperationRaisesTheFarmsRateAndAnOddOneItsCapacity()
    {
        GameManager game = NewGame.Start();

        Program.Run("CarTrunkBlueberryHazeClick");
        // 15000 - 400 = 14600, and totalhrs goes from 60 to 660.
        Assert.Equal("14600", NewGame.Score);
        Assert.Equal("660", PlayerPrefs.GetString("totalhrs"));
        Assert.Equal("1", game.OperationsLevel[0].text);

        Program.Run("CabineCinderella99Click");
        // A further 780 is charged, and the capacity becomes 4600, shown as 4.60K.
        Assert.Equal("13820", NewGame.Score);
        Assert.Equal("4600", PlayerPrefs.GetString("totalcapacity"));
        Assert.EndsWith("/ 4.60K", game.farmTotalCapacity.text);
        Assert.False(game.storePopUp.activeSelf);
    }

    [Fact]
    public void WithoutTheMoneyTheStoreIsShownAndNothingIsCharged()
    {
        GameManager game = NewGame.Start();
        // 399 is $1 short of the 400 price.
        PlayerPrefs.SetString("gamescore", "399");

        Program.Run("CarTrunkBlueberryHazeClick");

        Assert.True(game.storePopUp.activeSelf);
        Assert.Equal("399", NewGame.Score);
        Assert.Equal("60", PlayerPrefs.GetString("totalhrs"));
    }
}
