/*
 * Runs the password step of an internal sign-in and the reset-password request for an email
 * address received through navigation. Initialize stores that address in _email, and both commands
 * send it, so it must run before either command fires. InternalSignIn stores the returned access
 * token and loads policies. It then either clears the token and publishes NotRegisteredEvent, or
 * saves the token's name and email, registers the device and publishes SuccessfulSignInEvent. Both
 * commands check connectivity first and wrap their service calls in a loading popup.
 */
namespace BriroRex.Xamarin.Security.ViewModels
{
    using System;
    using System.Linq;
    using System.Web;
    using BriroRex.Comm.Root.Facade.Public.Models.MobileAppUsage;
    using BriroRex.Security.Facade.Public.Models.Identity;
    using BriroRex.Xamarin.Security.Events;
    using BriroRex.Xamarin.Security.Facade;
    using BriroRex.Xamarin.Security.Helpers;
    using BriroRex.Xamarin.Forms.Extensions;
    using BriroRex.Xamarin.Forms.Helpers;
    using BriroRex.Xamarin.Forms.ViewModels;
    using BriroRex.Xamarin.Forms.ErrorLogger;
    using BriroRex.Xamarin.Forms.Wrapper;
    using BriroRex.Xamarin.Security.Wrapper;
    using Prism.Commands;
    using Prism.Events;
    using Prism.Navigation;
    using Prism.Services;
    using Resources.Views;
    using global::Xamarin.Essentials;

    /// <summary>
    /// Control access on internal login password page.
    /// </summary>
    public class InternalSignInPageViewModel : BaseViewModel, IInitialize
    {
        #region Private properties

        private readonly INavigationService _navigationService;
        private readonly IPageDialogService _pageDialogService;
        private readonly ISecurityService _securityService;
        private readonly IEventAggregator _eventAggregator;
        private readonly IPolicyService _policyService;

        #endregion

        /// <summary>
        /// Gets or sets the password
        /// </summary>
        public string Password
        {
            get => password;
            set => SetProperty(ref password, value);
        }

        /// <summary>
        /// Gets or sets the validation message of the password
        /// </summary>
        public string PasswordValidationMessage
        {
            get => passwordValidationMessage;
            // Filled only from a server property error whose name contains "pass" in
            // InternalSignIn.
            set => SetProperty(ref passwordValidationMessage, value);
        }

        /// <summary>
        /// Gets or sets the internal signin command
        /// </summary>
        public DelegateCommand InternalSignInCommand { get; private set; }

        /// <summary>
        /// Gets or sets reset password command
        /// </summary>
        public DelegateCommand ResetPasswordCommand { get; private set; }

        string password = string.Empty;
        string passwordValidationMessage = string.Empty;
        /// <summary>
        /// Set only by Initialize; stays empty when no "Email" parameter arrives or when navigation
        /// returns from a popup.
        /// </summary>
        string _email = string.Empty;
        /// <summary>
        /// Initializes a new instance of the <see cref="InternalSignInPageViewModel"/> class.
        /// </summary>
        /// <param name="navigationService">Passes in a navigation service.</param>
        /// <param name="securityService">Passes in a security service.</param>
        /// <param name="pageDialogService">Passes in a page dialog service.</param>
        /// <param name="policyService">Passes in a policy service.</param>
        /// <param name="eventAggregator">Passes in an event aggregator.</param>
        public InternalSignInPageViewModel(INavigationService navigationService, ISecurityService securityService, IPageDialogService pageDialogService, IPolicyService policyService, IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;
            _navigationService = navigationService;
            _pageDialogService = pageDialogService;
            _securityService = securityService;
            _policyService = policyService;


            // Neither command has a can-execute check, so each tap starts a new async void call.
            InternalSignInCommand = new DelegateCommand(InternalSignIn);
            ResetPasswordCommand = new DelegateCommand(ResetPassword);

        }


