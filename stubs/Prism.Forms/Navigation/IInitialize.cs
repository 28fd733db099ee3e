// Stand-in for Prism.Navigation.IInitialize (Prism.Forms), written from the callers.
namespace Prism.Navigation
{
    /// <summary>
    /// A page or view model given the parameters once, right after it is made, before it is shown.
    /// </summary>
    public interface IInitialize
    {
        void Initialize(INavigationParameters parameters);
    }
}
