/*
 * Drives the black market by command name on a started game and checks the score strings and
 * PlayerPrefs keys that result. MarketOpen marks mission 10 done and sets both gamescore and
 * eventscore to 1,000,000. It then runs the engine one second and clicks the market, so the deal
 * prices come from that score. Each deal is a buy or sell click followed by the pop-up's yes or
 * no, and the spin that follows a yes is given four seconds to finish.
 */
using UnityEngine;
using Xunit;

public class BlackMarketTests
{
    /// <summary>A game past mission 10, which opens the black market, with $1,000,000; the market is open.</summary>
    static GameManager MarketOpen()
    {
        GameManager game = NewGame.Start();
        PlayerPrefs.SetInt("completedmission10", 1);
        PlayerPrefs.SetString("gamescore", "1000000");
        PlayerPrefs.SetString("eventscore", "1000000");
        Engine.Run(1);
        Program.Run("BlackMarketClick");
        return game;
    }

    [Fact]
    public void TwoDealsChargeTheirPricesStartTheirTimersAndCloseTheMarket()
    {
        GameManager game = MarketOpen();
        Assert.True(game.blackMarket.activeSelf);
        // 100K is 10% of the $1,000,000 that MarketOpen set.
        Assert.Equal("100K", game.blackMarketPriceLabels[0].text);

        Program.Run("TraffickingBuyClick");
        Assert.True(game.blackMarketPopUp.activeSelf);
        Program.Run("blackMarketPopUpYesClick");
        Assert.Equal("900000", NewGame.Score);
        Assert.Equal(1, PlayerPrefs.GetInt("blackmarket1show"));
        // 21600 seconds is six hours.
        Assert.Equal(21600, PlayerPrefs.GetInt("blackmarket1timer"));
        // The four seconds cover the spin whose outcome the next assertion reads.
        Program.Run("wait 4");
        // The spin wheel sends the FBI one time in four; otherwise the deal's boost is given.
        Assert.Equal(game.BlackMarketSpinNoRiskPopup.activeSelf ? 1 : 0, PlayerPrefs.GetInt("blackmarketmoneyoperationcapacitytwohours"));
        Assert.True(game.blackMarket.activeSelf);

        // The prices were set when the market opened: the second deal costs 10% of $1,000,000 too.
        Program.Run("TraffickingSellClick");
        Program.Run("blackMarketPopUpYesClick");
        Assert.Equal("800000", NewGame.Score);
        Assert.Equal(1, PlayerPrefs.GetInt("blackmarket2show"));
        Program.Run("wait 4");

        // After two completed deals the market closes and CountDownTimer28's deactive object
        // shows.
        Assert.False(game.blackMarket.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("blackmarketMainshow"));
        Assert.True(CountDownTimer28.instance.deactive.activeSelf);
    }

    [Fact]
    public void NoChargesNothingAndForgetsTheDealItWasAskedAbout()
    {
        GameManager game = MarketOpen();
        Program.Run("TraffickingBuyClick");
        Program.Run("blackMarketPopUpNoClick");
        Assert.False(game.blackMarketPopUp.activeSelf);
        Assert.Equal("1000000", NewGame.Score);

        // If No had left the buy deal pending, this yes would charge that deal; the checks below
        // show that only deal 2 is recorded.
        Program.Run("TraffickingSellClick");
        Program.Run("blackMarketPopUpYesClick");

        Assert.Equal("900000", NewGame.Score);
        Assert.Equal(0, PlayerPrefs.GetInt("blackmarket1show"));
        Assert.Equal(1, PlayerPrefs.GetInt("blackmarket2show"));
        // blackmarketCount holds 1 because a single deal was completed.
        Assert.Equal(1, PlayerPrefs.GetInt("blackmarketCount"));
    }

    [Fact]
    public void ADealBeyondThePurseOpensTheStoreAndAsksNothing()
    {
        GameManager game = MarketOpen();
        // The score drops after the market opened, so the 100K price stays and is now above
        // $50,000.
        PlayerPrefs.SetString("gamescore", "50000");

        Program.Run("TraffickingBuyClick");

        Assert.True(game.storePopUp.activeSelf);
        Assert.False(game.blackMarketPopUp.activeSelf);
        Assert.Equal("50000", NewGame.Score);
    }
}
