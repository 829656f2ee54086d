/*
 * Checks buying territory levels with BronxNewYorkClick and MoscowRussiaClick. A buy charges the
 * price and raises the stored level and its label. Without enough money the store popup opens and
 * nothing changes. At level 5 the territory's total equals the level times its benefit, and the
 * overall total rises by the same amount.
 */
using UnityEngine;
using Xunit;

public class TerritoryTests
{
    [Fact]
    public void BuyingATerritoryLevelChargesItsPriceAndRaisesItsLevel()
    {
        GameManager game = NewGame.Start();
        // 50,000,000 covers the Bronx price of 48,750,000 and leaves 1,250,000.
        PlayerPrefs.SetString("gamescore", "50000000");
        string level = PlayerPrefs.GetString("territoriesLevel10");

        Program.Run("BronxNewYorkClick");

        Assert.Equal((50000000 - 48750000).ToString(), NewGame.Score);
        Assert.Equal((int.Parse(level) + 1).ToString(), PlayerPrefs.GetString("territoriesLevel10"));
        Assert.Equal(PlayerPrefs.GetString("territoriesLevel10"), game.territoriesLevel[10].text);
        // An affordable buy does not open the store popup. The starting $15,000 does, as the next
        // test shows.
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

    [Fact]
    public void AtARaiseLevelTheTerritorysTotalIsLevelTimesBenefitAndTheOverallTotalRisesAlike()
    {
        NewGame.Start();
        PlayerPrefs.SetString("gamescore", "100000000");
        // Four buys from level 0 bring Moscow to level 4, and the fifth reaches 5.
        for (int level = 1; level < 5; level++) Program.Run("MoscowRussiaClick");
        string territoryBefore = PlayerPrefs.GetString("territoriesTotal0");
        string overallBefore = PlayerPrefs.GetString("territorytotal");

        Program.Run("MoscowRussiaClick");

        Assert.Equal("5", PlayerPrefs.GetString("territoriesLevel0"));
        int territory = int.Parse(PlayerPrefs.GetString("territoriesTotal0"));
        Assert.Equal(5 * int.Parse(PlayerPrefs.GetString("territoriesBenifit0")), territory);
        // The overall territory total must rise by the same amount as Moscow's own total at this
        // buy.
        Assert.Equal(territory - int.Parse(territoryBefore), int.Parse(PlayerPrefs.GetString("territorytotal")) - int.Parse(overallBefore));
    }
}
