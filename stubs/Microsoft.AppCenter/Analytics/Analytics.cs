// Stand-in for Microsoft.AppCenter.Analytics.Analytics (Microsoft.AppCenter.Analytics package): each event
// writes one line to the log.
using System.Collections.Generic;

namespace Microsoft.AppCenter.Analytics
{
    /// <summary>
    /// The App Center analytics service.
    /// </summary>
    public static class Analytics
    {
        /// <summary>
        /// Tracks an event with its properties.
        /// </summary>
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            AppCenterLog.Write($"Event {name}", properties);
        }
    }
}
