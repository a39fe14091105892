// The player's input as Unity would deliver it: taps on screen and drags of the pieces, played
// frame by frame on the engine stand-in.
using UnityEngine;

public static class Player
{
    // Press and release on the centre of the named GUITexture.
    public static bool Tap(string name)
    {
        var o = GameObject.Find(name);
        if (!o || !o.guiTexture) return false;
        Tap(o.guiTexture.GetScreenRect().center);
        return true;
    }

    public static void Tap(Vector2 screenPoint)
    {
        Input.Point(screenPoint);
        Input.Press(true);
        Host.Step();
        Input.Press(false);
        Host.Step();
    }

    // Press on the named object, move the pointer over a few frames to the world point, hold it
    // there a moment and release.
    public static bool Drag(string name, float x, float y)
    {
        var o = GameObject.Find(name);
        if (!o) return false;
        var camera = Camera.main;
        Vector2 from = camera.WorldToScreenPoint(o.transform.position), to = camera.WorldToScreenPoint(new Vector3(x, y, 0));
        Input.Point(from);
        Input.Press(true);
        Host.Step();
        for (int i = 1; i <= 10; i++)
        {
            Input.Point(new Vector2(from.x + (to.x - from.x) * i / 10, from.y + (to.y - from.y) * i / 10));
            Host.Step();
        }
        Host.Run(0.1f);
        Input.Press(false);
        Host.Step();
        return true;
    }
}
