using UnityEngine;
using Xunit;

// The engine stand-in's state is static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A new game, loaded as play/ loads it, past its first second.</summary>
static class NewGame
{
    public static GameManager Start(string prefsFile = null)
    {
        PlayerPrefs.FilePath = prefsFile;
        PlayerPrefs.Load();
        GameManager game = Scene.Load();
        Engine.Run(1);
        Engine.Said.Clear();
        return game;
    }

    public static string Score => PlayerPrefs.GetString("gamescore");
}
