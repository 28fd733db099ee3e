// Stand-in for the Plugin.Badge.Abstractions namespace (Xam.Plugin.Badge package), which the app imports but takes nothing from.
namespace Plugin.Badge.Abstractions
{
    internal static class BadgeNamespace
    {
    }
}
