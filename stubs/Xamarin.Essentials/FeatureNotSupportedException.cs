// Stand-in for Xamarin.Essentials.FeatureNotSupportedException (Xamarin.Essentials package).
using System;

namespace Xamarin.Essentials
{
    /// <summary>
    /// The device lacks a feature.
    /// </summary>
    public class FeatureNotSupportedException : NotSupportedException
    {
    }
}
