// Stand-in for Android.App.Activity (Mono.Android): created and started by the host (UiThread.StartActivityAsync).
using Android.Content;
using Android.OS;

namespace Android.App
{
    /// <summary>
    /// A screen of the app. The host creates it and calls OnCreate on the UI thread, as Android does.
    /// </summary>
    public class Activity : Context
    {
        /// <summary>
        /// True once the activity was finished (back pressed on the root page, or the app quit).
        /// </summary>
        public bool IsFinishing { get; private set; }

        /// <summary>
        /// What the activity was started with (a tapped notification's data in its extras).
        /// </summary>
        public Intent Intent { get; private set; }

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        /// <summary>
        /// The back key: the activity finishes unless a subclass handles it.
        /// </summary>
        public virtual void OnBackPressed() => Finish();

        public void Finish() => IsFinishing = true;

        /// <summary>
        /// Starts the activity; the app's private files folder (the Personal special folder, under the device's
        /// home) exists before it runs, as on Android.
        /// </summary>
        internal void Create(Intent intent, Bundle savedInstanceState)
        {
            Intent = intent;
            System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal, System.Environment.SpecialFolderOption.DoNotVerify));
            OnCreate(savedInstanceState);
        }
    }
}
