using BriroRex.Xamarin.Dal.Providers;
using Prism;
using Prism.Ioc;
using WELVELIN.Mobile.Droid.Dal;

namespace WELVELIN.Mobile.Droid
{
    /// <summary>
    /// Registers the Android implementations of the app's platform services.
    /// </summary>
    public class AndroidInitializer : IPlatformInitializer
    {
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.Register<IDatabasePathProvider, DatabasePathProvider>();
        }
    }
}
