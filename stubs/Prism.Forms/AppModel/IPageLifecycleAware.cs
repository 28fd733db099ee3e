// Stand-in for Prism.AppModel.IPageLifecycleAware (Prism.Forms), written from the callers.
namespace Prism.AppModel
{
    /// <summary>
    /// A page or view model told when its page appears and disappears.
    /// </summary>
    public interface IPageLifecycleAware
    {
        void OnAppearing();

        void OnDisappearing();
    }
}
