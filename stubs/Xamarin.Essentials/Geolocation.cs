// Stand-in for Xamarin.Essentials.Geolocation (Xamarin.Essentials package): this device knows no location.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// The device's location.
    /// </summary>
    public static class Geolocation
    {
        /// <summary>
        /// Gives the device's location: none (null).
        /// </summary>
        public static Task<Location> GetLocationAsync() => Task.FromResult<Location>(null);
    }
}
