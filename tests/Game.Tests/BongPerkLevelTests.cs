using UnityEngine;
using Xunit;

public class BongPerkLevelTests
{
    [Fact]
    public void TwoLevelsOfThePerTapPerkAddTenPercent()
    {
        GameManager game = NewGame.Start();
        PlayerPrefs.SetInt("firstRestart", 1);
        PlayerPrefs.SetInt("prestigelevel", 2);
        PlayerPrefs.SetInt("totalbongs", 100);
        Program.Run("PersitageClick");
        for (int level = 0; level < 2; level++)
        {
            Program.Run("FriendsWithTheBoss");
            Program.Run("BongMenuYesClick");
        }

        Assert.Equal(10, PlayerPrefs.GetInt("perclick"));
        Assert.EndsWith(" + 10%", game.terrotoryLabel.text);
    }
}
