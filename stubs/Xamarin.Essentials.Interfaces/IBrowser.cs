// Stand-in for Xamarin.Essentials.Interfaces.IBrowser (Xamarin.Essentials.Interfaces package).
using System.Threading.Tasks;

namespace Xamarin.Essentials.Interfaces
{
    /// <summary>
    /// Opens web pages in a browser.
    /// </summary>
    public interface IBrowser
    {
        Task OpenAsync(string uri, BrowserLaunchMode launchMode);
    }
}
