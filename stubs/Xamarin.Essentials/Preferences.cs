// Stand-in for Xamarin.Essentials.Preferences (Xamarin.Essentials package): the preferences are kept in a file of
// the app's private storage (the Personal folder, where the app's database is too), so they outlive the app.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace Xamarin.Essentials
{
    /// <summary>
    /// The app's preferences by key, read from their file when the device's storage changed and written back
    /// at every change.
    /// </summary>
    public static class Preferences
    {
        private static readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        private static string _loadedFrom;

        private static string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.DoNotVerify), "Xamarin.Essentials.Preferences.json");

        public static bool ContainsKey(string key)
        {
            lock (_values)
            {
                return Values.ContainsKey(key);
            }
        }

        public static void Remove(string key)
        {
            lock (_values)
            {
                Values.Remove(key);
                Save();
            }
        }

        public static void Clear()
        {
            lock (_values)
            {
                Values.Clear();
                Save();
            }
        }

        public static string Get(string key, string defaultValue) => Get<string>(key, defaultValue);

        public static bool Get(string key, bool defaultValue) => Get<bool>(key, defaultValue);

        public static DateTime Get(string key, DateTime defaultValue) => Get<DateTime>(key, defaultValue);

        /// <summary>
        /// Keeps the value; a null value removes the key.
        /// </summary>
        public static void Set(string key, string value)
        {
            if (value == null)
            {
                Remove(key);
            }
            else
            {
                Put(key, value);
            }
        }

        public static void Set(string key, bool value) => Put(key, value);

        public static void Set(string key, DateTime value) => Put(key, value);

        private static T Get<T>(string key, T defaultValue)
        {
            lock (_values)
            {
                return Values.TryGetValue(key, out var value) && value is T typed ? typed : defaultValue;
            }
        }

        private static void Put(string key, object value)
        {
            lock (_values)
            {
                Values[key] = value;
                Save();
            }
        }

        /// <summary>
        /// The values, loaded anew from the file of the device's storage when that is another than last time.
        /// A value is kept in the file with a letter for its type: s, b or d (a round-trip date).
        /// </summary>
        private static Dictionary<string, object> Values
        {
            get
            {
                var path = FilePath;
                if (_loadedFrom != path)
                {
                    _loadedFrom = path;
                    _values.Clear();
                    var stored = File.Exists(_loadedFrom) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(_loadedFrom)) : new Dictionary<string, string>();
                    foreach (var (key, text) in stored)
                    {
                        var value = text.Substring(2);
                        _values[key] = text[0] == 'b' ? bool.Parse(value) : text[0] == 'd' ? DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind) : value;
                    }
                }
                return _values;
            }
        }

        private static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_loadedFrom));
            File.WriteAllText(_loadedFrom, JsonSerializer.Serialize(_values.ToDictionary(p => p.Key, p => p.Value switch
            {
                bool b => "b:" + b,
                DateTime d => "d:" + d.ToString("o", CultureInfo.InvariantCulture),
                _ => "s:" + p.Value
            })));
        }
    }
}
