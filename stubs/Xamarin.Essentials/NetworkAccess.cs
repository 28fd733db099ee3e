// Stand-in for Xamarin.Essentials.NetworkAccess (Xamarin.Essentials package).
namespace Xamarin.Essentials
{
    /// <summary>
    /// What the device's network reaches.
    /// </summary>
    public enum NetworkAccess
    {
        None,
        Internet
    }
}
