namespace BriroRex.Xamarin.Security.ViewModels
{
    using System;
    using System.Linq;
    using BriroRex.Security.Facade.Public.Models.Identity;
    using BriroRex.Xamarin.Forms.ErrorLogger;
    using BriroRex.Xamarin.Forms.Extensions;
    using BriroRex.Xamarin.Forms.Resources.Shared;
    using BriroRex.Xamarin.Forms.ViewModels;
    using BriroRex.Xamarin.Security.Facade;
    using BriroRex.Xamarin.Security.Models;
    using Prism.Commands;
    using Prism.Navigation;
    using Prism.Services;
    using global::Xamarin.Essentials;

    /// <summary>
    /// Sign-in choice: a provider button opens LoginPage with the provider as "schema"; an email
    /// address is checked by the server, then InternalSignInPage asks for the password.
    /// </summary>
    public class PreregistrationPageViewModel : BaseViewModel, IInitialize
    {
        #region Private properties

        private readonly INavigationService _navigationService;
        private readonly IPageDialogService _pageDialogService;
        private readonly ISecurityService _securityService;
        private PreregistrationEnabledVendors _vendors = new PreregistrationEnabledVendors();

        #endregion

        string email = string.Empty;
        string emailValidationMessage = string.Empty;

        /// <summary>
        /// Gets or sets the email address
        /// </summary>
        public string Email
        {
            get => email;
            set => SetProperty(ref email, value);
        }

        /// <summary>
        /// Gets or sets the validation message of the email address
        /// </summary>
        public string EmailValidationMessage
        {
            get => emailValidationMessage;
            set => SetProperty(ref emailValidationMessage, value);
        }

        public bool IsMicrosoftLoginEnabled => _vendors.IsMicrosoftLoginEnabled;
        public bool IsFacebookLoginEnabled => _vendors.IsFacebookLoginEnabled;
        public bool IsTwitterLoginEnabled => _vendors.IsTwitterLoginEnabled;
        public bool IsLinkedInLoginEnabled => _vendors.IsLinkedInLoginEnabled;
        public bool IsGoogleLoginEnabled => _vendors.IsGoogleLoginEnabled;
        public bool IsAmazonLoginEnabled => _vendors.IsAmazonLoginEnabled;
        public bool IsAppleLoginEnabled => _vendors.IsAppleLoginEnabled;

        /// <summary>
        /// Gets the external sign-in command; its parameter is the provider's name
        /// </summary>
        public DelegateCommand<string> ExternalSignInCommand { get; private set; }

        /// <summary>
        /// Gets the email sign-in command
        /// </summary>
        public DelegateCommand InternalSignInCommand { get; private set; }

        public PreregistrationPageViewModel(INavigationService navigationService, ISecurityService securityService, IPageDialogService pageDialogService)
        {
            _navigationService = navigationService;
            _securityService = securityService;
            _pageDialogService = pageDialogService;
            ExternalSignInCommand = new DelegateCommand<string>(ExternalSignIn);
            InternalSignInCommand = new DelegateCommand(InternalSignIn);
        }

        private async void ExternalSignIn(string provider)
        {
            await _navigationService.NavigateAsync("LoginPage", new NavigationParameters { { "schema", provider } });
        }

        /// <summary>
        /// Field errors are shown under the email entry and model errors in an alert; an address the
        /// server accepts goes on to the password page.
        /// </summary>
        private async void InternalSignIn()
        {
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }
            EmailValidationMessage = string.Empty;
            try
            {
                await _navigationService.ShowLoadingPopupAsync();
                var response = await _securityService.ValidateEmailAddress(new IdentityValidateEmailAddressReq { EmailAddress = Email });
                await _navigationService.HideLoadingPopupAsync();
                if (response == null)
                {
                    throw new Exception(ErrorMessages.UnableToSync);
                }
                if (response.PropertyErrors != null && response.PropertyErrors.Any())
                {
                    EmailValidationMessage = response.PropertyErrors.First().Message;
                    return;
                }
                if (response.ModelErrors != null && response.ModelErrors.Any())
                {
                    await _pageDialogService.DisplayAlertAsync(string.Empty, response.GetErrorMessage(), Buttons.Ok);
                    return;
                }
                await _navigationService.NavigateAsync("InternalSignInPage", new NavigationParameters { { "Email", Email } });
            }
            catch (Exception e)
            {
                ErrorLogger.LogErrorWithDisplayAlert(e, ErrorMessages.UnableToSync);
                await _navigationService.HideLoadingPopupAsync();
            }
        }

        /// <summary>
        /// Takes the enabled providers from "PreregistrationEnabledVendors"; without it only the email
        /// sign-in shows.
        /// </summary>
        public void Initialize(INavigationParameters parameters)
        {
            if (parameters.ContainsKey("PreregistrationEnabledVendors"))
            {
                _vendors = parameters["PreregistrationEnabledVendors"] as PreregistrationEnabledVendors ?? _vendors;
                RaisePropertyChanged(string.Empty);
            }
        }
    }
}
