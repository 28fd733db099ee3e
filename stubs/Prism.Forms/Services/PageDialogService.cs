// Stand-in for Prism.Services.PageDialogService (Prism.Forms), written from the callers.
using System.Threading.Tasks;
using Prism.Common;

namespace Prism.Services
{
    /// <summary>
    /// Shows the dialogs through the DisplayAlert and DisplayActionSheet of the page on screen (the top popup first).
    /// </summary>
    internal class PageDialogService : IPageDialogService
    {
        public Task DisplayAlertAsync(string title, string message, string cancelButton) =>
            PageUtilities.VisiblePage(true).DisplayAlert(title, message, cancelButton);

        public Task<bool> DisplayAlertAsync(string title, string message, string acceptButton, string cancelButton) =>
            PageUtilities.VisiblePage(true).DisplayAlert(title, message, acceptButton, cancelButton);

        public Task<string> DisplayActionSheetAsync(string title, string cancelButton, string destroyButton, params string[] otherButtons) =>
            PageUtilities.VisiblePage(true).DisplayActionSheet(title, cancelButton, destroyButton, otherButtons);
    }
}
