// Stand-in for Xamarin.Essentials.Map (Xamarin.Essentials package): prints the place it would open.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Opens a place in the maps app.
    /// </summary>
    public static class Map
    {
        public static Task OpenAsync(Location location)
        {
            Console.WriteLine(FormattableString.Invariant($"[Map] Opens {location.Latitude}, {location.Longitude}"));
            return Task.CompletedTask;
        }
    }
}
