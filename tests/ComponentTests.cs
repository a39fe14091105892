/*
 * Tests single components in small hand-built scenes, with each test making its own camera,
 * colliders or board through the static helpers. Positions are given in world units and turned
 * into screen points through Camera.main, so MainCamera must run before any pointing. Press and
 * Release each advance one host step, so a press followed by a release spans two frames.
 */
using UnityEngine;
using Xunit;

// The components the game's scene does not use, each in the smallest scene Unity would give it.
public class ComponentTests : Play
{
    /// <summary>
    /// Unity's Camera.main finds a camera by the MainCamera tag. The orthographic size of 6 gives a
    /// view 12 world units tall around the origin, which is enough for the positions used here.
    /// </summary>
    static void MainCamera()
    {
        var camera = new GameObject("Main Camera") { tag = "MainCamera" };
        camera.transform.position = new Vector3(0, 0, -10);
        camera.AddComponent<Camera>().orthographicSize = 6;
    }

    static GameObject Box(string name, Vector3 at, string tag = "Untagged")
    {
        var o = new GameObject(name) { tag = tag };
        o.transform.position = at;
        o.AddComponent<BoxCollider>();
        return o;
    }

    static void PointAt(Vector3 world) { Input.Point(Camera.main.WorldToScreenPoint(world)); }

    static void Press(Vector3 world)
    {
        PointAt(world);
        Input.Press(true);
        Host.Step();
    }

    static void Release()
    {
        Input.Press(false);
        Host.Step();
    }

    // GridCreator lays its cells out from the "Cube" resource's position.
    static void Board()
    {
        // The held Cube object is left at the origin, so the board's cells are laid out from zero,
        // as the GridPos assertion below shows.
        Resources.Register("Cube", Host.Hold(new GameObject("Cube")));
        new GameObject("Board").AddComponent<GridCreator>();
    }

    [Fact]
    public void GridCreatorBuildsATwoByTwoBoardAndPositionCheckSnapsItsPieceOrSendsItBack()
    {
        MainCamera();
        Board();
        var lower = new GameObject("Lower");
        var piece = Box("Piece", new Vector3(1.2f, 2.2f, 0));
        piece.AddComponent<PositionCheck>().Cubes = new[] { piece, lower };
        piece.AddComponent<Trigger>();
        Host.Step();
        // GridPos has six entries. The first and last stay zero, and the middle four are the cells
        // row by row from the top, one 1.01 step apart: (0, 2.02), then (1.01, 2.02).
        Assert.Equal(new[] { Vector3.zero, new Vector3(0, 2.02f, 0), new Vector3(1.01f, 2.02f, 0), new Vector3(0, 1.01f, 0), new Vector3(1.01f, 1.01f, 0), Vector3.zero }, GridCreator.GridPos);

        // Released at (1.2, 2.2), the piece snaps to the nearest cell, (1.01, 2.02). The other
        // object in Cubes, lower, is set one unit beneath it, at (1.01, 1.02).
        Press(piece.transform.position);
        Release();
        Assert.Equal(new Vector3(1.01f, 2.02f, 0), piece.transform.position);
        Assert.Equal(new Vector3(1.01f, 1.02f, 0), lower.transform.position);

        // At (4, 4) no cell is near, so the release sends the piece to (0, -3) instead of snapping
        // it.
        piece.transform.position = new Vector3(4, 4, 0);
        Press(piece.transform.position);
        Release();
        Assert.Equal(new Vector3(0, -3, 0), piece.transform.position);
    }

    [Fact]
    public void DragByTouchDragsAPieceOnTheCameraPlaneAndSnapsItToAGridCreatorCell()
    {
        MainCamera();
        Board();
        var piece = Box("Piece", new Vector3(4, -2, 0));
        piece.AddComponent<DragByTouch>().MovingObj = true;
        Host.Step();
        Press(piece.transform.position);
        PointAt(new Vector3(2, -3, 0));
        Host.Step();
        // The piece ends one unit above the pointer at (2, -3). With that offset, the last pointer
        // at (1.1, 0.9) holds the piece near (1.1, 1.9), whose closest cell is (1.01, 2.02).
        Near(new Vector3(2, -2, 0), piece.transform.position);
        PointAt(new Vector3(1.1f, 0.9f, 0));
        Host.Step();
        Release();
        Assert.Equal(new Vector3(1.01f, 2.02f, 0), piece.transform.position);
    }

