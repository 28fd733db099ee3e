// Stand-in for Xamarin.Essentials.Interfaces.IConnectivity (Xamarin.Essentials.Interfaces package).

namespace Xamarin.Essentials.Interfaces
{
    /// <summary>
    /// The network state of the device.
    /// </summary>
    public interface IConnectivity
    {
        NetworkAccess NetworkAccess { get; }
    }
}
