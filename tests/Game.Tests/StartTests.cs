using System.IO;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void TapOnWeedPacketRaisesTheScoreAndASecondRunResumesIt()
    {
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        GameManager game = NewGame.Start(file);
        Assert.Equal("15000", NewGame.Score);

        Program.Run("tap WeedPacket");
        Assert.Equal("15001", NewGame.Score);
        Assert.Equal("$ 15,001", game.gameScoreLabel.text);
        Engine.Quit();

        game = NewGame.Start(file);
        File.Delete(file);
        Assert.Equal("$ 15,001", game.gameScoreLabel.text);
    }

    [Fact]
    public void UnknownCommandsAndPanelsThatHideTheEarthLeaveTheScore()
    {
        GameManager game = NewGame.Start();
        Assert.True(Program.Run("NoSuchButton"));
        Program.Run("StoreClick");
        Assert.True(game.store.activeSelf);

        Program.Run("tap WeedPacket");
        Assert.Equal("15000", NewGame.Score);
    }
}
