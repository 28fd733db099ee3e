// Stand-in for Xamarin.Essentials.Interfaces.IAppInfo (Xamarin.Essentials.Interfaces package).

namespace Xamarin.Essentials.Interfaces
{
    /// <summary>
    /// Facts about the running app.
    /// </summary>
    public interface IAppInfo
    {
        string VersionString { get; }
    }
}
