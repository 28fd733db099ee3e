// Stand-in for Android.OS.BuildVersionCodes (Mono.Android): API levels.
namespace Android.OS
{
    public enum BuildVersionCodes
    {
        N = 24,
        Tiramisu = 33
    }
}
