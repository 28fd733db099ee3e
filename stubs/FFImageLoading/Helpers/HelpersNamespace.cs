// Stand-in for the FFImageLoading.Helpers namespace (FFImageLoading package), which the app imports but takes nothing from.
namespace FFImageLoading.Helpers
{
    internal static class HelpersNamespace
    {
    }
}
