/*
 * Checks dealer 5, ThrusterClick, whose level, price and benefit are string PlayerPrefs keys with
 * index 5. PastDealer4 gives a score of a quadrillion, unlocks dealer 4 by key and runs
 * RunnerClick three times, which must unlock dealer 5. Each purchase charges reputationPrice5,
 * doubles that price and raises reputationLevel5. The third purchase is the last level and unlocks
 * dealer 6, DeliveryBoyClick.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

public class DealerTests
{
    /// <summary>A new game with money to spare in which RunnerClick has reached dealer 4's last level, unlocking dealer 5.</summary>
    static GameManager PastDealer4()
    {
        GameManager game = NewGame.Start();
        PlayerPrefs.SetInt("reputationlock4", 1); // as InternClick's last level does
        PlayerPrefs.SetString("gamescore", "1000000000000000");
        PlayerPrefs.SetString("eventscore", "1000000000000000");
        // Three RunnerClick purchases reach dealer 4's last level.
        for (int n = 0; n < 3; n++) Program.Run("RunnerClick");
        Assert.Equal(1, PlayerPrefs.GetInt("reputationlock5"));
        return game;
    }

    [Fact]
    public void Dealer5LevelsUpToItsLastAndUnlocksDealer6()
    {
        GameManager game = PastDealer4();
        BigInteger score = BigInteger.Parse(NewGame.Score);
        BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));

        Program.Run("ThrusterClick");
        Assert.Equal((score - price).ToString(), NewGame.Score);
        Assert.Equal("1", PlayerPrefs.GetString("reputationLevel5"));
        // Each level doubles the price.
        Assert.Equal((price * 2).ToString(), PlayerPrefs.GetString("reputationPrice5"));
        Assert.Equal("200K", PlayerPrefs.GetString("reputationBenifit5"));

        Program.Run("ThrusterClick");
        Program.Run("ThrusterClick");
        Assert.Equal(3, PlayerPrefs.GetInt("ThrusterClick"));
        Assert.Equal("3", PlayerPrefs.GetString("reputationLevel5"));
        // At the last level the price reads as a dash.
        Assert.Equal("-", PlayerPrefs.GetString("reputationPrice5"));
        Assert.Equal("500000", PlayerPrefs.GetString("tatalreput"));
        Assert.Equal(1, PlayerPrefs.GetInt("reputationlock6"));
        // A quadrillion covers all three prices, so the store never opens.
        Assert.False(game.storePopUp.activeSelf);

        Program.Run("DeliveryBoyClick");
        Assert.Equal("1", PlayerPrefs.GetString("reputationLevel6"));
        Assert.Equal(1, PlayerPrefs.GetInt("DeliveryBoyClick"));
    }

    [Fact]
    public void Dealer5ShortOfMoneyOpensTheStoreAndChargesNothing()
    {
        GameManager game = PastDealer4();
        // $1,000 is below the first price.
        PlayerPrefs.SetString("gamescore", "1000");

        Program.Run("ThrusterClick");

        Assert.True(game.storePopUp.activeSelf);
        Assert.Equal("1000", NewGame.Score);
        Assert.Equal("0", PlayerPrefs.GetString("reputationLevel5"));
        Assert.Equal(0, PlayerPrefs.GetInt("ThrusterClick"));
        Assert.Equal(0, PlayerPrefs.GetInt("reputationlock6"));
    }
}
