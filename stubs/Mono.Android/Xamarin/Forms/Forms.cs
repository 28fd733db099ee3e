// Stand-in for Xamarin.Forms.Forms (Xamarin.Forms.Platform.Android): installs Xamarin.Forms' platform services on the host.
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        /// <summary>
        /// Installs the platform services (the UI thread, timers, named sizes), a phone's screen and
        /// the system styles, as the Android platform does before the app is made.
        /// </summary>
        public static void Init(Context activity, Bundle bundle)
        {
            Device.PlatformServices = new AndroidPlatformServices();
            Device.Info = new AndroidDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
        }
    }
}
