/*
 * Builds the main menu and handles its selections. Menu items are created once in the constructor,
 * and several of them are added only when the policy service allows them at that moment.
 * NavigateCommand opens the selected item's page, with special handling for sign-out and surveys.
 * PresentedChangedCommand refreshes the inbox and gift badges when the menu's presented state
 * changes. PageName acts both as the navigation target and as the key used to find items for badge
 * updates. On arrival, OnNavigatedTo can forward to a page named by push notification parameters.
 */
using BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage;
using BriroRex.Comm.Root.Facade.Public.Models.MobileApp;
using BriroRex.Comm.Root.Facade.Public.Models.MobileAppUsage;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Helpers;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Forms.Wrapper;
using BriroRex.Xamarin.Security.Facade;
using BriroRex.Xamarin.Security.Wrapper;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Mobile.UI.Helpers;
using WELVELIN.Mobile.UI.Models;
using WELVELIN.Mobile.UI.Resources.Shared;
using WELVELIN.Mobile.UI.Resources.Views;
using Prism.Commands;
using Prism.Events;
using Prism.Navigation;
using Prism.Services;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Essentials.Interfaces;

namespace WELVELIN.Mobile.UI.ViewModels
{
    /// <summary>
    /// _policyService and _navigationService are used here but not declared in this class, so they
    /// come from AppBaseViewModel. The same holds for CheckProfileStatus and
    /// IsProfileUpdateWarrningVisible.
    /// </summary>
    public class MainMenuPageViewModel : AppBaseViewModel, INavigationAware
    {
        #region Private variables
        private readonly IConnectivity _connectivity;
        private readonly ISecurityService _securityService;
        private readonly IPageDialogService _pageDialogService;
        private readonly IAppInboxMessageService _appInboxMessageService;
        private readonly IGiftService _giftService;
        #endregion

        #region Properties

        /// <summary>
        /// Items appear in the order they are added. PresentedChanged and Navigate look items up by
        /// PageName, so page names must stay unique within the list.
        /// </summary>
        public ObservableCollection<MainMenuItem> MenuItems { get; set; }

        private MainMenuItem _selectedMenuItem;
        public MainMenuItem SelectedMenuItem
        {
            get { return _selectedMenuItem; }
            set { SetProperty(ref _selectedMenuItem, value); }
        }

        public DelegateCommand NavigateCommand { get; set; }

        public DelegateCommand PresentedChangedCommand { get; set; }

        #endregion

        #region Constructor

