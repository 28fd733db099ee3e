using BriroRex.Xamarin.Forms.Extensions;
using Prism.Commands;
using Prism.Navigation;

namespace BriroRex.Xamarin.Forms.ViewModels
{
    /// <summary>
    /// Closes the not-connected popup, marking the navigation as coming from a popup.
    /// </summary>
    public class NotConnectedPopupPageViewModel
    {
        public NotConnectedPopupPageViewModel(INavigationService navigationService)
            => CloseCommand = new DelegateCommand(async () => await navigationService.GoBackFromPopupAsync());

        public DelegateCommand CloseCommand { get; }
    }
}
