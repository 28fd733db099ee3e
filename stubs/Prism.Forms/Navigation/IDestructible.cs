// Stand-in for Prism.Navigation.IDestructible (Prism.Forms), written from the callers.
namespace Prism.Navigation
{
    /// <summary>
    /// A page or view model told when its page is removed for good.
    /// </summary>
    public interface IDestructible
    {
        void Destroy();
    }
}
