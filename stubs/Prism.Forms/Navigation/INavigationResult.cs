// Stand-in for Prism.Navigation.INavigationResult (Prism.Forms), written from the callers.
using System;

namespace Prism.Navigation
{
    /// <summary>
    /// Whether a navigation took place, and the error when it did not.
    /// </summary>
    public interface INavigationResult
    {
        bool Success { get; }

        Exception Exception { get; }
    }
}
