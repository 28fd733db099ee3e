/*
 * Boots the mobile app on Prism and reacts to sign-in, push and session events by resetting
 * navigation. The constructor sets preferences, push handlers, App Center and the theme.
 * OnInitialized then subscribes to event-aggregator events and the "Unauthorized" message,
 * prepares images and the database, and opens the landing page. OnStart fetches the Firebase token
 * and watches for refreshes, and HandleFcmToken registers a changed token with the server only
 * while the user holds an access token. A tapped push either opens the inbox message details at
 * once or leaves its id on the navigation service until the app is running.
 */
using BriroRex.Xamarin.Cms;
using BriroRex.Xamarin.Comm;
using BriroRex.Xamarin.Comm.Events;
using BriroRex.Xamarin.Comm.Models;
using BriroRex.Xamarin.Comm.Wrapper;
using BriroRex.Xamarin.Dal.Context;
using BriroRex.Xamarin.Forms;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Helpers;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Forms.Wrapper;
using BriroRex.Xamarin.Security;
using BriroRex.Xamarin.Security.Events;
using BriroRex.Xamarin.Security.Helpers;
using BriroRex.Xamarin.Security.Services;
using BriroRex.Xamarin.Security.Wrapper;
using FFImageLoading;
using FFImageLoading.Config;
using FFImageLoading.Forms.Platform;
using WELVELIN.Mobile.UI.Dal.Context;
using WELVELIN.Mobile.UI.Helpers;
using WELVELIN.Mobile.UI.Infrastructure.Common;
using WELVELIN.Mobile.UI.Infrastructure.Imaging;
using WELVELIN.Mobile.UI.Resources;
using WELVELIN.Mobile.UI.ViewModels;
using WELVELIN.Mobile.UI.Views;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Plugin.FirebasePushNotification;
using Prism;
using Prism.DryIoc;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Navigation;
using Rg.Plugins.Popup.Services;
using Syncfusion.Licensing;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace WELVELIN.Mobile.UI
{
    public partial class App : PrismApplication
    {
        public App(IPlatformInitializer initializer) : base(initializer)
        {

            // The locale and client identifier are stored before anything else in the constructor,
            // so they are already set by the time the resource culture is applied and the services
            // start.
            PreferencesWrapper.Locale = "bs-Latn-BA";
            ResourcesSetter.SetCultureForResources();

            PreferencesWrapper.ClientAppIdentifier = "Loyalty";

            CrossFirebasePushNotification.Current.OnNotificationReceived += (s, p) =>
            {
            };
            CrossFirebasePushNotification.Current.OnNotificationOpened += OnNotificationOpened;

            AppCenter.Start($"android={AppCenterConfigDev.AndroidAppSecret};" +
                  $"ios={AppCenterConfigDev.iOSAppSecret}",
                  typeof(Analytics), typeof(Crashes));
            AppCenter.LogLevel = Microsoft.AppCenter.LogLevel.Verbose;
            this.Resources = new MainTheme();
        }

        /// <summary>
        /// Ignores pushes without an "appInboxMessageId" entry. A value that int.Parse rejects
        /// throws into the catch and is only logged.
        /// </summary>
        private async void OnNotificationOpened(object source, FirebasePushNotificationResponseEventArgs e)
        {
            try
            {
                if (!e.Data.ContainsKey("appInboxMessageId"))
                {
                    return;
                }

                // Resolved through Application.Current because this handler can fire outside the
                // normal startup path.
                var navigationService = ((PrismApplicationBase)Application.Current).Container.Resolve<global::WELVELIN.Mobile.WELVELIN.Mobile.Core.Services.IMyNavigationService>();
                if (navigationService != null)
                {
                    var intId = int.Parse(e.Data["appInboxMessageId"].ToString());
                    navigationService.PushNotificationId = intId;
                    // When the app is not yet running, the id stays on the navigation service and
                    // no navigation happens here. When it is running, the id is cleared after the
                    // details page opens, so the same message is not opened twice.
                    if (navigationService.IsAppRunning)
                    {
                        await NavigateToPushNotificationsPage(navigationService.PushNotificationId);
                        navigationService.PushNotificationId = null;
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.LogError(exception);
            }
        }

        protected override async void OnInitialized()
        {
            SyncfusionLicenseProvider.RegisterLicense("YOUR_SYNCFUSION_LICENSE_KEY");
            InitializeComponent();

            // Each subscription binds one cross-module event to a handler below that hides any
            // loading popup and resets navigation.
            var eventAggregator = Container.Resolve<IEventAggregator>();
            eventAggregator.GetEvent<SuccessfulSignInEvent>().Subscribe(OnSuccessfulSignIn);
            eventAggregator.GetEvent<global::BriroRex.Xamarin.Security.Events.NotRegisteredEvent>().Subscribe(OnNotRegistered);
            eventAggregator.GetEvent<global::BriroRex.Xamarin.Security.Events.GoToLandingPageEvent>().Subscribe(OnNavigateToLanding);
            eventAggregator.GetEvent<PushNotificationDetailsMoreInfoEvent>().Subscribe(OnPushNotificationDetailsMoreInfo);
            eventAggregator.GetEvent<NavigateBackFromPushNotificationEvent>().Subscribe(OnPushNotificationNavigateBack);

            var context = Container.Resolve<AppDbContext>();

            var imageHelper = Container.Resolve<IImageHelper>();
            // Image setup is awaited before startup goes on. The database init below is started on
            // a background task and not awaited, so the landing page can open before it finishes.
            await imageHelper.InitAsync();

            Task.Run(async () =>
            {
                await context.InitDbAsync();
            });

            // Any sender posting "Unauthorized" sends the user back to preregistration. The work
            // is marshalled to the main thread because the message may be sent from a background
            // call.
            MessagingCenter.Subscribe<Application>(this, "Unauthorized", (sender) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (PopupNavigation.Instance.PopupStack.Any())
                    {
                        await NavigationService.HideLoadingPopupAsync();
                    }

                    // The stack is first replaced with the blank loading page and only then with
                    // preregistration, which gets the list of vendors allowed to preregister.
                    await NavigationService.NavigateAsync("app:///BlankLoadingPage");
                    await NavigationService.NavigateAsync("/NavigationPage/PreregistrationPage",
                        new NavigationParameters
                        {
                            { "PreregistrationEnabledVendors", EnabledPreregistrationVendors.GetPreregistrationEnabledVendors() }
                        });
                });
                return;
            });

            await NavigationService.NavigateAsync("app:///LandingPage");
        }

        /// <summary>
        /// Chooses the start page by whether an access token is stored: a non-empty token opens
        /// LandingPage, and a null or empty one opens preregistration.
        /// </summary>
        private async Task NavigateIntoApp()
        {
            if (!string.IsNullOrEmpty(SecurityPreferencesWrapper.AccessToken))
            {
                await NavigationService.NavigateAsync("app:///LandingPage");
            }
            else
            {
                await NavigationService.NavigateAsync("/NavigationPage/PreregistrationPage",
                    new NavigationParameters
                        {
                            { "PreregistrationEnabledVendors", EnabledPreregistrationVendors.GetPreregistrationEnabledVendors() }
                        });
            }
        }

        /// <summary>
        /// Adds the four shared framework modules to the catalog, so the services resolved
        /// elsewhere in this class are registered.
        /// </summary>
        protected override void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
            moduleCatalog.AddModule<BriroRexXamarinFormsModule>();
            moduleCatalog.AddModule<BriroRexXamarinCmsModule>();
            moduleCatalog.AddModule<BriroRexXamarinSecurityModule>();
            moduleCatalog.AddModule<BriroRexXamarinCommModule>();
        }

        private async void OnPushNotificationNavigateBack()
        {
            await NavigationService.NavigateAsync("/MainMenuPage/NavigationPage/AppInboxMessageTabPage");
        }

        /// <summary>
        /// A null model is ignored. Prefixes other than the two detail pages navigate straight
        /// under NavigationPage with only PagePrefix and PageIdentifier as parameters.
        /// </summary>
        private async void OnPushNotificationDetailsMoreInfo(PushNotificationDetailsMoreInfoModel obj)
        {
            if (obj != null)
            {
                var navigationParameters = new NavigationParameters
                {
                    { "PagePrefix", obj.PagePrefix },
                    { "PageIdentifier", obj.PageIdentifier }
                };

                // The two detail pages get their list page inserted into the path, so that page
                // sits beneath the details page in the stack, and the id under the key they read.
                var navigationPath = "/MainMenuPage/NavigationPage/";
                if (obj.PagePrefix == "ProductDetailsPage")
                {
                    navigationPath += "ProductPage/";
                    navigationParameters.Add("ProductId", obj.PageIdentifier);
                }
                if (obj.PagePrefix == "BranchOfficeDetailsPage")
                {
                    navigationPath += "BranchOfficePage/";
                    navigationParameters.Add("BranchOfficeId", obj.PageIdentifier);
                }

                await NavigationService.NavigateAsync(navigationPath + "/" + obj.PagePrefix, navigationParameters);
            }
        }

        /// <summary>
        /// Loading popups sit on the popup stack, apart from the page stack, so they are closed
        /// before navigating. The same check is used in the handlers below.
        /// </summary>
        private async void OnSuccessfulSignIn()
        {
            if (PopupNavigation.Instance.PopupStack.Any())
            {
                await NavigationService.HideLoadingPopupAsync();
            }
            await NavigationService.NavigateAsync("/MainMenuPage/NavigationPage/ProductPage");
        }

        private async void OnNavigateToLanding()
        {
            if (PopupNavigation.Instance.PopupStack.Any())
            {
                await NavigationService.HideLoadingPopupAsync();
            }

            await NavigateIntoApp();
        }

        /// <summary>
        /// Sends a signed-in user with no registration to the notice page, using an absolute URI.
        /// </summary>
        private async void OnNotRegistered()
        {
            if (PopupNavigation.Instance.PopupStack.Any())
            {
                await NavigationService.HideLoadingPopupAsync();
            }

            await NavigationService.NavigateAsync(new Uri("/RegisterNoticePage", UriKind.Absolute));
        }

        /// <summary>
        /// Without an access token the message id is dropped and the user goes to preregistration.
        /// Otherwise the stack is reset to the blank loading page, and the details page is then
        /// opened with a list-item model that carries only the id. id must be non-null here,
        /// because id.Value would throw.
        /// </summary>
        private async Task NavigateToPushNotificationsPage(int? id)
        {
            if (SecurityPreferencesWrapper.AccessToken.IsNullOrEmpty())
            {
                await NavigationService.NavigateAsync("/NavigationPage/PreregistrationPage",
                    new NavigationParameters
                        {
                            { "PreregistrationEnabledVendors", EnabledPreregistrationVendors.GetPreregistrationEnabledVendors() }
                        });
                return;
            }

            if (PopupNavigation.Instance.PopupStack.Any())
            {
                await NavigationService.HideLoadingPopupAsync();
            }

            await NavigationService.NavigateAsync("app:///BlankLoadingPage");
            var parameters = new NavigationParameters
                    {
                        {
                            "Model",
                            new AppInboxMessageListItemModel
                            {
                                Id = id.Value
                            }
                        }
                    };

            await NavigationService.NavigateAsync("/NavigationPage/AppInboxMessageDetailsPage", parameters);
        }

        protected override async void OnStart()
        {
            try
            {
                // GetTokenAsync is awaited so that the Token property read next holds a value. Any
                // failure, including one from HandleFcmToken, is logged and startup goes on.
                await CrossFirebasePushNotification.Current.GetTokenAsync();
                // The token at start follows the same rule as a refreshed one, so a token that changed
                // while the app was closed still reaches the server.
                await HandleFcmToken(CrossFirebasePushNotification.Current.Token);

                CrossFirebasePushNotification.Current.OnTokenRefresh += async (s, p) => await HandleFcmToken(p.Token);
            }
            catch (Exception exception)
            {
                ErrorLogger.LogError(exception);
            }
        }

        /// <summary>
        /// On first use the stored token is empty, so the incoming token is saved and the next
        /// check finds them equal, which means nothing is sent to the server. For example, with
        /// stored "A" and incoming "B", a signed-in user triggers a server update. A signed-out
        /// user just gets "B" stored locally without telling the server.
        /// </summary>
        private async Task HandleFcmToken(string fcmToken)
        {
            if (String.IsNullOrEmpty(PreferencesWrapper.FcmRegistrationToken))
            {
                PreferencesWrapper.FcmRegistrationToken = fcmToken;
            }

            if (PreferencesWrapper.FcmRegistrationToken != fcmToken)
            {
                if (!SecurityPreferencesWrapper.AccessToken.IsNullOrEmpty())
                {
                    await UpdateFcmTokenValue(fcmToken);
                }
                else
                {
                    PreferencesWrapper.FcmRegistrationToken = fcmToken;
                }
            }
        }

        /// <summary>
        /// Registers this device's token, OS type and client identifier with the server. The stored
        /// token and usage identifier change only when the response is non-null, so after a failure
        /// the stored token still differs from the new one and the next refresh retries.
        /// </summary>
        private async Task UpdateFcmTokenValue(string fcmToken)
        {
            var service = Container.Resolve<SecurityService>();
            try
            {
                var request = new BriroRex.Comm.Root.Facade.Public.Models.MobileAppUsage.MobileAppUsageRegisterReq
                {
                    FcmRegistrationToken = fcmToken,
                    OperatingSystem = HelperMethods.GetDeviceType(),
                    ClientAppIdentifier = "Loyalty"
                };

                if (PreferencesWrapper.MobileAppUsageIdentifier != null)
                {
                    // Reuses the identifier from an earlier registration, so the server can match
                    // this device to its earlier record. A stored string that is not a valid Guid
                    // throws here and is logged by the catch.
                    request.Identifier = new Guid(PreferencesWrapper.MobileAppUsageIdentifier);
                }

                var response = await service.MobileAppUsagesRegister(request);
                if (response != null)
                {
                    PreferencesWrapper.FcmRegistrationToken = fcmToken;
                    PreferencesWrapper.MobileAppUsageIdentifier = response.Identifier.ToString();
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.LogError(exception);
            }
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
