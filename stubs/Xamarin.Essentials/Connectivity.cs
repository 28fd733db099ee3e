// Stand-in for Xamarin.Essentials.Connectivity (Xamarin.Essentials package): this device is on the internet
// unless a caller takes it off by setting NetworkAccess (e.g. a test's own call: NetworkAccess.None; set
// NetworkAccess.Internet to put it back).
namespace Xamarin.Essentials
{
    /// <summary>
    /// The network state of the device.
    /// </summary>
    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess { get; set; } = NetworkAccess.Internet;
    }
}
