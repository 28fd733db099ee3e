using BriroRex.Core.Abstractions.Caching;
using System.Net;

namespace BriroRex.Core.Contexts
{
    /// <summary>
    /// Composed for each request by an ISessionContextResolver. Nothing is set by default, so any
    /// member may be null.
    /// </summary>
    public class SessionContext
    {
        /// <summary>
        /// Reference ID for the host if available
        /// </summary>
        public int? ReferenceId { get; set; }

        /// <summary>
        /// Reference identifier for the host if available
        /// </summary>
        public string ReferenceIdentifier { get; set; }
        public IPAddress RequestIPAddress { get; set; }
        public string RequestPath { get; set; }
        public string RequestHostName { get; set; }
        public int? RequestHostPort { get; set; }
        public string RequestBaseUrl { get; set; }
        public string AppArea { get; set; }
        public string MobileDeviceType { get; set; }
        public string InstanceName { get; set; }
        public string ClientAppIdentifier { get; set; }
        public HostCacheEntry Host { get; set; }
    }
}
