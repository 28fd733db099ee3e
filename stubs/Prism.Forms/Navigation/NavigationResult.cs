// Stand-in for Prism.Navigation.NavigationResult (Prism.Forms), written from the callers.
using System;

namespace Prism.Navigation
{
    /// <summary>
    /// The outcome of a navigation.
    /// </summary>
    public class NavigationResult : INavigationResult
    {
        public bool Success { get; set; }

        public Exception Exception { get; set; }
    }
}
