// Stand-in for Xamarin.Essentials.FeatureNotEnabledException (Xamarin.Essentials package).
using System;

namespace Xamarin.Essentials
{
    /// <summary>
    /// A feature of the device is turned off.
    /// </summary>
    public class FeatureNotEnabledException : InvalidOperationException
    {
    }
}
