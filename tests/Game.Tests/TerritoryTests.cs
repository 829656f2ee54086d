using UnityEngine;
using Xunit;

public class TerritoryTests
{
    [Fact]
    public void BuyingATerritoryLevelChargesItsPriceAndRaisesItsLevel()
    {
        GameManager game = NewGame.Start();
        PlayerPrefs.SetString("gamescore", "50000000");
        string level = PlayerPrefs.GetString("territoriesLevel10");

        Program.Run("BronxNewYorkClick");

        Assert.Equal((50000000 - 48750000).ToString(), NewGame.Score);
        Assert.Equal((int.Parse(level) + 1).ToString(), PlayerPrefs.GetString("territoriesLevel10"));
        Assert.Equal(PlayerPrefs.GetString("territoriesLevel10"), game.territoriesLevel[10].text);
        Assert.False(game.storePopUp.activeSelf);
    }

    [Fact]
    public void WithoutTheMoneyTheStoreIsShownAndNothingIsCharged()
    {
        GameManager game = NewGame.Start();
        string level = PlayerPrefs.GetString("territoriesLevel10");

        Program.Run("BronxNewYorkClick");

        Assert.True(game.storePopUp.activeSelf);
        Assert.Equal("15000", NewGame.Score);
        Assert.Equal(level, PlayerPrefs.GetString("territoriesLevel10"));
    }
}
