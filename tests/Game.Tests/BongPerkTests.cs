/*
 * Checks the bong prestige menu. A perk is picked by its command, which opens a confirm pop-up
 * priced in bongs. BongMenuYesClick takes that price from totalbongs and raises the perk's
 * bongPercentageValue key by 5. WithBongs starts a game, stores a bong count and opens the menu.
 * Index 0 is the per-tap perk and index 4 the territory discount, and their effects are read
 * through tap pay, perclick, labels and territory prices.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

public class BongPerkTests
{
    /// <summary>A new game with the given bongs and the bong menu open.</summary>
    static GameManager WithBongs(int bongs)
    {
        GameManager game = NewGame.Start();
        PlayerPrefs.SetInt("totalbongs", bongs);
        Program.Run("PersitageClick");
        Assert.True(game.bongPrestiage.activeSelf);
        return game;
    }

    [Fact]
    public void EachLevelOfThePerTapPerkTakesItsPriceAndAddsFivePercentToATap()
    {
        GameManager game = NewGame.Start();
        PlayerPrefs.SetInt("tutorialHand", 1);
        PlayerPrefs.SetInt("reputationlock2", 1);
        PlayerPrefs.SetString("gamescore", "1000000");
        PlayerPrefs.SetString("eventscore", "1000000");
        Program.Run("LocalHippyClick"); // a tap now pays $100
        PlayerPrefs.SetInt("totalbongs", 20);
        Program.Run("PersitageClick");

        Program.Run("FriendsWithTheBoss");
        Assert.True(game.bongmenupopup.activeSelf);
        Assert.Equal("5", game.bongmenupicevalue.text);
        // The first level costs 5 bongs, so 20 becomes 15.
        Program.Run("BongMenuYesClick");
        Assert.False(game.bongmenupopup.activeSelf);
        Assert.Equal(15, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(5, PlayerPrefs.GetInt("bongPercentageValue0"));
        Assert.Equal("+ 5%", game.PrestigeLevelPercent[0].text);

        Program.Run("FriendsWithTheBoss");
        // The second level costs 10, so 15 becomes 5, and the stored price for the next level is
        // 15: each level costs 5 more than the one before.
        Program.Run("BongMenuYesClick");
        Assert.Equal(5, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(10, PlayerPrefs.GetInt("bongPercentageValue0"));
        Assert.Equal(15, PlayerPrefs.GetInt("bongPriceValue0"));
        // perclick holds 10 here, the same number as the perk's percentage.
        Assert.Equal(10, PlayerPrefs.GetInt("perclick"));
        Assert.EndsWith(" + 10%", game.terrotoryLabel.text);

        Program.Run("PersitageClose");
        BigInteger score = BigInteger.Parse(NewGame.Score);
        Program.Run("tap WeedPacket");
        // A $100 tap plus 10% pays 110.
        Assert.Equal(110, BigInteger.Parse(NewGame.Score) - score);
    }

    [Fact]
    public void TheGangsPerkTakesFivePercentOffTerritoryPrices()
    {
        GameManager game = WithBongs(20);

        Program.Run("GoodRelationshipWithTheGangs");
        Program.Run("BongMenuYesClick");

        Assert.Equal(15, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(5, PlayerPrefs.GetInt("bongPercentageValue4"));
        // The 5% cut is already written into territoriesPrice10, and the Bronx purchase below
        // charges exactly that stored price.
        Assert.Equal("46312500", PlayerPrefs.GetString("territoriesPrice10"));
        Program.Run("PersitageClose");
        PlayerPrefs.SetString("gamescore", "50000000");
        Program.Run("BronxNewYorkClick");
        Assert.Equal((50000000 - 46312500).ToString(), NewGame.Score);
    }

    [Fact]
    public void TooFewBongsOrTheLastLevelOfferNothing()
    {
        GameManager game = WithBongs(4);
        // Four bongs are below the 5 that the first level costs, so no pop-up opens.
        Program.Run("FriendsWithTheBoss");
        Assert.False(game.bongmenupopup.activeSelf);

        PlayerPrefs.SetInt("totalbongs", 100);
        // With bongBarValue0 at 4 the perk is at its last level, so even 100 bongs buy nothing.
        PlayerPrefs.SetInt("bongBarValue0", 4);
        Program.Run("FriendsWithTheBoss");
        Assert.False(game.bongmenupopup.activeSelf);
        Assert.Equal(100, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(0, PlayerPrefs.GetInt("bongPercentageValue0"));
    }

    [Fact]
    public void NoSpendsNothingAndForgetsThePerkItWasAskedAbout()
    {
        GameManager game = WithBongs(20);
        Program.Run("FriendsWithTheBoss");
        Program.Run("BongMenuNoClick");
        Assert.False(game.bongmenupopup.activeSelf);
        Assert.Equal(20, PlayerPrefs.GetInt("totalbongs"));

        // If No had left FriendsWithTheBoss pending, this yes would raise index 0; only index 4
        // moves.
        Program.Run("GoodRelationshipWithTheGangs");
        Program.Run("BongMenuYesClick");

        Assert.Equal(15, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(0, PlayerPrefs.GetInt("bongPercentageValue0"));
        Assert.Equal(5, PlayerPrefs.GetInt("bongPercentageValue4"));
    }
}
