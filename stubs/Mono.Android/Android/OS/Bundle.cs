// Stand-in for Android.OS.Bundle (Mono.Android): the saved state handed to OnCreate (none on the host).
namespace Android.OS
{
    public sealed class Bundle
    {
    }
}
