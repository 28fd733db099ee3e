// Stand-in for Rg.Plugins.Popup.Services.PopupNavigation (Rg.Plugins.Popup package): the shared popup stack.
namespace Rg.Plugins.Popup.Services
{
    /// <summary>
    /// Holds the one popup stack of the application.
    /// </summary>
    public static class PopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupNavigationImpl();
    }
}