        /// <summary>
        /// Internals sign in
        /// </summary>
        private async void InternalSignIn()
        {
            // Checked before the popup is shown, so this early return has no popup to hide.
            if(Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }
            IdentityInternalSignInReq accessReq = new IdentityInternalSignInReq { EmailAddress = _email, Password = Password };
            try
            {
                await _navigationService.ShowLoadingPopupAsync();
                BriroRex.Xamarin.Security.Models.IdentityInternalSignIn response = await _securityService.InternalSignInAsync(accessReq);
                if (response != null)
                {
                    // With an empty token no policies are loaded and nothing is published, but the
                    // property and model errors below are still shown.
                    if(!string.IsNullOrEmpty(response.AccessToken))
                    {
                        // The token is stored before GetAllPolicies. It is cleared again if
                        // policies fail to load, if the user must register, or if device
                        // registration fails.
                        SecurityPreferencesWrapper.AccessToken = response.AccessToken;
                        bool flag = await _policyService.GetAllPolicies();
                        if (flag == false)
                        {
                            SecurityPreferencesWrapper.AccessToken = string.Empty;
                            // The outer catch logs this, shows the UnableToSync alert and hides
                            // the popup.
                            throw new Exception(BriroRex.Xamarin.Forms.Resources.Shared.ErrorMessages.UnableToSync);
                        }

                        if (flag == true)
                        {
                            //user is not registered or pending registration
                            if (_policyService.Satisfies("RegisterOrSignIn"))
                            {
                                SecurityPreferencesWrapper.AccessToken = string.Empty;
                                //go to not registered page
                                _eventAggregator.GetEvent<NotRegisteredEvent>().Publish();
                                return;
                            }
                            BriroRex.Xamarin.Forms.Models.AccessTokenPayload jwtPayload = TokenParser.ParseToken(response.AccessToken);
                            // The full name claim is URL-decoded, so "A%20B" is stored as "A B".
                            // The email claim is stored unchanged.
                            SecurityPreferencesWrapper.FullName = HttpUtility.UrlDecode(jwtPayload.FullName);
                            SecurityPreferencesWrapper.Email = jwtPayload.Email;
                            //register device with fcm token
                            MobileAppUsageRegisterReq req = new MobileAppUsageRegisterReq { OperatingSystem = HelperMethods.GetDeviceType(), FcmRegistrationToken = PreferencesWrapper.FcmRegistrationToken, ClientAppIdentifier = PreferencesWrapper.ClientAppIdentifier };
                            MobileAppUsageRegisterRes deviceRes = null;
                            try
                            {
                                // An identifier saved by an earlier registration is sent back. new
                                // Guid throws FormatException for a string that is not a GUID,
                                // which the catch below treats like a failed registration.
                                if (PreferencesWrapper.MobileAppUsageIdentifier != null)
                                {
                                    req.Identifier = new Guid(PreferencesWrapper.MobileAppUsageIdentifier);
                                }
                                deviceRes = await _securityService.MobileAppUsagesRegister(req);
                                if (deviceRes == null)
                                {
                                    // Throwing here sends control to the catch, so
                                    // SuccessfulSignInEvent is never published, and the access
                                    // token and user details stored above are cleared.
                                    throw new Exception("Device is not registered properly");
                                }
                            }
                            catch
                            {
                                SecurityPreferencesWrapper.AccessToken = string.Empty;
                                SecurityPreferencesWrapper.FullName = string.Empty;
                                SecurityPreferencesWrapper.Email = string.Empty;
                                // Rethrowing after the cleanup lets the outer catch log the error
                                // and hide the popup.
                                throw;
                            }
                            if (deviceRes != null && !string.IsNullOrEmpty(PreferencesWrapper.FcmRegistrationToken))
                            {
                                // IsFcmRegistered is set only when a non-empty FCM token was part
                                // of the registration.
                                PreferencesWrapper.IsFcmRegistered = true;
                            }
                            if (deviceRes != null)
                            {
                                // The server's identifier is stored so that the next registration,
                                // here or in LoginPageViewModel.RegisterDevice, sends it back.
                                PreferencesWrapper.MobileAppUsageIdentifier = deviceRes.Identifier.ToString();
                            }
                            _eventAggregator.GetEvent<SuccessfulSignInEvent>().Publish();
                        }
                    }
                    // This runs whether or not a token was returned. A successful sign-in that
                    // also carries errors still shows them.
                    if (response.PropertyErrors != null && response.PropertyErrors.Any())
                    {
                        // Only a property whose name contains "pass" is shown on the password
                        // field, matched ignoring case; other property errors are ignored.
                        BriroRex.Xamarin.Forms.Models.PropertyValidationError passwordError = response.PropertyErrors.Where(pe => pe.Name.Contains("pass", StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                        if (passwordError != null)
                        {
                            PasswordValidationMessage = passwordError.Message;
                        }
                    }
                    // All model errors are combined by GetErrorMessage into a single alert.
                    if (response.ModelErrors != null && response.ModelErrors.Any())
                    {
                        await _pageDialogService.DisplayAlertAsync(string.Empty, response.GetErrorMessage(), Forms.Resources.Shared.Buttons.Ok);
                    }
                }
                // Because the alert above is awaited, the loading popup stays open until the user
                // dismisses it.
                await _navigationService.HideLoadingPopupAsync();
            }catch (Exception e)
            {
                ErrorLogger.LogErrorWithDisplayAlert(e, BriroRex.Xamarin.Forms.Resources.Shared.ErrorMessages.UnableToSync);
                await _navigationService.HideLoadingPopupAsync();
            }
        }

        async void ResetPassword()
        {
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }

            // The reset goes to the address received in Initialize, so an empty _email is sent as
            // is.
            IdentityInitializeResetPasswordReq reset = new IdentityInitializeResetPasswordReq { EmailAddress = _email  };

            try
            {
                await _navigationService.ShowLoadingPopupAsync();
                IdentityInitializeResetPasswordRes response = await _securityService.InitializeResetPasswordAsync(reset);

                // Unlike sign-in, the popup is hidden before any alert is shown.
                await _navigationService.HideLoadingPopupAsync();
                // Only the expected "email sent" state counts as success. A null response or any
                // other state falls through to the InvalidEmail alert.
                if(response != null && response.State == Constants.ResetPasswordEmailSentStateConstant)
                {
                    // The message is Part1, a space, the address and then Part2 joined directly,
                    // with no space added before Part2.
                    await _pageDialogService.DisplayAlertAsync(string.Empty, PreregistrationPageResource.ResetEmailSentPart1 + " " + reset.EmailAddress + PreregistrationPageResource.ResetEmailSentPart2, Forms.Resources.Shared.Buttons.Ok);
                    return;
                }
                await _pageDialogService.DisplayAlertAsync(string.Empty, PreregistrationPageResource.InvalidEmail, Forms.Resources.Shared.Buttons.Ok);
            }
            catch (Exception e)
            {
                ErrorLogger.LogErrorWithDisplayAlert(e, BriroRex.Xamarin.Forms.Resources.Shared.ErrorMessages.UnableToSync);
                await _navigationService.HideLoadingPopupAsync();
            }
        }

        public void Initialize(INavigationParameters parameters)
        {
            // Returning from a popup keeps the email already stored rather than reading it again.
            if(NavigationServiceExtensions.IsFromPopup(parameters))
            {
                return;
            }
            //existing user login
            if (parameters.ContainsKey("Email"))
            {
                // The "as" cast yields null for a non-string value, and that null would then be
                // sent as the email address.
                _email = parameters["Email"] as string;
            }
        }
    }
}
