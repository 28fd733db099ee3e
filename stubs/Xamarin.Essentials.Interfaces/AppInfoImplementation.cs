// Stand-in for Xamarin.Essentials.Interfaces.AppInfoImplementation (Xamarin.Essentials.Interfaces package).

namespace Xamarin.Essentials.Interfaces
{
    /// <summary>
    /// <see cref="IAppInfo"/> over <see cref="AppInfo"/>.
    /// </summary>
    public class AppInfoImplementation : IAppInfo
    {
        public string VersionString => AppInfo.VersionString;
    }
}
