using Android.App;
using Android.Content.PM;
using Android.OS;
using Plugin.FirebasePushNotification;
using WELVELIN.Mobile.UI;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace WELVELIN.Mobile.Droid
{
    /// <summary>
    /// The app's launcher activity: starts Xamarin.Forms and loads the app with the Android registrations.
    /// </summary>
    [Activity(Label = "WELVELIN", MainLauncher = true, ScreenOrientation = ScreenOrientation.Portrait,
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Forms.Init(this, savedInstanceState);
            LoadApplication(new App(new AndroidInitializer()));
            // A tapped notification that started the app comes in the launch intent.
            FirebasePushNotificationManager.ProcessIntent(this, Intent);
        }

        /// <summary>
        /// The back key closes the top popup first; without one, the app's pages get it.
        /// </summary>
        public override void OnBackPressed() => Rg.Plugins.Popup.Popup.SendBackPressed(base.OnBackPressed);
    }
}
