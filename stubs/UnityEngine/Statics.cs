// Stand-in for Unity's static services: Time, Input, Application, PlayerPrefs (kept in memory), Screen, Random,
// AudioListener and Debug (which writes a line to standard output).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale { get; set; } = 1;
        public static float deltaTime { get; internal set; }
    }

    public static class Input
    {
        internal static KeyCode? down, up;

        public static bool GetKeyDown(KeyCode key) => down == key;

        public static bool GetKeyUp(KeyCode key) => up == key;
    }

    public static class Application
    {
        public static int loadedLevel => Host.loaded;

        public static void LoadLevel(int index) => Host.pending = index;

        public static void LoadLevel(string name) => Host.pending = Host.SceneIndex(name);

        /// <summary>
        /// Only prints the link, where Unity opens it.
        /// </summary>
        public static void OpenURL(string url) => Debug.Log("opens " + url);

        /// <summary>
        /// Sets Host.quit and prints a line instead of closing the player as Unity does.
        /// </summary>
        public static void Quit()
        {
            Debug.Log("the game quits");
            Host.quit = true;
        }
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed values here, where Unity reports the real screen size.
        /// </summary>
        public static int width => 1280;
        public static int height => 720;
    }

    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        public static int Range(int min, int max) => random.Next(min, max);
    }

    public static class AudioListener
    {
        public static bool pause { get; set; }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}
