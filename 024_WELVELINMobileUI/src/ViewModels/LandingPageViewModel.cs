/*
 * Decides where the app goes when the landing page appears. It first compares the installed
 * version with the store version and, if a newer one exists, shows the update page and stops
 * there. Otherwise it either opens the inbox message named by a pending push notification id or
 * routes into the app. Signed-in users go to the main menu. Anyone else goes to preregistration.
 * "Signed in" means a non-empty stored access token, and in that case device usage is also
 * registered in the background.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Comm.Root.Facade.Public.Models.MobileApp;
using BriroRex.Comm.Root.Facade.Public.Models.MobileAppUsage;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Comm.Models;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Forms.Wrapper;
using BriroRex.Xamarin.Security.Facade;
using BriroRex.Xamarin.Security.Helpers;
using BriroRex.Xamarin.Security.Wrapper;
using WELVELIN.Mobile.WELVELIN.Mobile.Core.Services;
using WELVELIN.Mobile.UI.Helpers;
using Prism.AppModel;
using Prism.Navigation;
using Prism.Services;
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials.Interfaces;
using Xamarin.Forms;

namespace WELVELIN.Mobile.UI.ViewModels
{
    /// <summary>
    /// Implements IPageLifecycleAware so that Prism calls OnAppearing and OnDisappearing each time
    /// the landing page is shown or hidden.
    /// </summary>
    public class LandingPageViewModel : BaseViewModel, IPageLifecycleAware
    {
        /// <summary>
        /// Shared navigation state: holds the IsAppRunning flag and the pending push notification
        /// id that OnAppearing reads and clears.
        /// </summary>
        private readonly IMyNavigationService _myNavigationService;
        private readonly INavigationService _navigationService;
        private readonly IMobileAppsService _mobileAppsService;
        private readonly ISecurityService _securityService;
        private readonly IPolicyService _policyService;
        private readonly IAppInfo _appInfo;
        #region Properties

        private bool isSignInButtonVisible;
        public bool IsSignInButtonVisible
        {
            get { return isSignInButtonVisible; }
            set { SetProperty(ref isSignInButtonVisible, value); }
        }

        #endregion

        #region Constructor
        public LandingPageViewModel(INavigationService navigationService,
           IMobileAppsService mobileAppsService,
           IPolicyService policyService,
           ISecurityService securityService,
           IAppInfo appInfo,
           IMyNavigationService myNavigationService)
        {
            _myNavigationService = myNavigationService;
            _navigationService = navigationService;
            _mobileAppsService = mobileAppsService;
            _securityService = securityService;
            _policyService = policyService;
            _appInfo = appInfo;
        }


        #endregion

        #region Methods

        /// <summary>
        /// The update check runs first, so an outdated app never reaches the inbox, menu or
        /// preregistration pages. It is async void because it is a lifecycle callback, so nothing
        /// awaits its completion.
        /// </summary>
        public async void OnAppearing()
        {
            // Set before any await, so the flag is already true while the update check and
            // navigation are still running.
            _myNavigationService.IsAppRunning = true;

            if (await CheckForUpdates())
            {
                return;
            }

            // A pending id takes priority over normal routing. It is cleared after use, so a later
            // appearance falls through to NavigateIntoApp.
            if (_myNavigationService.PushNotificationId != null)
            {
                await NavigateToPushNotificationsPage(_myNavigationService.PushNotificationId);
                _myNavigationService.PushNotificationId = null;
            }
            else
            {
                await NavigateIntoApp();
            }

        }

        /// <summary>
        /// Returns true only when the update page was shown. Policies are loaded first, then app
        /// info and configuration. Any exception, whether from the network or from Version.Parse,
        /// is logged and treated as "no update", so startup continues.
        /// </summary>
        private async Task<bool> CheckForUpdates()
        {
            try
            {
                await _policyService.GetAllPolicies();
                MobileAppGetInfoRes res = await _mobileAppsService.GetInfoAsync(new MobileAppGetInfoReq
                {
                    OperatingSystem = HelperMethods.GetDeviceType(),
                    ClientAppIdentifier = "Loyalty"
                });
                // The configuration keeps the app icon that the feed's inbox cards show.
                await _mobileAppsService.GetConfigurationAsync(new MobileAppGetConfigurationReq
                {
                    OperatingSystem = HelperMethods.GetDeviceType(),
                    ClientAppIdentifier = "Loyalty"
                });

                // Version compares parts numerically. For example, installed "1.2.0" against store
                // "1.10.0" compares 2 with 10, so an update is offered. A string that is not two
                // to four numeric parts throws and is caught below.
                Version currentVersion = Version.Parse(_appInfo.VersionString);
                Version storeVersion = Version.Parse(res.Version);

                if (currentVersion < storeVersion)
                {
                    // The loading popup is hidden before the stack is replaced, so it does not
                    // stay over the update page.
                    await _navigationService.HideLoadingPopupAsync();

                    NavigationParameters param = new NavigationParameters();
                    param.Add("downloadUrl", res.DownloadUrl);
                    await _navigationService.NavigateAsync("app:///BlankLoadingPage");
                    await _navigationService.NavigateAsync(new Uri("/UpdateAppPage", UriKind.Absolute), param, animated: false, useModalNavigation: true);
                    return true;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex);
            }
            // Reached only when no update page was shown, including after a logged failure.
            // Task.Run is not awaited, so startup navigation is not delayed, and the task logs its
            // own errors.
            if (!string.IsNullOrEmpty(SecurityPreferencesWrapper.AccessToken))
            {
                Task.Run(() => RegisterMobileAppUsageOnStartup());
            }
                

            return false;
        }

        /// <summary>
        /// A non-empty access token sends the user to the product page inside the main menu.
        /// Otherwise the stack is reset and preregistration opens with the enabled vendor list.
        /// </summary>
        private async Task NavigateIntoApp()
        {
            if (!string.IsNullOrEmpty(SecurityPreferencesWrapper.AccessToken))
            {
                await _navigationService.NavigateAsync("/MainMenuPage/NavigationPage/ProductPage");
            }
            else
            {
                await _navigationService.NavigateAsync($"app:///BlankLoadingPage");
                await _navigationService.NavigateAsync("/NavigationPage/PreregistrationPage", new NavigationParameters
                {
                    {
                        "PreregistrationEnabledVendors",
                        EnabledPreregistrationVendors.GetPreregistrationEnabledVendors()
                    }
                });
            }

        }

        /// <summary>
        /// The only caller passes a non-null id, which id.Value relies on.
        /// </summary>
        private async Task NavigateToPushNotificationsPage(int? id)
        {
            // A signed-out user is sent to preregistration instead, and the pending id is dropped
            // because the caller clears it.
            if (string.IsNullOrEmpty(SecurityPreferencesWrapper.AccessToken))
            {
                await _navigationService.NavigateAsync("/NavigationPage/PreregistrationPage", new NavigationParameters
                {
                    {
                        "PreregistrationEnabledVendors",
                        EnabledPreregistrationVendors.GetPreregistrationEnabledVendors()
                    }
                });
            }
            else
            {
                // The popup is hidden only when one is on the popup stack.
                if (PopupNavigation.Instance.PopupStack.Any())
                {
                    await _navigationService.HideLoadingPopupAsync();
                }

                await _navigationService.NavigateAsync("app:///BlankLoadingPage");

                var param = new NavigationParameters();
                // Only Id is filled in. The details page gets this model under the "Model" key.
                param.Add("Model", new AppInboxMessageListItemModel { Id = id.Value });

                await _navigationService.NavigateAsync("/NavigationPage/AppInboxMessageDetailsPage", param);
            }
        }

        /// <summary>
        /// Sends the stored usage identifier when one exists, so the server can match an earlier
        /// registration. The identifier it returns is then saved for next time. A stored value that
        /// is not a GUID makes new Guid throw, and that error is logged like any other failure.
        /// </summary>
        private async Task RegisterMobileAppUsageOnStartup()
        {
            try
            {
                MobileAppUsageRegisterReq model = new MobileAppUsageRegisterReq
                {
                    FcmRegistrationToken = PreferencesWrapper.FcmRegistrationToken,
                    OperatingSystem = HelperMethods.GetDeviceType(),
                    ClientAppIdentifier = "Loyalty"
                };

                if (PreferencesWrapper.MobileAppUsageIdentifier != null)
                {
                    model.Identifier = new Guid(PreferencesWrapper.MobileAppUsageIdentifier);
                }

                var response = await _securityService.MobileAppUsagesRegister(model);

                if (response != null)
                {
                    PreferencesWrapper.MobileAppUsageIdentifier = response.Identifier.ToString();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex);
            }
        }
        #endregion

        /// <summary>
        /// Nothing runs on disappearing.
        /// </summary>
        public void OnDisappearing()
        {

        }
    }
}
