// Stand-in for the Unity engine's platform services (UnityEngine, UnityEngine.SceneManagement,
// UnityEngine.SocialPlatforms): log, settings, saved prefs, resources, scene loads, the movie player,
// the Android Java bridge and the social API. What a device would do is recorded so it can be read back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.WriteLine("error: " + message);
    }

    public static class Application
    {
        public static int targetFrameRate = -1;
        public static readonly List<string> openedURLs = new List<string>();

        public static void OpenURL(string url) => openedURLs.Add(url);
    }

    public static class QualitySettings
    {
        public static int vSyncCount = 1;
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0f, -9.81f, 0f);
    }

    /// <summary>Kept in the file named by PLAYERPREFS, else PlayerPrefs.txt in the working folder.</summary>
    public static class PlayerPrefs
    {
        static readonly string file = Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "PlayerPrefs.txt";
        static Dictionary<string, int> values;

        static Dictionary<string, int> Values => values ??= File.Exists(file)
            ? File.ReadAllLines(file).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out var value) ? value : defaultValue;
        public static void SetInt(string key, int value) => Values[key] = value;
        public static void Save() => File.WriteAllLines(file, Values.Select(p => p.Key + "=" + p.Value));

        public static void DeleteAll()
        {
            Values.Clear();
            Save();
        }
    }

    /// <summary>Holds the assets the host part puts under a path; they stay out of the scene.</summary>
    public static class Resources
    {
        internal static readonly Dictionary<string, List<GameObject>> assets = new Dictionary<string, List<GameObject>>();

        public static void Add(string path, GameObject asset)
        {
            asset.Leave();
            if (!assets.ContainsKey(path)) assets[path] = new List<GameObject>();
            assets[path].Add(asset);
        }

        public static T[] LoadAll<T>(string path) => assets.TryGetValue(path, out var list) ? list.OfType<T>().ToArray() : new T[0];
    }

    public enum FullScreenMovieControlMode { Full, Minimal, CancelOnInput, Hidden }

    public static class Handheld
    {
        public static string playedMovie;

        public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode) => playedMovie = path;
    }

    /// <summary>Records the calls made on it; a call that returns an object hands back this one, as a builder does.</summary>
    public class AndroidJavaObject
    {
        static readonly Dictionary<string, object> statics = new Dictionary<string, object>();
        public readonly string className;
        public readonly List<object[]> calls = new List<object[]>();

        public AndroidJavaObject(string className, params object[] args) { this.className = className; }

        public void Call(string methodName, params object[] args) => calls.Add(new object[] { methodName }.Concat(args).ToArray());

        public T Call<T>(string methodName, params object[] args)
        {
            Call(methodName, args);
            return this is T self ? self : default;
        }

        /// <summary>A static field reads as its full name, or as one object kept for that name.</summary>
        public T GetStatic<T>(string fieldName)
        {
            string key = className + "." + fieldName;
            if (!statics.ContainsKey(key))
                statics[key] = typeof(T) == typeof(string) ? key : new AndroidJavaObject(key);
            return (T)statics[key];
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }

    public static class Social
    {
        public static ISocialPlatform Active;

        public static ILocalUser localUser => Active.localUser;

        public static void ReportScore(long score, string board, Action<bool> callback) => Active.ReportScore(score, board, callback);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static int lastLoaded = -1;

        public static void LoadScene(int sceneBuildIndex) => lastLoaded = sceneBuildIndex;
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        void ReportScore(long score, string board, Action<bool> callback);
    }

    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }
}
