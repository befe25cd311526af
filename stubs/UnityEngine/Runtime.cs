// Stand-in for Unity's runtime services as the game's scripts use them: Time, Input, Screen, Application, Debug,
// PlayerPrefs (kept in a file), Resources and SceneManager. Plain and in-process; not Unity's code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityStandIn;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float timeScale { get; set; } = 1f;
    }

    public enum KeyCode { None = 0, Escape = 27 }

    // What the player does, fed by the start program frame by frame.
    public static class Input
    {
        static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        static readonly bool[] buttonDown = new bool[3];
        static readonly bool[] buttonHeld = new bool[3];
        static readonly bool[] buttonUp = new bool[3];
        static readonly Queue<Action> pending = new Queue<Action>();

        public static Vector3 mousePosition { get; private set; }
        public static bool GetMouseButtonDown(int button) { return buttonDown[button]; }
        public static bool GetMouseButton(int button) { return buttonHeld[button]; }
        public static bool GetMouseButtonUp(int button) { return buttonUp[button]; }
        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }

        // Each queued action sets up the input of one coming frame.
        public static void QueueFrame(Action setup) { pending.Enqueue(setup); }
        public static void PressMouse(Vector3 position) { mousePosition = position; buttonDown[0] = true; buttonHeld[0] = true; }
        public static void MoveMouse(Vector3 position) { mousePosition = position; }
        public static void ReleaseMouse(Vector3 position) { mousePosition = position; buttonHeld[0] = false; buttonUp[0] = true; }
        public static void PressKey(KeyCode key) { keysDown.Add(key); }

        internal static void BeginFrame() { if (pending.Count > 0) pending.Dequeue()(); }
        internal static void EndFrame()
        {
            keysDown.Clear();
            Array.Clear(buttonDown, 0, 3);
            Array.Clear(buttonUp, 0, 3);
        }
        internal static void Reset()
        {
            pending.Clear();
            EndFrame();
            Array.Clear(buttonHeld, 0, 3);
            mousePosition = Vector3.zero;
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Screen
    {
        public static int width { get; private set; } = 720;
        public static int height { get; private set; } = 1280;
        public static int sleepTimeout { get; set; }
        /// <summary>
        /// The new size takes effect at once and the fullscreen flag is ignored, unlike Unity,
        /// which applies a resolution switch only when the current frame ends.
        /// </summary>
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; }
        internal static void Reset() { width = 720; height = 1280; }
    }

    public static class Application
    {
        public static readonly List<string> OpenedURLs = new List<string>();
        public static void Quit() { Engine.QuitRequested = true; }
        /// <summary>
        /// Only records the URL and logs it; unlike Unity, nothing is opened.
        /// </summary>
        public static void OpenURL(string url)
        {
            OpenedURLs.Add(url);
            Debug.Log("[open URL] " + url);
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        /// <summary>
        /// Only the first line of the message reaches the console, behind an "error: " prefix,
        /// unlike Unity, which logs the whole message; a null message throws here.
        /// </summary>
        public static void LogError(object message) { Console.WriteLine("error: " + message.ToString().Split('\n')[0]); }
    }

    // Kept in memory, written to a file on Save() and when the app quits, read back when the app starts.
    public static class PlayerPrefs
    {
        class Store
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }
        static Store store = new Store();

        // Where the save is: the PLAYERPREFS_PATH setting, else playerprefs.json in the working directory.
        public static string FilePath { get; set; } = Environment.GetEnvironmentVariable("PLAYERPREFS_PATH") ?? "playerprefs.json";

        public static void Load()
        {
            store = File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)) : new Store();
        }
        public static void Save() { File.WriteAllText(FilePath, JsonSerializer.Serialize(store)); }

        static void Remove(string key)
        {
            store.ints.Remove(key);
            store.floats.Remove(key);
            store.strings.Remove(key);
        }
        public static void SetInt(string key, int value) { Remove(key); store.ints[key] = value; }
        public static void SetFloat(string key, float value) { Remove(key); store.floats[key] = value; }
        public static void SetString(string key, string value) { Remove(key); store.strings[key] = value; }
        public static int GetInt(string key, int defaultValue = 0) { int v; return store.ints.TryGetValue(key, out v) ? v : defaultValue; }
        public static float GetFloat(string key, float defaultValue = 0f) { float v; return store.floats.TryGetValue(key, out v) ? v : defaultValue; }
        public static string GetString(string key, string defaultValue = "") { string v; return store.strings.TryGetValue(key, out v) ? v : defaultValue; }
        public static bool HasKey(string key) { return store.ints.ContainsKey(key) || store.floats.ContainsKey(key) || store.strings.ContainsKey(key); }
        public static void DeleteKey(string key) { Remove(key); }
        public static void DeleteAll() { store = new Store(); }
    }

    public static class Resources
    {
        public static Object Load(string path) { return Engine.LoadPrefab(path); }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // As in Unity, the scene is swapped at the start of the next frame.
        public static void LoadScene(string sceneName) { Engine.RequestScene(sceneName); }
    }
}