    [Fact]
    public void DragingPullsTheCubeTaggedObjectUnderThePointerAlongWithIt()
    {
        MainCamera();
        new GameObject("Dragger").AddComponent<Draging>();
        var cube = Box("Cube", Vector3.zero, "Cube");
        Host.Step();
        // Pressed at the origin and moved to x = 2, the cube ends near (2, 5).
        Press(Vector3.zero);
        PointAt(new Vector3(2, 0, 0));
        Host.Run(2);
        Near(new Vector3(2, 5, 0), cube.transform.position);

        // After the release, a pointer move to x = -3 leaves the cube where it was.
        Release();
        PointAt(new Vector3(-3, 0, 0));
        Host.Run(1);
        Near(new Vector3(2, 5, 0), cube.transform.position);
    }

    [Fact]
    public void TouchNDragMovesATouchedCubeTaggedObjectToTheTouchPoint()
    {
        MainCamera();
        var cube = Box("Cube", Vector3.zero, "Cube");
        cube.AddComponent<TouchNDrag>();
        Host.Step();
        Press(new Vector3(0.3f, 0.2f, 0));
        Near(new Vector3(0.3f, 0.2f, 0), cube.transform.position);
        PointAt(new Vector3(0.6f, 0.4f, 0));
        Host.Step();
        Near(new Vector3(0.6f, 0.4f, 0), cube.transform.position);
    }

    static GameObject Effect(bool onlyDeactivate)
    {
        var effect = new GameObject("Effect");
        // With a 1.2 second duration, the particles are still running after one second and have
        // stopped by two.
        effect.AddComponent<ParticleSystem>().duration = 1.2f;
        effect.AddComponent<CFX_AutoDestructShuriken>().OnlyDeactivate = onlyDeactivate;
        return effect;
    }

    [Fact]
    public void AutoDestructDeactivatesOrDestroysItsObjectOnceItsParticlesHaveStopped()
    {
        var kept = Effect(onlyDeactivate: true);
        var gone = Effect(onlyDeactivate: false);
        Host.Run(1);
        Assert.True(kept.activeSelf);
        // Assert.True on the object itself uses Unity's Object truth test, which turns false once
        // the object is destroyed. The kept object is only deactivated.
        Assert.True(gone);

        Host.Run(1);
        Assert.True(kept);
        Assert.False(kept.activeSelf);
        Assert.False(gone);
    }

    [Fact]
    public void SetRenderQueueSetsTheQueuesOfItsRenderersMaterials()
    {
        var drawn = new GameObject("Drawn");
        var materials = new[] { new Material("a"), new Material("b"), new Material("c") };
        drawn.AddComponent<Renderer>().sharedMaterials = materials;
        var setter = drawn.AddComponent<SetRenderQueue>();
        setter.queue = 3000;
        setter.queues = new[] { 3100, 3200 };
        Host.Step();
        // The queues entries set the first two materials in order. The third material, which has
        // no entry, keeps 2000, and the 3000 in queue reaches none of them.
        Assert.Equal(new[] { 3100, 3200, 2000 }, System.Array.ConvertAll(materials, m => m.renderQueue));
    }

    [Fact]
    public void ColorWithStringParsesAColourAndContainsFindsATransformInAnArray()
    {
        var c = pg_Util.ColorWithString("RGBA(1, 0.5, 0, 1)");
        Assert.Equal((1f, 0.5f, 0f, 1f), (c.r, c.g, c.b, c.a));
        // A string without the RGBA prefix falls back to magenta, (1, 0, 1, 1), rather than being
        // read as white.
        var fallback = pg_Util.ColorWithString("RGB(1, 1, 1)");
        Assert.Equal((1f, 0f, 1f, 1f), (fallback.r, fallback.g, fallback.b, fallback.a));

        Transform a = new GameObject("a").transform, b = new GameObject("b").transform;
        Assert.True(PGExtensions.Contains(new[] { b, a }, a));
        Assert.False(PGExtensions.Contains(new[] { b }, a));
    }
}
