// The start: builds the scene, then plays the commands typed on standard input, one a line:
//   wait S          play S seconds of frames
//   tap NAME        press and release on the centre of the named GUITexture
//   tap X Y         press and release at a screen point
//   drag NAME X Y   drag the named object so that the pointer ends at world point X,Y
//   show            print what is on screen and what is saved
// Saved progress is kept in playerprefs.txt in the working directory.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

static class Program
{
    static void Main()
    {
        PlayerPrefs.UseFile("playerprefs.txt");
        Scene.Build();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            var w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0 || w[0].StartsWith("#")) continue;
            bool done = w[0] == "wait" && w.Length == 2 ? Wait(Number(w[1]))
                : w[0] == "tap" && w.Length == 2 ? Player.Tap(w[1])
                : w[0] == "tap" && w.Length == 3 ? Tap(new Vector2(Number(w[1]), Number(w[2])))
                : w[0] == "drag" && w.Length == 4 ? Player.Drag(w[1], Number(w[2]), Number(w[3]))
                : w[0] == "show" && Show();
            if (!done) Console.WriteLine("?? " + line);
        }
    }

    static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

    static bool Wait(float seconds)
    {
        Host.Run(seconds);
        return true;
    }

    static bool Tap(Vector2 point)
    {
        Player.Tap(point);
        return true;
    }

    static bool Show()
    {
        var live = Host.Objects.Where(o => o.activeInHierarchy).ToList();
        var screen = new Rect(0, 0, Screen.width, Screen.height);
        Console.WriteLine("== on screen: " + string.Join(" ", live.Where(o => o.guiTexture && o.guiTexture.color.a > 0.01f && Shows(o.guiTexture.GetScreenRect())).Select(o => o.name)));
        foreach (var o in live.Where(o => o.GetComponent<GUIText>() && screen.Contains(new Vector2(o.transform.position.x * Screen.width, o.transform.position.y * Screen.height))))
            Console.WriteLine("== " + o.name + ": " + o.GetComponent<GUIText>().text);
        foreach (var o in live.Where(o => o.name.StartsWith("Piece")))
            Console.WriteLine("== " + o.name + " at " + o.transform.position);
        Console.WriteLine("== saved: " + string.Join(", ", PlayerPrefs.All.Select(p => p.Key + "=" + Convert.ToString(p.Value, CultureInfo.InvariantCulture))));
        return true;
    }

    // Has an area and lies, at least in part, on the screen.
    static bool Shows(Rect r)
    {
        return r.width > 0 && r.height > 0 && r.x < Screen.width && r.x + r.width > 0 && r.y < Screen.height && r.y + r.height > 0;
    }
}
