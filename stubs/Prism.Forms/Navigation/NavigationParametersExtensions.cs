// Stand-in for Prism.Navigation's GetNavigationMode extension (Prism.Forms), written from the callers.
namespace Prism.Navigation
{
    /// <summary>
    /// Reads how the page that received the parameters was reached.
    /// </summary>
    public static class NavigationParametersExtensions
    {
        public static NavigationMode GetNavigationMode(this INavigationParameters parameters) =>
            (parameters as NavigationParameters)?.Mode ?? NavigationMode.New;
    }
}
