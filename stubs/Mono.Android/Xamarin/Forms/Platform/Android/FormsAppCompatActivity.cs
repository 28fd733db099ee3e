// Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: the activity that hosts a Xamarin.Forms app.

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        /// <summary>
        /// Makes the app current; right after OnCreate it is started and its main page appears.
        /// </summary>
        protected void LoadApplication(Application application) => Platform.Load(this, application);

        /// <summary>
        /// The app's pages handle the back key first; the activity finishes when none does.
        /// </summary>
        public override void OnBackPressed()
        {
            if (!Platform.SendBackButtonPressed())
            {
                base.OnBackPressed();
            }
        }
    }
}
