using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Each test starts the host on a fresh data folder, as a player starts the game.</summary>
public abstract class GameTest : IDisposable
{
    static readonly int Seed = int.TryParse(Environment.GetEnvironmentVariable("GAME_SEED"), out int s) ? s : 12345;
    protected readonly string dataPath = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", dataPath);
        Engine.errors.Clear();
        // The same random numbers for every test, whatever ran before it.
        UnityEngine.Random.InitState(Seed);
        // Screens a previous test left open are closed, as the game's own OffAllIcon does.
        Inventory.OffAllIcon();
        Program.Start();
    }

    public void Dispose()
    {
        try { Directory.Delete(dataPath, true); } catch (IOException) { }
    }

    protected void Do(params string[] commands)
    {
        foreach (string c in commands)
        {
            string said = Program.Command(c);
            Assert.True(said == null, c + ": " + said);
        }
    }

    protected bool Shows(string text) { return GUI.controls.Any(c => c.text.Contains(text)); }

    /// <summary>Starts a new game at the given difficulty button and waits for Kordon.</summary>
    protected void NewGame(string difficulty = "Новичок")
    {
        Do("click Новая игра", "click " + difficulty, "wait 1");
        Assert.Equal("Kordon", Application.loadedLevelName);
    }

    /// <summary>New game, then the two story screens closed, as a player does.</summary>
    protected void OnKordon()
    {
        NewGame();
        Do("click 1", "click 1");
    }

    /// <summary>Puts character k on hex number g, as a walk there would.</summary>
    protected static void Place(int k, int g)
    {
        Data.CharacterD[k].CurGexChar = Gexa.GexLib[g];
        Data.CharacterD[k].TaskGexChar = Gexa.GexLib[g];
        Data.CharacterD[k].CharUnits.transform.position = Gexa.GexLib[g].GexGO.transform.position;
    }

    protected void NoErrors() { Assert.True(Engine.errors.Count == 0, string.Join("\n", Engine.errors)); }
}
