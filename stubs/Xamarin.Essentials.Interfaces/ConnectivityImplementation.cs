// Stand-in for Xamarin.Essentials.Interfaces.ConnectivityImplementation (Xamarin.Essentials.Interfaces package).

namespace Xamarin.Essentials.Interfaces
{
    /// <summary>
    /// <see cref="IConnectivity"/> over <see cref="Connectivity"/>.
    /// </summary>
    public class ConnectivityImplementation : IConnectivity
    {
        public NetworkAccess NetworkAccess => Connectivity.NetworkAccess;
    }
}
