// Stand-in for Xamarin.Essentials.Launcher (Xamarin.Essentials package): prints the address it would open.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Opens an address (a page, a phone number) in the app that handles it.
    /// </summary>
    public static class Launcher
    {
        public static Task OpenAsync(Uri uri)
        {
            Console.WriteLine($"[Launcher] Opens {uri}");
            return Task.CompletedTask;
        }
    }
}
