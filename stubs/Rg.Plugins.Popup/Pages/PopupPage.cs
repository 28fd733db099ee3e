// Stand-in for Rg.Plugins.Popup.Pages.PopupPage (Rg.Plugins.Popup package): a content page shown on the popup stack.
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    /// <summary>
    /// A page that is shown above the current page through <see cref="Services.PopupNavigation"/>.
    /// </summary>
    public class PopupPage : ContentPage
    {
        /// <summary>
        /// A popup leaves the back key to its stack, which closes it.
        /// </summary>
        protected override bool OnBackButtonPressed() => false;
    }
}
