/*
 * Sets the maximum length of a geolocation API key at 1024.
 */
namespace BriroRex.Security.Core.Abstractions.Constraints
{
    public class GeolocationConfigurationConstraints
    {
        public const int MaxApiKeyLength = 1024;
    }
}
