// Stand-in for Rg.Plugins.Popup.Contracts IPopupNavigation (Rg.Plugins.Popup package): the popup stack.
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;

namespace Rg.Plugins.Popup.Services
{
    /// <summary>
    /// The stack of popup pages shown above the application's pages.
    /// </summary>
    public interface IPopupNavigation
    {
        /// <summary>The popups shown, the top one last.</summary>
        IReadOnlyList<PopupPage> PopupStack { get; }

        Task PushAsync(PopupPage page, bool animate = true);

        Task PopAsync(bool animate = true);

        Task PopAllAsync(bool animate = true);

        Task RemovePageAsync(PopupPage page, bool animate = true);
    }
}
