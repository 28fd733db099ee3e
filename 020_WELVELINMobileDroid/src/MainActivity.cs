using Android.App;
using Android.Content.PM;
using Android.OS;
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
        }
    }
}
