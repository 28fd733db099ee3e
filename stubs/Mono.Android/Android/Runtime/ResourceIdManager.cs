// Stand-in for Android.Runtime.ResourceIdManager (Mono.Android): called by generated Resource classes.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>
        /// Android copies the app's resource ids into the libraries' Resource classes; the host has
        /// one resource table only, so there is nothing to copy.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }
}
