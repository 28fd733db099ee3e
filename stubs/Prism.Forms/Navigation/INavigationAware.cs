// Stand-in for Prism.Navigation.INavigationAware (Prism.Forms), written from the callers.
namespace Prism.Navigation
{
    /// <summary>
    /// The navigation callbacks of <see cref="INavigatedAware"/> under the name most view models use.
    /// </summary>
    public interface INavigationAware : INavigatedAware
    {
    }
}
