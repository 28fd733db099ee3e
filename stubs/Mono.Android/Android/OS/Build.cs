// Stand-in for Android.OS.Build (Mono.Android): the version of the Android the host plays.
namespace Android.OS
{
    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// The host plays Android 13.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
        }
    }
}
