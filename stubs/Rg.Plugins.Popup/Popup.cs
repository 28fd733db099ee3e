// Stand-in for Rg.Plugins.Popup.Popup (Rg.Plugins.Popup package, Android part): the activity hands it the back key.
using System;
using System.Linq;
using Rg.Plugins.Popup.Services;

namespace Rg.Plugins.Popup
{
    /// <summary>
    /// The popup stack's side of the device's back key.
    /// </summary>
    public static class Popup
    {
        /// <summary>
        /// The back key goes to the top popup, which is closed unless it handles the key itself; with no
        /// popup shown, the handler runs (the activity's own back) and false is returned.
        /// </summary>
        public static bool SendBackPressed(Action backPressedHandler = null)
        {
            var top = PopupNavigation.Instance.PopupStack.LastOrDefault();
            if (top == null)
            {
                backPressedHandler?.Invoke();
                return false;
            }
            if (!top.SendBackButtonPressed())
            {
                PopupNavigation.Instance.RemovePageAsync(top);
            }
            return true;
        }
    }
}
