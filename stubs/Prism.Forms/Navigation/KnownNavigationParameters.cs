// Stand-in for Prism.Navigation.KnownNavigationParameters (Prism.Forms), written from the callers.
namespace Prism.Navigation
{
    /// <summary>
    /// Parameter keys with a set meaning.
    /// </summary>
    public static class KnownNavigationParameters
    {
        /// <summary>The key of a value handed to the XAML of the page reached.</summary>
        public const string XamlParam = "xamlParam";
    }
}
