// Stand-in for Xamarin.Essentials.Connectivity (Xamarin.Essentials package): this device is on the internet.
namespace Xamarin.Essentials
{
    /// <summary>
    /// The network state of the device.
    /// </summary>
    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => NetworkAccess.Internet;
    }
}
