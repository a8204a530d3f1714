// Stand-in for the Unity engine's static services: time, application and scenes, saved preferences,
// input, device, console and immediate-mode GUI. Device calls only log to the engine's console.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        public static float fixedDeltaTime = Engine.FrameTime;
        public static float deltaTime => Engine.FrameTime * timeScale;
    }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }

        // The load happens at the end of the frame; loadedLevel keeps its value until then.
        public static void LoadLevel(int index) => Engine.pendingLoad = index;
        public static void OpenURL(string url) => Debug.Log("OpenURL: " + url);

        public static void Quit()
        {
            Debug.Log("Application.Quit");
            Engine.QuitRequested = true;
        }
    }

    // Kept in memory for the run.
    public static class PlayerPrefs
    {
        internal static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>();
        // Host: every saved key and value.
        public static IEnumerable<KeyValuePair<string, object>> All => values;

        public static int GetInt(string key) => values.TryGetValue(key, out var v) && v is int i ? i : 0;
        public static float GetFloat(string key) => values.TryGetValue(key, out var v) && v is float f ? f : 0f;
        public static void SetInt(string key, int value) => values[key] = value;
        public static void SetFloat(string key, float value) => values[key] = value;
        public static void Save() { }
    }

    public enum KeyCode { Escape = 27 }

    // The host presses keys and holds virtual buttons for the next frame.
    public static class Input
    {
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        internal static readonly HashSet<string> buttons = new HashSet<string>();

        public static bool GetKeyDown(KeyCode key) => keys.Contains(key);
        public static bool GetButton(string buttonName) => buttons.Contains(buttonName);
    }

    public static class Handheld
    {
        public static void Vibrate() => Debug.Log("Handheld.Vibrate");
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Log.WriteLine(message);
        public static void LogError(object message) => Engine.Log.WriteLine("Error: " + message);
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
    }

    public static class Screen
    {
        public static int width => 1280;
        public static int height => 720;
    }

    public class GUIStyle { }

    public class GUISkin : Object
    {
        public GUIStyle[] customStyles = new GUIStyle[0];
    }

    // GUI.Label records the texts drawn this frame.
    public static class GUI
    {
        internal static readonly List<string> labels = new List<string>();
        // Host: the labels of the last frame.
        public static IReadOnlyList<string> Labels => labels;

        public static void Label(Rect position, string text, GUIStyle style) => labels.Add(text);
    }

    public class Canvas : Behaviour { }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
    }

    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => Application.LoadLevel(sceneBuildIndex);
        public static Scene GetActiveScene() => new Scene { buildIndex = Application.loadedLevel };
    }
}
