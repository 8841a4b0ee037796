// Stand-in for the Unity engine (not Unity itself): saved settings, the log, the application, the
// immediate-mode GUI and the screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    /// <summary>Save writes the settings to PlayerPrefs.txt in the current folder; the next start reads them back.</summary>
    public static class PlayerPrefs
    {
        const string file = "PlayerPrefs.txt";
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        static PlayerPrefs()
        {
            if (!File.Exists(file)) return;
            foreach (string[] line in File.ReadAllLines(file).Select(l => l.Split('\t')))
                values[line[0]] = line[1] == "int" ? int.Parse(line[2], CultureInfo.InvariantCulture) : (object)float.Parse(line[2], CultureInfo.InvariantCulture);
        }

        public static int GetInt(string key, int defaultValue = 0) { object v; return values.TryGetValue(key, out v) && v is int i ? i : defaultValue; }
        public static float GetFloat(string key, float defaultValue = 0) { object v; return values.TryGetValue(key, out v) && v is float f ? f : defaultValue; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static void SetFloat(string key, float value) { values[key] = value; }
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static void DeleteAll() { values.Clear(); }

        public static void Save()
        {
            File.WriteAllLines(file, values.Select(kv => kv.Key + "\t" + (kv.Value is int ? "int" : "float") + "\t"
                + Convert.ToString(kv.Value, CultureInfo.InvariantCulture)));
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogWarning(object message) { Console.WriteLine("warning: " + message); }
        public static void LogError(object message) { Console.WriteLine("error: " + message); }
    }

    public static class Application
    {
        /// <summary>The package name of this stand-in's build.</summary>
        public static string identifier { get { return "com.example.supermarket"; } }

        public static void OpenURL(string url) { Console.WriteLine("url: " + url); }
    }

    public static class GUI
    {
        public static Color color = Color.white;

        /// <summary>True in the frame the host presses the button with this label.</summary>
        public static bool Button(Rect position, string text) { return text == Host.pressedButton; }

        public static void DrawTexture(Rect position, Texture image) { }
    }

    public static class Screen
    {
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }
}
