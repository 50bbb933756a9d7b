// Stand-in for the Unity engine's runtime services: time, saved settings, scene loading, input,
// the cursor, the immediate-mode GUI, the screen and the log. The state they keep is what
// StandIn.Engine advances and reads.
using System;
using System.Collections.Generic;
using StandIn;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float timeSinceLevelLoad { get; internal set; }
        public static float timeScale { get; set; } = 1f;
    }

    /// <summary>
    /// Saved settings, kept in memory for as long as the process runs.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.TryGetValue(key, out int value) ? value : 0;
        public static void SetInt(string key, int value) => ints[key] = value;
        public static void DeleteAll() => ints.Clear();
    }

    public static class Application
    {
        /// <summary>
        /// The scene last requested; the host builds it.
        /// </summary>
        public static string loadedLevelName { get; internal set; }

        /// <summary>
        /// Ends the current scene: its objects and their pending Invokes are gone.
        /// </summary>
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Engine.Unload();
        }

        public static void OpenURL(string url)
        {
            Engine.OpenedUrls.Add(url);
        }

        public static void Quit()
        {
            Engine.QuitRequested = true;
        }
    }

    public enum KeyCode
    {
        L = 108,
        U = 117,
    }

    public static class Input
    {
        internal static Vector3 mouse;
        internal static bool mouseDown;
        internal static bool mouseUp;
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        public static Vector3 mousePosition => mouse;
        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
        public static bool GetMouseButtonUp(int button) => button == 0 && mouseUp;
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
    }

    public enum CursorLockMode
    {
        None,
        Locked,
    }

    public static class Cursor
    {
        public static CursorLockMode lockState { get; set; }
        public static bool visible { get; set; } = true;
    }

    public static class Screen
    {
        public static int width => 1280;
        public static int height => 720;
    }

    public class GUIStyle
    {
        public int fontSize { get; set; }

        public GUIStyle()
        {
        }

        public GUIStyle(GUIStyle other)
        {
            fontSize = other.fontSize;
        }
    }

    public class GUISkin
    {
        public GUIStyle label { get; } = new GUIStyle();
    }

    /// <summary>
    /// Draws nothing: each call is kept in StandIn.Engine.Drawn for the host to read.
    /// </summary>
    public static class GUI
    {
        public static GUISkin skin { get; } = new GUISkin();
        public static Color color { get; set; } = Color.white;

        public static void Label(Rect position, string text, GUIStyle style)
        {
            Engine.Drawn.Add(new Drawing("Label", position, text, color));
        }

        public static void Box(Rect position, string text)
        {
            Engine.Drawn.Add(new Drawing("Box", position, text, color));
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
