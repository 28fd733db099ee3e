// Stand-in for Prism.Navigation.NavigationMode (Prism.Forms), written from the callers.
namespace Prism.Navigation
{
    /// <summary>
    /// How a page was reached: by going forward to it, or back to it.
    /// </summary>
    public enum NavigationMode
    {
        New,
        Back
    }
}
