/*
 * Stand-in for the Unity engine's platform services (not the engine): a phone of 720x1280 with
 * 2048 MB and no sound. PlayerPrefs keeps int, float and string values in memory and writes them to
 * a file when the game pauses or ends; Input holds the pointer, touch and keys that the start sets
 * for a frame; Physics.Raycast hits the object under the pointer; Time follows the engine loop;
 * Application prints an opened address and asks the start to end on Quit; Debug writes to
 * standard error.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new Dictionary<string, int>();
        static Dictionary<string, float> floats = new Dictionary<string, float>();
        static Dictionary<string, string> strings = new Dictionary<string, string>();

        /// <summary>The file that Save writes and Load reads; none is written while it is null.</summary>
        public static string FilePath { get; set; }

        public static int GetInt(string key) => ints.TryGetValue(key, out int v) ? v : 0;
        public static float GetFloat(string key) => floats.TryGetValue(key, out float v) ? v : 0;
        public static string GetString(string key) => strings.TryGetValue(key, out string v) ? v : "";

        public static bool HasKey(string key) => ints.ContainsKey(key) || floats.ContainsKey(key) || strings.ContainsKey(key);

        public static void SetInt(string key, int value)
        {
            Remove(key);
            ints[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            Remove(key);
            floats[key] = value;
        }

        public static void SetString(string key, string value)
        {
            Remove(key);
            strings[key] = value;
        }

        static void Remove(string key)
        {
            ints.Remove(key);
            floats.Remove(key);
            strings.Remove(key);
        }

        public static void DeleteAll()
        {
            ints.Clear();
            floats.Clear();
            strings.Clear();
        }

        public static void Save()
        {
            if (FilePath == null) return;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
            File.WriteAllText(FilePath, JsonSerializer.Serialize(new Saved { ints = ints, floats = floats, strings = strings }));
        }

        /// <summary>Reads the values that the last Save wrote; with no file, starts empty.</summary>
        public static void Load()
        {
            DeleteAll();
            if (FilePath == null || !File.Exists(FilePath)) return;
            Saved saved = JsonSerializer.Deserialize<Saved>(File.ReadAllText(FilePath));
            ints = saved.ints;
            floats = saved.floats;
            strings = saved.strings;
        }

        sealed class Saved
        {
            public Dictionary<string, int> ints { get; set; }
            public Dictionary<string, float> floats { get; set; }
            public Dictionary<string, string> strings { get; set; }
        }
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public enum TouchPhase
    {
        Began
    }

    public struct Touch
    {
        public TouchPhase phase { get; internal set; }
    }

    public static class Input
    {
        /// <summary>Set by the start for one frame each.</summary>
        public static bool mouseDown, mouseUp, touchBegan;
        public static KeyCode? keyDown;

        /// <summary>The scene object under the pointer, which Physics.Raycast hits.</summary>
        public static GameObject pointerOver;

        public static Vector3 mousePosition { get; set; }

        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
        public static bool GetMouseButtonUp(int button) => button == 0 && mouseUp;
        public static bool GetKeyDown(KeyCode key) => keyDown == key;
        public static int touchCount => touchBegan ? 1 : 0;
        public static Touch GetTouch(int index) => new Touch { phase = TouchPhase.Began };

        internal static void EndFrame()
        {
            mouseDown = mouseUp = touchBegan = false;
            keyDown = null;
        }
    }

    public static class Physics
    {
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            GameObject target = Input.pointerOver;
            if (target == null || !target.activeInHierarchy) return false;
            Collider collider = target.GetComponent<Collider>();
            if (!collider.enabled) return false;
            hitInfo = new RaycastHit { collider = collider, point = target.transform.position };
            return true;
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            return Raycast(ray.origin, ray.direction, out hitInfo);
        }
    }

    public static class Time
    {
        public static float deltaTime => Engine.FrameSeconds;
        public static float timeSinceLevelLoad => Engine.GameTime;
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.Error.WriteLine(message);
        public static void LogWarning(object message) => System.Console.Error.WriteLine(message);
        public static void LogError(object message) => System.Console.Error.WriteLine(message);
    }

    public static class Application
    {
        /// <summary>Set by Quit: the start ends after the current command.</summary>
        public static bool quitRequested;

        public static void OpenURL(string url) => Engine.Say("URL opened: " + url);

        public static void Quit() => quitRequested = true;
    }

    public static class Screen
    {
        public static int width => 720;
        public static int height => 1280;
        public static int sleepTimeout { get; set; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class SystemInfo
    {
        public static int systemMemorySize => 2048;
    }

    public static class QualitySettings
    {
        public static void SetQualityLevel(int index)
        {
        }
    }
}