        public MainMenuPageViewModel(INavigationService navigationService,
            IPolicyService policyService,
            IProfileService profileService,
            IPageDialogService pageDialogService,
            IAppInboxMessageService appInboxMessageService,
            IGiftService giftService,
            IConnectivity connectivity,
            IEventAggregator eventAggregator,
            ISecurityService securityService) : base(policyService, profileService, navigationService, eventAggregator)
        {

            _securityService = securityService;
            _pageDialogService = pageDialogService;
            _appInboxMessageService = appInboxMessageService;
            _giftService = giftService;
            _connectivity = connectivity;

            // Policy checks happen only here, so the menu reflects the policies at construction
            // time and does not change if policies change later.
            MenuItems = new ObservableCollection<MainMenuItem>();
            MenuItems.Add(new MainMenuItem
            {
                Icon = string.Empty,
                Title = ProductPageResource.Title,
                FontAwesomeIcon = "\uF54F",
                PageName = "ProductPage"
            });

            // The same "Premium Card" entry opens the claim page for users allowed to claim a
            // card, and the card page for everyone else.
            MainMenuItem premiumCardMenu = new MainMenuItem
            {
              Icon = string.Empty,
              Title = "Premium Card",
              FontAwesomeIcon = "\uF029"
            };

            if (_policyService.Satisfies("PublicClaimPremiumCard"))
            {
                premiumCardMenu.PageName = "PremiumCardClaimPage";
            }
            else
            {
                premiumCardMenu.PageName = "CardPage";
            }

            MenuItems.Add(premiumCardMenu);

            // Cashback balances and gift campaigns carry a "New" label in AdditionalMessage. Badge
            // refreshes never touch these two items.
            if (_policyService.Satisfies("PublicReadCashbackBalances"))
            {
                MenuItems.Add(new MainMenuItem
                {
                    Icon = string.Empty,
                    Title = CashbackBalanceListPageResource.Menu,
                    FontAwesomeIcon = "\uF51E",
                    PageName = "CashbackBalanceListPage",
                    AdditionalMessage = Labels.New
                });
            }

            MenuItems.Add(new MainMenuItem
            {
                Icon = string.Empty,
                Title = GiftCampaignListPageResource.Menu,
                FontAwesomeIcon = "\uF79C",
                PageName = "GiftCampaignListPage",
                AdditionalMessage = Labels.New
            });

            // Always added, so PresentedChanged can rely on finding this item by its page name
            // when it sets the unread count.
            MenuItems.Add(new MainMenuItem
            {
                Icon = string.Empty,
                Title = MainMenuPageResource.PushNotificationPage,
                FontAwesomeIcon = "\uF0F3",
                PageName = "AppInboxMessageTabPage"
            });
            MenuItems.Add(new MainMenuItem
            {
                Icon = string.Empty,
                Title = BranchOfficePageResource.Title,
                FontAwesomeIcon = "\uF3C5",
                PageName = "BranchOfficePage"
            });
            if (_policyService.Satisfies("PublicReadGames"))
            {
                MenuItems.Add(new MainMenuItem
                {
                    Icon = string.Empty,
                    Title = MainMenuPageResource.GamePage,
                    FontAwesomeIcon = "\uF091",
                    PageName = "GamePage"
                });
            }
            MenuItems.Add(new MainMenuItem
            {
                Icon = string.Empty,
                Title = MainMenuPageResource.NewsPage,
                FontAwesomeIcon = "\uF1EA",
                PageName = "NewsPage"
            });
            // PresentedChanged looks up this item only under the same "PublicReadGifts" check that
            // added it here.
            if (_policyService.Satisfies("PublicReadGifts"))
            {
                MenuItems.Add(new MainMenuItem
                {
                    Icon = string.Empty,
                    Title = MainMenuPageResource.GiftListPage,
                    FontAwesomeIcon = "\uF06B",
                    PageName = "GiftListPage"
                });
            }
            if (_policyService.Satisfies("PublicReadCashbackGrants"))
            {
                MenuItems.Add(new MainMenuItem
                {
                    Icon = string.Empty,
                    Title = MainMenuPageResource.CashbackGrantPage,
                    FontAwesomeIcon = "\uF663",
                    PageName = "CashbackGrantPage"
                });
            }
            if (_policyService.Satisfies("PublicCompleteSurveys"))
            {
                MenuItems.Add(new MainMenuItem
                {
                    Icon = string.Empty,
                    Title = MainMenuPageResource.SurveyPage,
                    FontAwesomeIcon = "\uF681",
                    PageName = "SurveyPage"
                });
            }

            if (_policyService.Satisfies("PublicReadCashbackTransactions"))
            {
                MenuItems.Add(new MainMenuItem
                {
                    Icon = string.Empty,
                    Title = MainMenuPageResource.TransactionPage,
                    FontAwesomeIcon = "\uF555",
                    PageName = "TransactionPage"
                });
            }
            MenuItems.Add(new MainMenuItem
            {
                Icon = string.Empty,
                Title = MainMenuPageResource.ProfilePage,
                FontAwesomeIcon = "\uF2BD",
                PageName = "ProfilePage"
            });

            MenuItems.Add(new MainMenuItem
            {
                Icon = string.Empty,
                Title = MainMenuPageResource.FaqPage,
                FontAwesomeIcon = "\uF059",
                PageName = "FaqPage"
            });

            if (_policyService.Satisfies("PublicReadFeatureProposals"))
            {
                MenuItems.Add(new MainMenuItem
                {
                    Icon = string.Empty,
                    Title = MainMenuPageResource.FeatureProposalsPage,
                    FontAwesomeIcon = "\uF4B2",
                    PageName = "FeatureProposalIntroPage"
                });
            }
            MenuItems.Add(new MainMenuItem
            {
                Icon = string.Empty,
                Title = MainMenuPageResource.AboutPage,
                FontAwesomeIcon = "\uF05A",
                PageName = "AboutPage"
            });
            // The sign-out entry uses "LandingPage" only as a marker. Navigate intercepts it and
            // goes to preregistration instead.
            MenuItems.Add(new MainMenuItem
            {
                Icon = string.Empty,
                Title = MainMenuPageResource.SignOut,
                FontAwesomeIcon = "\uF2F5",
                PageName = "LandingPage"
            });

            // The view binds these commands. Navigate works from SelectedMenuItem rather than from
            // a command parameter.
            NavigateCommand = new DelegateCommand(Navigate);
            PresentedChangedCommand = new DelegateCommand(PresentedChanged);
        }

        #endregion

