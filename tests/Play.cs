using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts keep state in static fields, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from nothing: the engine cleared, nothing saved, the services reset and the
// statics that outlive a scene set as a new run of the game has them. Whatever a script throws
// fails the test.
public abstract class Play : IDisposable
{
    protected const string NoAds = "NoAds";

    protected Play()
    {
        Console.SetOut(TextWriter.Null);
        Host.Clear();
        PlayerPrefs.UseFile(null);
        Screen.width = 1280;
        Screen.height = 800;
        MyDrag.Is_Moving = false;
        GSConfig.isSignG = false;
        PlayGameServices.Reset();
        GoogleIAB.Reset();
        gameConfigs.Asked.Clear();
    }

    public void Dispose()
    {
        Assert.Empty(Host.Errors);
    }

    protected static MenuGUIScript Menu { get { return MenuGUIScript.myScript; } }
    protected static LevelSelectionGUI Levels { get { return LevelSelectionGUI.myScript; } }

    // The game started as a player finds it, with the menu ready once its animation is over.
    protected static void StartGame(int levelsUnlocked = 0)
    {
        if (levelsUnlocked > 0) PlayerPrefs.SetInt(gameEnum.LevelsUnlocked, levelsUnlocked);
        Scene.Build();
        Host.Run(6);
    }

    protected static void Tap(string name)
    {
        Assert.True(Player.Tap(name), name + " is not in the scene");
    }

    protected static void StartLevel(int level)
    {
        Tap("Btn_Play_3");
        Tap("Level" + level);
        Host.Run(0.1f);
    }

    static int Band(int level) { return level <= 5 ? 3 : level <= 15 ? 4 : 5; }

    // The pieces of the level in play, by slot.
    protected static string[] Pieces
    {
        get
        {
            int band = Band(Levels.SelectedlevelCount);
            return band == 3 ? LevelCalling.myScript.ShapeNames : band == 4 ? LevelCalling4.myScript.ShapeNames : LevelCalling5.myScript.ShapeNames;
        }
    }

    // Cell x, y of the board in play, counted from the bottom left.
    protected static Vector3 Cell(int x, int y)
    {
        int n = Band(Levels.SelectedlevelCount);
        var grid = n == 3 ? GridCreator3.GridPos : n == 4 ? GridCreator4.GridPos : GridCreator5.GridPos;
        return grid[(n - 1 - y) * n + x + 1];
    }

    protected static Vector3 Position(string name) { return GameObject.Find(name).transform.position; }

    protected static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.True(Vector3.Distance(expected, actual) < 1e-3f, "expected " + expected + ", found " + actual);
    }

    // The names of the scene's objects, to see what a level leaves behind.
    protected static string[] Names() { return Host.Objects.Select(o => o.name).ToArray(); }

    // Drags a piece so that it is let go at the point given: the game holds a dragged piece 3
    // units above the pointer.
    protected static void Drop(string piece, Vector3 at)
    {
        Assert.True(Player.Drag(piece, at.x, at.y - 3), piece + " is not in the scene");
    }

    // Where each piece of a level fits, by slot: its lead cube's cell.
    static readonly int[][] Solutions =
    {
        new[] { 1, 0, 1, 2, 1, 1, 2 },
        new[] { 6, 0, 3, 1, 2, 3, 3, 0, 0, 3, 0 },
        new[] { 16, 2, 0, 2, 3, 0, 2, 3, 2, 0, 4, 4, 4 },
        new[] { 25, 2, 0, 2, 3, 0, 2, 3, 1, 0, 4, 4, 4 },
    };

    // Where the piece of a slot of the level in play fits.
    protected static Vector3 Fit(int slot)
    {
        var fit = Array.Find(Solutions, s => s[0] == Levels.SelectedlevelCount);
        return Cell(fit[1 + 2 * slot], fit[2 + 2 * slot]);
    }

    protected static void Place(int slot) { Drop(Pieces[slot], Fit(slot)); }

    // Places every piece of the level in play, but for the slot left out.
    protected static void Solve(int leaveOut = -1)
    {
        for (int slot = 0; slot < Pieces.Length; slot++)
            if (slot != leaveOut) Place(slot);
    }

    protected static void CompleteLevel1()
    {
        StartLevel(1);
        Host.Run(4);
        Solve();
    }
}
