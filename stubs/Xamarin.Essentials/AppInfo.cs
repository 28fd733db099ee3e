// Stand-in for Xamarin.Essentials.AppInfo (Xamarin.Essentials package): the app's version is its assembly's.
using System.Reflection;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Facts about the running app.
    /// </summary>
    public static class AppInfo
    {
        /// <summary>
        /// The version of the assembly of the current Xamarin.Forms application (else of the entry assembly).
        /// </summary>
        public static string VersionString =>
            (Application.Current?.GetType().Assembly ?? Assembly.GetEntryAssembly()).GetName().Version.ToString();
    }
}
