/*
 * Holds cached geolocation settings: a feature status, a nullable vendor so that none may be set,
 * and an API key string.
 */
using BriroRex.Core.Abstractions.Enumerations;
using BriroRex.Security.Core.Abstractions.Enumerations;

namespace BriroRex.Security.Core.Abstractions.Cache
{
    public class GeolocationConfigurationCacheEntry
    {
        public FeatureStatus Status { get; set; }
        
        public WellKnownGeolocationVendor? Vendor { get; set; }
        
        public string ApiKey { get; set; }
    }
}
