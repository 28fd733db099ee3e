// Stand-in for Xamarin.Essentials.Browser (Xamarin.Essentials package): prints the page it would open.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Opens web pages in a browser.
    /// </summary>
    public static class Browser
    {
        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode) => OpenAsync(new Uri(uri), launchMode);

        public static Task OpenAsync(Uri uri, BrowserLaunchMode launchMode)
        {
            Console.WriteLine($"[Browser] Opens {uri}");
            return Task.CompletedTask;
        }
    }
}
