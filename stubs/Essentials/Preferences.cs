// Stands in for Xamarin.Essentials.Preferences: kept in a JSON file named by CYLAVEX_PREFERENCES (read per call), default in the temp folder.
using System;
using System.IO;
using System.Text.Json.Nodes;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Only string values are stored here; the library also has overloads for bool, int, double and
    /// other types, plus ContainsKey, Remove and shared names.
    /// </summary>
    public static class Preferences
    {
        static readonly object gate = new object();

        static string FilePath => Environment.GetEnvironmentVariable("CYLAVEX_PREFERENCES") is string p && p.Length > 0
            ? p : Path.Combine(Path.GetTempPath(), "cylavex.preferences.json");

        public static string Get(string key, string defaultValue) => Read(key, defaultValue);

        public static void Set(string key, string value) => Write(key, value);

        public static void Clear() { lock (gate) Save(new JsonObject()); }

        static T Read<T>(string key, T defaultValue)
        {
            lock (gate)
                return Load()[key] is JsonValue v && v.TryGetValue(out T value) ? value : defaultValue;
        }

        // A null value removes the key, as the platform stores do.
        static void Write<T>(string key, T value)
        {
            lock (gate)
            {
                var all = Load();
                if (value == null) all.Remove(key); else all[key] = JsonValue.Create(value);
                Save(all);
            }
        }

        static JsonObject Load()
        {
            var path = FilePath;
            return File.Exists(path) && JsonNode.Parse(File.ReadAllText(path)) is JsonObject o ? o : new JsonObject();
        }

        static void Save(JsonObject all)
        {
            var path = FilePath;
            var dir = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(dir);
            File.WriteAllText(path, all.ToJsonString());
        }
    }
}
