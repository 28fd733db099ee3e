// Stand-in for Prism.Navigation.INavigationParameters (Prism.Forms), written from the callers.
using System.Collections.Generic;

namespace Prism.Navigation
{
    /// <summary>
    /// The values passed with a navigation, by key.
    /// </summary>
    public interface INavigationParameters : IEnumerable<KeyValuePair<string, object>>
    {
        int Count { get; }

        IEnumerable<string> Keys { get; }

        object this[string key] { get; }

        void Add(string key, object value);

        bool ContainsKey(string key);

        /// <summary>
        /// The value under <paramref name="key"/> converted to <typeparamref name="T"/>, or default when there is none.
        /// </summary>
        T GetValue<T>(string key);

        bool TryGetValue<T>(string key, out T value);
    }
}
