/*
 * Checks layout editing. Editing starts a game at level 3 with the edit tutorial done and enters
 * edit mode. A piece named movableN is then tapped, moved by a drag to the given x and y, and
 * confirmed. A confirmed place is stored in movableXN and movableYN and applied to
 * activateobjects[N-1].
 */
using UnityEngine;
using Xunit;

public class EditLayoutTests
{
    /// <summary>
    /// Sets gamelevel 3 and marks the edit tutorial finished before EditClick, and stops the test
    /// at once if the exit-layout control is not shown.
    /// </summary>
    static GameManager Editing()
    {
        GameManager game = NewGame.Start();
        PlayerPrefs.SetInt("gamelevel", 3);
        PlayerPrefs.SetInt("didedittutorialfinish", 1);
        Program.Run("EditClick");
        Assert.True(game.ExitLayout.activeSelf);
        return game;
    }

    [Fact]
    public void ADraggedPieceKeepsItsPlaceOnceConfirmed()
    {
        GameManager game = Editing();
        Program.Run("tap movable1");
        Assert.True(game.EditMenu.activeSelf);
        // tempmovableBool[0] marks piece 1 as the picked one.
        Assert.True(game.tempmovableBool[0]);
        Program.Run("EditMenuMoveClick");
        Program.Run("drag movable1 100 50");
        Program.Run("EditMenuOkayClick");

        Assert.Equal(100f, PlayerPrefs.GetFloat("movableX1"));
        Assert.Equal(50f, PlayerPrefs.GetFloat("movableY1"));
        Assert.Equal(100f, game.activateobjects[0].transform.localPosition.x);
    }

    [Fact]
    public void ALockedPieceCannotBePickedAndADropOffTheEarthKeepsTheSavedPlace()
    {
        GameManager game = Editing();
        // Piece 10 is locked, so tapping it opens no edit menu.
        Program.Run("tap movable10");
        Assert.False(game.EditMenu.activeSelf);

        float x = PlayerPrefs.GetFloat("movableX1"), y = PlayerPrefs.GetFloat("movableY1");
        Program.Run("tap movable1");
        Program.Run("EditMenuMoveClick");
        // 500, 500 lies off the earth, so confirming keeps the saved place and closes the menu.
        Program.Run("drag movable1 500 500");
        Program.Run("EditMenuOkayClick");

        Assert.False(game.EditMenu.activeSelf);
        Assert.Equal(x, PlayerPrefs.GetFloat("movableX1"));
        Assert.Equal(y, PlayerPrefs.GetFloat("movableY1"));
    }
}
