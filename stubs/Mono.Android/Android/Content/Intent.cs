// Stand-in for Android.Content.Intent (Mono.Android): what an activity was started with, here only its extras.
using Android.OS;

namespace Android.Content
{
    /// <summary>
    /// The request that started an activity; a tapped notification puts its data in the extras.
    /// </summary>
    public class Intent
    {
        /// <summary>The extras put in, or null when there are none.</summary>
        public Bundle Extras { get; private set; }

        public Intent PutExtra(string name, string value)
        {
            (Extras ??= new Bundle()).PutString(name, value);
            return this;
        }
    }
}
