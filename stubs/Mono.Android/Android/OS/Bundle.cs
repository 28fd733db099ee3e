// Stand-in for Android.OS.Bundle (Mono.Android): string values by key, such as the extras of an Intent.
using System.Collections.Generic;

namespace Android.OS
{
    public sealed class Bundle
    {
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public ICollection<string> KeySet() => _values.Keys;

        public string GetString(string key) => _values.TryGetValue(key, out var value) ? value : null;

        public void PutString(string key, string value) => _values[key] = value;
    }
}
