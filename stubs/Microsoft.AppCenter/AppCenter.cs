// Stand-in for Microsoft.AppCenter.AppCenter (Microsoft.AppCenter package): each call writes one line to the log.
using System;
using System.Linq;

namespace Microsoft.AppCenter
{
    /// <summary>
    /// Starts the App Center services.
    /// </summary>
    public static class AppCenter
    {
        private static LogLevel _logLevel;

        /// <summary>How much App Center logs.</summary>
        public static LogLevel LogLevel
        {
            get => _logLevel;
            set
            {
                _logLevel = value;
                AppCenterLog.Write($"Log level {value}.");
            }
        }

        /// <summary>
        /// Starts the given services with the app secret (which is not logged).
        /// </summary>
        public static void Start(string appSecret, params Type[] services)
        {
            AppCenterLog.Write($"Started {string.Join(", ", services.Select(s => s.Name))}.");
        }
    }
}
