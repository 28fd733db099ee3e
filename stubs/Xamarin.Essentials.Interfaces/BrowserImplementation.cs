// Stand-in for Xamarin.Essentials.Interfaces.BrowserImplementation (Xamarin.Essentials.Interfaces package).
using System.Threading.Tasks;

namespace Xamarin.Essentials.Interfaces
{
    /// <summary>
    /// <see cref="IBrowser"/> over <see cref="Browser"/>.
    /// </summary>
    public class BrowserImplementation : IBrowser
    {
        public Task OpenAsync(string uri, BrowserLaunchMode launchMode) => Browser.OpenAsync(uri, launchMode);
    }
}
