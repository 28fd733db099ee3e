/*
 * Runs an external sign-in inside a web view and turns the redirect that carries an access token
 * into a signed-in session. When the page is navigated to with a "schema" parameter, it points the
 * web view at the API's external sign-in endpoint and watches each navigation. A redirect to the
 * API's own origin whose query holds an access token stores the token, refreshes policies, then
 * either routes to the not-registered page or saves the user's name and email, registers the
 * device and publishes a sign-in event. Failures and "AccessDenied" redirects clear the token and
 * publish the landing-page event.
 */
namespace BriroRex.Xamarin.Security.Views {
    using System;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Reflection;
    using System.Security.Claims;
    using System.Web;
    using BriroRex.Xamarin.Forms.ErrorLogger;
    using BriroRex.Xamarin.Forms.Models;
    using BriroRex.Xamarin.Forms.Providers;
    using BriroRex.Xamarin.Forms.Resources.Shared;
    using BriroRex.Xamarin.Security.Events;
    using BriroRex.Xamarin.Security.Facade;
    using BriroRex.Xamarin.Security.ViewModels;
    using Prism.Events;
    using Prism.Navigation;
    using Prism.Services;
    using global::Xamarin.Forms;
    using global::Xamarin.Forms.Xaml;
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class LoginPage : global::Xamarin.Forms.ContentPage, INavigatedAware {
        
        private BriroRex.Xamarin.Security.ViewModels.LoginPageViewModel _loginPageViewModel;
        
        private BriroRex.Xamarin.Forms.Providers.IApiURLProvider _apiURLProvider;
        
        private IEventAggregator _eventAggregator;
        
        private IPolicyService _policyService;

        public LoginPage(IApiURLProvider apiURLProvider, IEventAggregator eventAggregator, IPolicyService policyService) {
            // The XAML must be loaded before BindingContext is read, since the view model comes
            // from the XAML binding context; if that context is not a LoginPageViewModel, the
            // field stays null.
            this.InitializeComponent();
            this._eventAggregator = eventAggregator;
            this._apiURLProvider = apiURLProvider;
            this._policyService = policyService;
            this._loginPageViewModel = this.BindingContext as LoginPageViewModel;
        }
        
        public void OnNavigatedTo(INavigationParameters parameters) {
            // Without a "schema" parameter the web view gets no source and no navigation handler.
            if (parameters.ContainsKey("schema")) {
                this.authWebiew.Source = $"{this._apiURLProvider.BasePath()}/Api/Identities/ExternalSignIn?authenticationScheme={parameters["schema"]}{this._apiURLProvider.SignInAdditionalParameters()}";
                this.authWebiew.Navigating += AuthWebView_Navigating;
            }
        }

        private async void AuthWebView_Navigating(object sender, WebNavigatingEventArgs e) {
            // The match is case-sensitive and looks at the whole URL, not just the query.
            // Only URLs on the API's scheme and host are considered.
            if (e.Url.Contains("accessToken") && this.IsApiOrigin(e.Url)) {
                NameValueCollection queryString = null;

                try {
                    // Everything after the first "?" is parsed, so "…/callback?accessToken=abc"
                    // yields accessToken "abc"; a URL with nothing after "?" throws
                    // IndexOutOfRangeException, which is logged and leaves queryString null.
                    queryString = HttpUtility.ParseQueryString(e.Url.Split(new[] { "?" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                } catch (Exception ex) {
                    ErrorLogger.LogErrorWithDisplayAlert(ex, ErrorMessages.UnableToSync);
                }

                // Each exit path unhooks the handler before leaving so later navigations in the
                // web view are ignored.
                if (queryString == null) {
                    this.authWebiew.Navigating -= this.AuthWebView_Navigating;
                    this._eventAggregator.GetEvent<GoToLandingPageEvent>().Publish();
                    return;
                }

                var accessToken = queryString.Get("accessToken");

                if (string.IsNullOrEmpty(accessToken)) {
                    this.authWebiew.Navigating -= this.AuthWebView_Navigating;
                    this._eventAggregator.GetEvent<GoToLandingPageEvent>().Publish();
                    return;
                }

                if (!string.IsNullOrEmpty(accessToken)) {
                    try {
                        // The token is stored before the policy fetch so that it is already in
                        // place while GetAllPolicies runs.
                        Wrapper.SecurityPreferencesWrapper.AccessToken = accessToken;

                        var policyUpdatedSuccessfully = await this._policyService.GetAllPolicies();
                        if (!policyUpdatedSuccessfully) {
                            throw new Exception(ErrorMessages.UnableToSync);
                        }

                        // When this policy is satisfied, the token is cleared and the user is sent
                        // to the not-registered page instead of being signed in.
                        if (this._policyService.Satisfies("RegisterOrSignIn")) {
                            Wrapper.SecurityPreferencesWrapper.AccessToken = string.Empty;
                            this.NavigateToNotRegisteredPage();
                            return;
                        }

                        // A token that cannot be parsed throws here and falls into the catch
                        // below, which clears the stored token.
                        AccessTokenPayload payload = Xamarin.Forms.Helpers.TokenParser.ParseToken(accessToken);

                        Wrapper.SecurityPreferencesWrapper.AccessToken = accessToken;
                        Wrapper.SecurityPreferencesWrapper.FullName = HttpUtility.UrlDecode(payload.FullName);
                        Wrapper.SecurityPreferencesWrapper.Email = payload.Email;

                        // Device registration and the sign-in event are dispatched to the UI
                        // thread.
                        Device.BeginInvokeOnMainThread(async () => {
                            await this._loginPageViewModel.RegisterDevice();
                            this._eventAggregator.GetEvent<SuccessfulSignInEvent>().Publish();
                        });
                    } catch (Exception ex) {
                        // Any failure resets to a signed-out state: token cleared, landing page
                        // requested, handler detached and the web view emptied.
                        ErrorLogger.LogErrorWithDisplayAlert(ex, ErrorMessages.UnableToSync);
                        Wrapper.SecurityPreferencesWrapper.AccessToken = string.Empty;
                        this._eventAggregator.GetEvent<GoToLandingPageEvent>().Publish();
                        this.authWebiew.Navigating -= this.AuthWebView_Navigating;
                        this.authWebiew.Source = null;
                    }
                }
            } else if (e.Url.Contains("AccessDenied")) {
                Wrapper.SecurityPreferencesWrapper.AccessToken = string.Empty;
                this._eventAggregator.GetEvent<GoToLandingPageEvent>().Publish();
                this.authWebiew.Navigating -= this.AuthWebView_Navigating;
                this.authWebiew.Source = null;
                return;
            }
        }
        
        private bool IsApiOrigin(string url) {
            Uri target;
            Uri api;
            return Uri.TryCreate(url, UriKind.Absolute, out target)
                && Uri.TryCreate(this._apiURLProvider.BasePath(), UriKind.Absolute, out api)
                && string.Equals(target.Scheme, api.Scheme, StringComparison.OrdinalIgnoreCase)
                && string.Equals(target.Host, api.Host, StringComparison.OrdinalIgnoreCase);
        }

        private void NavigateToNotRegisteredPage() {
            (this.BindingContext as LoginPageViewModel)?.NavigateToNotRegistratedPageCommand.Execute();
        }
        
        /// <summary>
        /// Left empty; it exists only to satisfy INavigatedAware.
        /// </summary>
        public void OnNavigatedFrom(INavigationParameters parameters) { }
    }
}
