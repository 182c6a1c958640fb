// Stand-in for the engine's runtime services: PlayerPrefs (a key/value store kept in memory),
// Debug (writes to the console), Time, Application (scene loading), SystemInfo, Input, GUILayout
// and the engine's enums. Not Unity's code; this machine has no device sensors and no screen, so
// Input reads at rest and a GUILayout button is pressed only when a caller playing the user taps it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static void SetString(string key, string value) { values[key] = value; }
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static void DeleteKey(string key) { values.Remove(key); }
        public static void Save() { }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
        public static void LogError(object message) { Console.WriteLine("Error: " + message); }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
    }

    public static class Application
    {
        /// <summary>Scene names in build order, with what makes each scene's objects.</summary>
        internal static readonly List<KeyValuePair<string, Action>> levels = new List<KeyValuePair<string, Action>>();

        public static string loadedLevelName { get; private set; }
        public static int loadedLevel { get; private set; }
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }

        /// <summary>
        /// Destroys the scene's objects but those kept by DontDestroyOnLoad, makes the new scene's
        /// objects and sends OnLevelWasLoaded to all.
        /// </summary>
        public static void LoadLevel(string name)
        {
            if (!levels.Exists(l => l.Key == name))
            {
                Debug.LogError("Level '" + name + "' couldn't be loaded because it has not been added to the build settings.");
                return;
            }
            foreach (GameObject go in GameObject.all.ToArray())
                if (go && go.transform.parent == null && !go.keepOnLoad)
                    Object.DestroyImmediate(go);
            Open(name);
            Messages.SendToAll("OnLevelWasLoaded", loadedLevel);
        }

        internal static void Open(string name)
        {
            loadedLevelName = name;
            loadedLevel = levels.FindIndex(l => l.Key == name);
            Messages.pendingAwake = new List<Component>();
            try
            {
                levels[loadedLevel].Value();
            }
            finally
            {
                List<Component> pending = Messages.pendingAwake;
                Messages.pendingAwake = null;
                foreach (Component c in pending)
                    if (c)
                        Messages.Awake(c);
            }
        }
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier { get { return Environment.MachineName; } }
    }

    public static class Input
    {
        public static Vector3 acceleration { get { return Vector3.zero; } }
    }

    public static class GUILayout
    {
        /// <summary>Not engine API: the label of the button the user taps, pressed at the next draw of it.</summary>
        public static string tapped;

        public static bool Button(string text)
        {
            if (text != tapped)
                return false;
            tapped = null;
            return true;
        }
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public enum RuntimePlatform { OSXEditor, OSXPlayer, WindowsPlayer, WindowsEditor, IPhonePlayer, Android, LinuxPlayer }

    public enum DeviceOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, FaceUp, FaceDown }

    public enum SystemLanguage { English, French, German, Italian, Portuguese, Russian, Spanish, Unknown }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }
}
