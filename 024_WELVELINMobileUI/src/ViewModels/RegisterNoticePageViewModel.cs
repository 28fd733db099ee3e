/*
 * Backs a notice page with two actions: opening a fixed web address in the system browser when the
 * device is online, and going back to the preregistration page with its list of enabled vendors.
 */
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.ViewModels;
using WELVELIN.Mobile.UI.Helpers;
using Prism.Commands;
using Prism.Navigation;
using System;
using Xamarin.Essentials;

namespace WELVELIN.Mobile.UI.ViewModels
{
    public class RegisterNoticePageViewModel : BaseViewModel
    { 
        private readonly INavigationService _navigationService;

        public DelegateCommand GoBackCommand { get; set; }

        public DelegateCommand OpenUrlCommand { get; set; }

        public RegisterNoticePageViewModel(INavigationService navigationService) 
        {
            _navigationService = navigationService;
            GoBackCommand = new DelegateCommand(GoBack);
            OpenUrlCommand = new DelegateCommand(OpenUrl);
        }

        /// <summary>
        /// Shows the not-connected page instead when there is no network access; any exception from
        /// Browser.OpenAsync is caught with no further handling.
        /// </summary>
        private async void OpenUrl()
        {
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }
            try
            {
                await Browser.OpenAsync(new Uri("https://premium.example/"), BrowserLaunchMode.SystemPreferred);
            }
            catch (Exception)
            {
            }
        }

        private async void GoBack()
        {
            // A path starting with "/" is absolute in Prism, so the navigation stack is replaced
            // rather than popped, and the vendor list is passed as a parameter.
            await _navigationService.NavigateAsync("/NavigationPage/PreregistrationPage", new NavigationParameters
                        {
                           { "PreregistrationEnabledVendors", EnabledPreregistrationVendors.GetPreregistrationEnabledVendors() },
                        });
        }
    }
}
