/*
 * Cache contract for one geolocation settings entry rather than a collection: Load is synchronous,
 * while reading and updating are asynchronous.
 */
using System.Threading.Tasks;

namespace BriroRex.Security.Core.Abstractions.Cache
{
    public interface IGeolocationConfigurationCache
    {
        void Load( GeolocationConfigurationCacheEntry entry );

        Task<GeolocationConfigurationCacheEntry> GetEntryAsync();
        
        Task UpdateEntryAsync( GeolocationConfigurationCacheEntry entry );
    }
}
