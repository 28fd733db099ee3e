using System;
using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.MobileAppUsage;
using BriroRex.Security.Facade.Public.Models.Identity;
using BriroRex.Xamarin.Security.Events;
using BriroRex.Xamarin.Security.Facade;
using BriroRex.Xamarin.Security.Helpers;
using BriroRex.Xamarin.Forms.Helpers;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Forms.Wrapper;
using Prism.Commands;
using Prism.Events;
using Prism.Navigation;
using BriroRex.Xamarin.Forms.ErrorLogger;

namespace BriroRex.Xamarin.Security.ViewModels
{
    /// <summary>
    ///     The login page view model.
    /// </summary>
    public class LoginPageViewModel : BaseViewModel
    {
        #region Private properties
        private readonly INavigationService _navigationService;
        private readonly ISecurityService _securityService;
        private readonly IEventAggregator _eventAggregator;
        private readonly IPolicyService _policyService;
        #endregion

        #region Public properties
        /// <summary>
        /// Gets or sets the NavigateToLandingPage command
        /// </summary>
        public DelegateCommand NavigateToLandingPageCommand { get; set; }
        /// <summary>
        /// Gets or sets the NavigateToNotRegistratedPage command
        /// </summary>
        public DelegateCommand NavigateToNotRegistratedPageCommand { get; set; }
        /// <summary>
        /// Gets or sets the GoBackPage command
        /// </summary>
        public DelegateCommand GoBackPageCommand { get; set; }

        #endregion

        /// <summary>
        ///     Initializes a new instance of the <see cref="LoginPageViewModel" /> class.
        /// </summary>
        /// <param name="securityService">Passes in an instance of the security service.</param>
        /// <param name="navigationService">Passes in a navigation service.</param>
        public LoginPageViewModel(ISecurityService securityService, IPolicyService policyService, INavigationService navigationService, IEventAggregator eventAggregator)
        {
            _navigationService = navigationService;
            _eventAggregator = eventAggregator;
            _securityService = securityService;
            _policyService = policyService;
            GoBackPageCommand = new DelegateCommand(GoBackPage);
            NavigateToLandingPageCommand = new DelegateCommand(NavigateToLandingPage);
            NavigateToNotRegistratedPageCommand = new DelegateCommand(NavigateToNotRegistratedPage);
        }
        private async void GoBackPage()
        {
            await _navigationService.GoBackAsync();
        }
        /// <summary>
        /// Navigates to landing page.
        /// </summary>
        private void NavigateToLandingPage()
        {
            // Only publishes the event; navigating is left to whoever subscribes to it, and no
            // token or policy check happens here.
            _eventAggregator.GetEvent<SuccessfulSignInEvent>().Publish();
        }
        /// <summary>
        /// Navigates to not registrated page.
        /// </summary>
        private void NavigateToNotRegistratedPage()
        {
            _eventAggregator.GetEvent<NotRegisteredEvent>().Publish();
        }

        /// <summary>
        /// Gets all Security Facade Policies
        /// </summary>
        public async Task GetPolicies()
        {
            // The success flag from GetAllPolicies is dropped here, so callers cannot tell whether
            // policies loaded.
            await _policyService.GetAllPolicies();
        }
        /// <summary>
        /// Register device with fcm token
        /// </summary>
        public async Task<MobileAppUsageRegisterRes> RegisterDevice()
        {
            MobileAppUsageRegisterReq req = new MobileAppUsageRegisterReq { OperatingSystem = HelperMethods.GetDeviceType(), FcmRegistrationToken = PreferencesWrapper.FcmRegistrationToken, ClientAppIdentifier = PreferencesWrapper.ClientAppIdentifier };
            // A previously stored identifier is sent back so the server updates the existing
            // registration; new Guid sits outside the try, so an invalid stored value throws to
            // the caller instead of returning null.
            if (PreferencesWrapper.MobileAppUsageIdentifier != null)
            {
                req.Identifier = new Guid(PreferencesWrapper.MobileAppUsageIdentifier);
            }
            try
            {
                MobileAppUsageRegisterRes deviceRes = await _securityService.MobileAppUsagesRegister(req);
                // The flag is set only when an FCM token was actually sent; registering without
                // one leaves it unchanged.
                if (deviceRes != null && !string.IsNullOrEmpty(PreferencesWrapper.FcmRegistrationToken))
                {
                    PreferencesWrapper.IsFcmRegistered = true;
                }
                if (deviceRes != null)
                {
                    // Stored so later registrations reuse the identifier the server returned.
                    PreferencesWrapper.MobileAppUsageIdentifier = deviceRes.Identifier.ToString();
                }

                return deviceRes;
            }
            catch (Exception ex)
            {
                // Logged without an alert, so the user sees nothing when registration fails.
                ErrorLogger.LogError(ex);
                return null;
            }

        }

    }
}
