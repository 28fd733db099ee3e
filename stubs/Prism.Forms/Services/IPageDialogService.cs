// Stand-in for Prism.Services.IPageDialogService (Prism.Forms), written from the callers.
using System.Threading.Tasks;

namespace Prism.Services
{
    /// <summary>
    /// Alerts and action sheets shown over the page on screen.
    /// </summary>
    public interface IPageDialogService
    {
        Task DisplayAlertAsync(string title, string message, string cancelButton);

        /// <summary>True when the user chose <paramref name="acceptButton"/>.</summary>
        Task<bool> DisplayAlertAsync(string title, string message, string acceptButton, string cancelButton);

        /// <summary>The text of the button the user chose.</summary>
        Task<string> DisplayActionSheetAsync(string title, string cancelButton, string destroyButton, params string[] otherButtons);
    }
}
