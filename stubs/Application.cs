// Stand-in for Unity's Application, PlayerPrefs and Resources: the device's folder, store links, saved settings
// and the assets built into the game.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Application
    {
        private static string dataPath = Path.Combine(Path.GetTempPath(), "unity-stand-in");

        /// <summary>The host sets the folder; PlayerPrefs are read again from the new one.</summary>
        public static string persistentDataPath
        {
            get { return dataPath; }
            set
            {
                dataPath = value;
                PlayerPrefs.Unload();
            }
        }

        /// <summary>Stand-in only: the device has no browser or store here, so the last address opened is kept for the host.</summary>
        public static string lastOpenedURL;

        public static void LoadLevel(string name)
        {
            SceneManager.LoadScene(name);
        }

        public static void OpenURL(string url)
        {
            lastOpenedURL = url;
        }
    }

    /// <summary>Saved in PlayerPrefs.json under persistentDataPath, with ints, floats and strings kept apart.</summary>
    public static class PlayerPrefs
    {
        private class Store
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        private static Store store;

        private static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); }
        }

        private static Store Values
        {
            get
            {
                if (store == null)
                {
                    store = File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)) : new Store();
                }
                return store;
            }
        }

        internal static void Unload()
        {
            store = null;
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Values.ints.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            return Values.floats.TryGetValue(key, out float value) ? value : defaultValue;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return Values.strings.TryGetValue(key, out string value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Values.ints[key] = value;
        }

        public static void SetString(string key, string value)
        {
            Values.strings[key] = value;
        }

        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Values, new JsonSerializerOptions { WriteIndented = true }) + Environment.NewLine);
        }
    }

    /// <summary>Loads the text assets of the game's Resources folder, copied beside the build.</summary>
    public static class Resources
    {
        public static Object Load(string path)
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
            string file = Directory.Exists(folder) ? Directory.GetFiles(folder, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
            return file == null ? null : new TextAsset(File.ReadAllText(file));
        }
    }
}
