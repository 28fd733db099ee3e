// Stand-in for Prism.Navigation.INavigatedAware (Prism.Forms), written from the callers.
namespace Prism.Navigation
{
    /// <summary>
    /// A page or view model told when navigation leaves it and reaches it.
    /// </summary>
    public interface INavigatedAware
    {
        void OnNavigatedFrom(INavigationParameters parameters);

        void OnNavigatedTo(INavigationParameters parameters);
    }
}
