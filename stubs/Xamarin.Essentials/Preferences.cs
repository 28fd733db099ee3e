// Stand-in for Xamarin.Essentials.Preferences (Xamarin.Essentials package): the preferences are kept in memory.
using System;
using System.Collections.Generic;

namespace Xamarin.Essentials
{
    /// <summary>
    /// The app's preferences by key, for as long as the process runs.
    /// </summary>
    public static class Preferences
    {
        private static readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public static bool ContainsKey(string key)
        {
            lock (_values)
            {
                return _values.ContainsKey(key);
            }
        }

        public static void Remove(string key)
        {
            lock (_values)
            {
                _values.Remove(key);
            }
        }

        public static void Clear()
        {
            lock (_values)
            {
                _values.Clear();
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
                return _values.TryGetValue(key, out var value) && value is T typed ? typed : defaultValue;
            }
        }

        private static void Put(string key, object value)
        {
            lock (_values)
            {
                _values[key] = value;
            }
        }
    }
}
