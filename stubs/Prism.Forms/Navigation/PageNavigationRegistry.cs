// Stand-in for Prism.Navigation.PageNavigationRegistry (Prism.Forms), written from the callers.
using System;
using System.Collections.Generic;

namespace Prism.Navigation
{
    /// <summary>
    /// The page types navigation can reach, by name.
    /// </summary>
    internal static class PageNavigationRegistry
    {
        private static readonly Dictionary<string, Type> Pages = new Dictionary<string, Type>();

        public static void Register(string name, Type pageType)
        {
            lock (Pages)
                Pages[name] = pageType;
        }

        public static Type GetPageType(string name)
        {
            lock (Pages)
                return Pages.TryGetValue(name, out var type) ? type
                    : throw new KeyNotFoundException($"No page is registered for navigation as '{name}'.");
        }
    }
}
