// Stand-in for Xamarin.Essentials.BrowserLaunchMode (Xamarin.Essentials package).
namespace Xamarin.Essentials
{
    /// <summary>
    /// Which browser opens a page.
    /// </summary>
    public enum BrowserLaunchMode
    {
        SystemPreferred
    }
}
