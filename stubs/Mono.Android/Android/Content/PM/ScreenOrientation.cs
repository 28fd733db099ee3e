// Stand-in for Android.Content.PM.ScreenOrientation (Mono.Android): the android:screenOrientation values.
namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1
    }
}