        /// <summary>
        /// Skipped when there is no network access. A count of 3 shows "3" as the badge, while 0
        /// clears it to an empty string. A null response leaves the existing badge unchanged, and
        /// exceptions are logged and shown as an alert.
        /// </summary>
        private async void PresentedChanged()
        {
            if (_connectivity.NetworkAccess != Xamarin.Essentials.NetworkAccess.None)
            {
                try
                {
                    if (_policyService.Satisfies("PublicReadAppInboxMessages"))
                    {
                        var getUnreadCountReq = new AppInboxMessageGetUnreadCountReq() { ClientAppIdentifier = "Loyalty" };
                        var response = await _appInboxMessageService.GetUnreadCountAsync(getUnreadCountReq);

                        if (response != null)
                        {
                            // The inbox item is always created in the constructor, so this lookup
                            // finds it.
                            var item = MenuItems.Where(mi => mi.PageName == "AppInboxMessageTabPage").FirstOrDefault();
                            item.AdditionalMessage = string.Empty;
                            if (response.Count > 0)
                            {
                                item.AdditionalMessage = response.Count.ToString();
                            }

                        }
                    }

                    if (_policyService.Satisfies("PublicReadGifts"))
                    {
                        // Only counts gifts; the gift list item is found by its "GiftListPage"
                        // page name and updated the same way as the inbox badge.
                        var response = await _giftService.GetUnseenCountAsync();

                        if (response != null)
                        {
                            var item = MenuItems.Where(mi => mi.PageName == "GiftListPage").FirstOrDefault();
                            item.AdditionalMessage = string.Empty;
                            if (response.Count > 0)
                            {
                                item.AdditionalMessage = response.Count.ToString();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.LogErrorWithDisplayAlert(ex, ErrorMessages.UnexpectedError);
                }
            }
        }
        #region Private methods

        /// <summary>
        /// Returns early when nothing is selected. Sign-out and surveys are handled specially, and
        /// every other item opens "NavigationPage/" plus its page name.
        /// </summary>
        private async void Navigate()
        {
            if (SelectedMenuItem == null)
            {
                return;
            }

            //If sign out selected
            if (SelectedMenuItem.PageName == "LandingPage")
            {
                // Unregistering device usage is best effort. Any failure, including a missing or
                // malformed stored identifier, is logged and sign-out still continues. The stored
                // email, name, access token and card number are then cleared, and navigation
                // resets to preregistration.
                await _navigationService.ShowLoadingPopupAsync();
                try
                {
                    MobileAppUsageUnregisterReq model = new MobileAppUsageUnregisterReq()
                    {
                        Identifier = new Guid(PreferencesWrapper.MobileAppUsageIdentifier)
                    };
                    await _securityService.MobileAppUsagesUnregister(model);
                }
                catch (Exception ex)
                {
                    ErrorLogger.LogError(ex);
                }
                await _navigationService.HideLoadingPopupAsync();
                SecurityPreferencesWrapper.Email = string.Empty;
                SecurityPreferencesWrapper.FullName = string.Empty;
                SecurityPreferencesWrapper.AccessToken = string.Empty;
                WELVELINPreferencesWrapper.VirtualCardNumber = string.Empty;

                await _navigationService.NavigateAsync("/NavigationPage/PreregistrationPage", new NavigationParameters
                {
                    {
                        "PreregistrationEnabledVendors",
                        EnabledPreregistrationVendors.GetPreregistrationEnabledVendors()
                    }
                });
                return;
            }
            else if (SelectedMenuItem.PageName == "SurveyPage")
            {
                // Surveys need a complete profile. When the warning is visible, the user is asked
                // whether to open the profile; either answer ends this call without opening the
                // survey.
                await CheckProfileStatus();

                if (IsProfileUpdateWarrningVisible)
                {
                    if (await _pageDialogService.DisplayAlertAsync(string.Empty, global::WELVELIN.Mobile.UI.Resources.Shared.Labels.SurveyWarrning, global::WELVELIN.Mobile.UI.Resources.Shared.Buttons.Yes, global::WELVELIN.Mobile.UI.Resources.Shared.Buttons.No))
                    {
                        await _navigationService.NavigateAsync("NavigationPage/ProfilePage");
                    }
                    return;
                }
            }

            await _navigationService.NavigateAsync($"NavigationPage/{SelectedMenuItem.PageName}");
        }

        #endregion

        #region INavigationAware Implementation

        /// <summary>
        /// Forwards only when both keys are present and the prefix is non-empty, navigating to
        /// "NavigationPage/" plus the prefix.
        /// </summary>
        public async void OnNavigatedTo(INavigationParameters parameters)
        {
            if (parameters.ContainsKey("FromPushNotificationMoreInfo") && parameters.ContainsKey("PagePrefix"))
            {
                string prefix = parameters.GetValue<string>("PagePrefix");
                if (!string.IsNullOrEmpty(prefix))
                {
                    await _navigationService.NavigateAsync("NavigationPage/" + prefix);
                }
            }
        }

        /// <summary>
        /// Nothing runs when leaving.
        /// </summary>
        public void OnNavigatedFrom(INavigationParameters parameters)
        {

        }

        #endregion
    }
}
