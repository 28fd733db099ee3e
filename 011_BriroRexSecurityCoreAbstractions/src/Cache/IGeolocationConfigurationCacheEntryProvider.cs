/*
 * Source contract that returns the single geolocation settings entry of the type
 * IGeolocationConfigurationCache.Load takes.
 */
namespace BriroRex.Security.Core.Abstractions.Cache
{
    public interface IGeolocationConfigurationCacheEntryProvider
    {
        GeolocationConfigurationCacheEntry Get();
    }
}
