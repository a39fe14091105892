// Stand-in for the Unity engine: time, screen, input, saved preferences, resources and the log.
// Host-side members move and press the pointer, register resources and name the preferences file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get { return (float)Host.now; } }
        public static float timeScale { get; set; } = 1;
    }

    public static class Screen
    {
        /// <summary>
        /// Screen size is settable here and stays at 1280 by 800 unless the host changes it, unlike
        /// Unity, where Screen.width and Screen.height are read-only and report the real window.
        /// </summary>
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 800;
    }

    public enum TouchPhase { Began, Moved, Ended }

    public struct Touch
    {
        public Vector2 position { get; internal set; }
        public TouchPhase phase { get; internal set; }
    }

    // One pointer; touches mirror it as a single touch.
    public static class Input
    {
        static Vector3 pointer, lastPointer;
        static bool pressed, wasPressed, down, up;
        internal static bool moved;

        public static Vector3 mousePosition { get { return pointer; } }
        /// <summary>
        /// Any button other than 0 always reads false in this stub, unlike Unity, which also
        /// reports the right and middle buttons.
        /// </summary>
        public static bool GetMouseButton(int button) { return button == 0 && pressed; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
        public static int touchCount { get { return pressed || up ? 1 : 0; } }
        public static Touch GetTouch(int index)
        {
            return new Touch { position = pointer, phase = down ? TouchPhase.Began : up ? TouchPhase.Ended : TouchPhase.Moved };
        }

        // Host side: where the pointer is and whether its button is held, for the next frame.
        public static void Point(Vector2 screenPosition) { pointer = screenPosition; }
        public static void Press(bool held) { pressed = held; }

        internal static void BeginFrame()
        {
            down = pressed && !wasPressed;
            up = !pressed && wasPressed;
            moved = pointer != lastPointer;
        }
        internal static void EndFrame()
        {
            wasPressed = pressed;
            lastPointer = pointer;
        }
        internal static void Reset() { pointer = lastPointer = Vector3.zero; pressed = wasPressed = down = up = moved = false; }
    }

    // Kept in memory and, once the host names a file, loaded from it and saved to it on each change.
    public static class PlayerPrefs
    {
        static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>();
        static string file;

        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static int GetInt(string key) { return values.TryGetValue(key, out var v) && v is int i ? i : 0; }
        public static float GetFloat(string key) { return values.TryGetValue(key, out var v) && v is float f ? f : 0; }
        public static string GetString(string key) { return values.TryGetValue(key, out var v) && v is string s ? s : ""; }
        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value); }

        // Host side
        public static IEnumerable<KeyValuePair<string, object>> All { get { return values; } }
        public static void UseFile(string path)
        {
            file = path;
            values.Clear();
            if (path == null || !File.Exists(path)) return;
            foreach (var line in File.ReadAllLines(path))
            {
                var part = line.Split('\t');
                if (part.Length != 3) continue;
                values[part[0]] = part[1] == "int" ? int.Parse(part[2], CultureInfo.InvariantCulture)
                    : part[1] == "float" ? float.Parse(part[2], CultureInfo.InvariantCulture) : (object)part[2];
            }
        }

        /// <summary>
        /// While a file is named, every Set rewrites the whole file at once. Unity instead keeps
        /// changes in memory until PlayerPrefs.Save or the application quits.
        /// </summary>
        static void Set(string key, object value)
        {
            values[key] = value;
            Save();
        }

        static void Save()
        {
            if (file == null) return;
            File.WriteAllLines(file, values.Select(v => v.Key + "\t" + (v.Value is int ? "int" : v.Value is float ? "float" : "string")
                + "\t" + Convert.ToString(v.Value, CultureInfo.InvariantCulture)));
        }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> registered = new Dictionary<string, Object>();
        public static Object Load(string path) { return registered.TryGetValue(path, out var o) ? o : null; }
        // Host side
        public static void Register(string path, Object asset) { registered[path] = asset; }
        internal static void Clear() { registered.Clear(); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }
}
