// Stand-in for Microsoft.AppCenter.Crashes.Crashes (Microsoft.AppCenter.Crashes package): each error writes one
// line to the log.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Crashes
{
    /// <summary>
    /// The App Center crash reporting service.
    /// </summary>
    public static class Crashes
    {
        /// <summary>
        /// Reports a handled exception with its properties.
        /// </summary>
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            AppCenterLog.Write($"Error {exception.GetType().Name}: {exception.Message}", properties);
        }
    }
}
