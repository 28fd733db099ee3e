/*
 * Drives a branch office details page. When navigated to with a "BranchOfficeId" parameter, it
 * shows a loading popup, fetches that office's details, copies them into bindable properties and
 * hides the popup. Up to ten attribute icons are spread over ten fixed IconUrl properties, and
 * IsSecondRowVisible turns on once a sixth icon exists. Two commands let the view dial the
 * office's phone number through the platform launcher or navigate back. Navigation that comes back
 * from a popup is ignored, so the data is not fetched again.
 */
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Forms.Controls;
using BriroRex.Xamarin.Forms.Controls.PopupPage;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Resources.Shared;
using BriroRex.Xamarin.Forms.ViewModels;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Mobile.UI.Models.BranchOffice;
using WELVELIN.Public.Facade.Models.BranchOffice;
using Prism.Commands;
using Prism.Navigation;
using System;
using System.Linq;
using Xamarin.Essentials;

namespace WELVELIN.Mobile.UI.ViewModels
{
    public class BranchOfficeDetailsPageViewModel: BaseViewModel, INavigationAware
    {
        #region Members
        private readonly IBranchOfficeService _branchOfficeService;
        private readonly INavigationService _navigationService;

        /// <summary>
        /// Taken from the navigation parameter and used only to build the details request.
        /// </summary>
        private int _branchOfficeId;

        private string coverImageUrl;
        private string name;
        private string address;
        private string description;
        private string phoneNumber;

        /// <summary>
        /// Initialized to empty strings. Slots beyond the number of attributes are never assigned
        /// and keep this value.
        /// </summary>
        private string iconUrl1 = string.Empty;
        private string iconUrl2 = string.Empty;
        private string iconUrl3 = string.Empty;
        private string iconUrl4 = string.Empty;
        private string iconUrl5 = string.Empty;
        private string iconUrl6 = string.Empty;
        private string iconUrl7 = string.Empty;
        private string iconUrl8 = string.Empty;
        private string iconUrl9 = string.Empty;
        private string iconUrl10 = string.Empty;
        /// <summary>
        /// Becomes true once a sixth attribute is present. This class never sets it back to false.
        /// </summary>
        private bool isSecondRowVisible;

        /// <summary>
        /// Nullable and copied as-is from the response, so a missing hour or minute reaches the
        /// view as null.
        /// </summary>
        private int? openFromHour;
        private int? openUntilHour;
        private int? openUntilMinutes;
        private int? openFromMinutes;

        #endregion
        #region Properties
        public string CoverImageUrl
        {
            get { return coverImageUrl; }
            set { SetProperty(ref coverImageUrl, value); }
        }

        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }

        public string Address
        {
            get { return address; }
            set { SetProperty(ref address, value); }
        }

        public string Description
        {
            get { return description; }
            set { SetProperty(ref description, value); }
        }

        public string PhoneNumber
        {
            get { return phoneNumber; }
            set { SetProperty(ref phoneNumber, value); }
        }

        /// <summary>
        /// Only ever appended to. If details are loaded a second time on the same instance, the new
        /// items are added after the earlier ones.
        /// </summary>
        public ObservableRangeCollection<BranchOfficeAttribute> Attributes { get; set; }

        public string IconUrl1
        {
            get { return iconUrl1; }
            set { SetProperty(ref iconUrl1, value); }
        }

        public string IconUrl2
        {
            get { return iconUrl2; }
            set { SetProperty(ref iconUrl2, value); }
        }

        public string IconUrl3
        {
            get { return iconUrl3; }
            set { SetProperty(ref iconUrl3, value); }
        }

        public string IconUrl4
        {
            get { return iconUrl4; }
            set { SetProperty(ref iconUrl4, value); }
        }

        public string IconUrl5
        {
            get { return iconUrl5; }
            set { SetProperty(ref iconUrl5, value); }
        }

        public string IconUrl6
        {
            get { return iconUrl6; }
            set { SetProperty(ref iconUrl6, value); }
        }

        public string IconUrl7
        {
            get { return iconUrl7; }
            set { SetProperty(ref iconUrl7, value); }
        }

        public string IconUrl8
        {
            get { return iconUrl8; }
            set { SetProperty(ref iconUrl8, value); }
        }

        public string IconUrl9
        {
            get { return iconUrl9; }
            set { SetProperty(ref iconUrl9, value); }
        }

        public string IconUrl10
        {
            get { return iconUrl10; }
            set { SetProperty(ref iconUrl10, value); }
        }

        public bool IsSecondRowVisible
        {
            get { return isSecondRowVisible; }
            set { SetProperty(ref isSecondRowVisible, value); }
        }

        public int? OpenFromHour
        {
            get { return openFromHour; }
            set { SetProperty(ref openFromHour, value); }
        }

        public int? OpenUntilHour
        {
            get { return openUntilHour; }
            set { SetProperty(ref openUntilHour, value); }
        }

        public int? OpenUntilMinutes
        {
            get { return openUntilMinutes; }
            set { SetProperty(ref openUntilMinutes, value); }
        }

        public int? OpenFromMinutes
        {
            get { return openFromMinutes; }
            set { SetProperty(ref openFromMinutes, value); }
        }

        public DelegateCommand OpenPhoneNumberCommand { get; private set; }
        public DelegateCommand ClosePopupCommand { get; private set; }
        #endregion

        #region ctor
        public BranchOfficeDetailsPageViewModel(INavigationService navigationService, IBranchOfficeService branchOfficeService)
        {
            _branchOfficeService = branchOfficeService;
            _navigationService = navigationService;

            Attributes = new ObservableRangeCollection<BranchOfficeAttribute>();

            OpenPhoneNumberCommand = new DelegateCommand(OpenPhoneNumber);
            ClosePopupCommand = new DelegateCommand(ClosePopup);
        }
        #endregion
        #region Methods

        /// <summary>
        /// Pops this page through Prism's GoBackAsync; the navigation result is not checked.
        /// </summary>
        private async void ClosePopup()
        {
            await _navigationService.GoBackAsync();
        }

        private async void OpenPhoneNumber()
        {
            try
            {
                // Builds a tel: URI so the platform opens its dialer; the text keeps a space after
                // the colon. A null PhoneNumber still yields just the scheme and that space. Any
                // exception from building the Uri or launching is logged, not shown to the user.
                await Launcher.OpenAsync(new Uri("tel: " + PhoneNumber));
            }
            catch (Exception e)
            {
                ErrorLogger.LogError(e);
            }
        }

        public async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Coming back to this page from a popup must not trigger another fetch, so the method
            // stops here.
            if (NavigationServiceExtensions.IsFromPopup(parameters))
                return;

            if (parameters.ContainsKey("BranchOfficeId"))
            {
                // Direct cast: the parameter must be a boxed int. Any other type throws
                // InvalidCastException before the loading popup is shown.
                _branchOfficeId = ((int)parameters["BranchOfficeId"]);
                await _navigationService.ShowLoadingPopupAsync();

                try
                {
                    // A service exception is logged and alerted with the shared unable-to-sync
                    // message. A null response skips SetUiValues, so the properties stay unset and
                    // IsContentLoaded is left untouched.
                    var response = await _branchOfficeService.GetDetailsAsync(new BranchOfficeDetailsReq() { Id = _branchOfficeId});
                    if (response != null)
                    {
                        SetUiValues(response);
                    }
                }
                catch (Exception e)
                {
                    ErrorLogger.LogErrorWithDisplayAlert(e, ErrorMessages.UnableToSync);
                }

                // Sits after the try/catch so the loading popup is hidden whether the fetch
                // succeeded, failed or returned null.
                await _navigationService.HideLoadingPopupAsync();
            }
        }

        /// <summary>
        /// Runs inside the caller's try block, so any exception thrown here also ends in the logged
        /// unable-to-sync alert.
        /// </summary>
        private void SetUiValues(BranchOfficeDetailsRes branchOfficeDetailsRes)
        {
            CoverImageUrl = branchOfficeDetailsRes.CoverImageUrl;
            Name = branchOfficeDetailsRes.Name;
            Address = branchOfficeDetailsRes.Address;
            Description = branchOfficeDetailsRes.Description;
            PhoneNumber = branchOfficeDetailsRes.PhoneNumber;

            OpenFromHour = branchOfficeDetailsRes.OpenFromHour;
            OpenUntilHour = branchOfficeDetailsRes.OpenUntilHour;
            OpenFromMinutes = branchOfficeDetailsRes.OpenFromMinutes;
            OpenUntilMinutes = branchOfficeDetailsRes.OpenUntilMinutes;

            // Only each attribute's icon URL is carried over. A null Attributes list in the
            // response throws here and is handled by the caller's catch.
            var appendedItems = from allergyIntollerance in branchOfficeDetailsRes.Attributes
                                select new BranchOfficeAttribute()
                                {
                                    IconUrl = allergyIntollerance.IconUrl
                                };

            Attributes.AddRange(appendedItems, System.Collections.Specialized.NotifyCollectionChangedAction.Add);

            // Each index below ten fills the matching IconUrl slot, and indexes of ten or more
            // match no branch and are dropped. Example: seven attributes fill IconUrl1 to IconUrl7
            // and set IsSecondRowVisible, leaving IconUrl8 to IconUrl10 empty. Four attributes
            // fill IconUrl1 to IconUrl4 and do not touch IsSecondRowVisible. Count() is the LINQ
            // extension and is evaluated on every pass.
            for (int i = 0; i < Attributes.Count(); i++)
            {
                if (i == 0)
                    IconUrl1 = Attributes[0].IconUrl;
                else if (i == 1)
                    IconUrl2 =  Attributes[1].IconUrl;
                else if (i == 2)
                    IconUrl3 = Attributes[2].IconUrl;
                else if (i == 3)
                    IconUrl4 = Attributes[3].IconUrl;
                else if (i == 4)
                    IconUrl5 = Attributes[4].IconUrl;
                else if (i == 5)
                {
                    IconUrl6 = Attributes[5].IconUrl;
                    IsSecondRowVisible = true;
                }
                else if (i == 6)
                {
                    IconUrl7 = Attributes[6].IconUrl;
                    IsSecondRowVisible = true;
                }
                else if (i == 7)
                {
                    IconUrl8 = Attributes[7].IconUrl;
                    IsSecondRowVisible = true;
                }
                else if (i == 8)
                {
                    IconUrl9 = Attributes[8].IconUrl;
                    IsSecondRowVisible = true;
                }
                else if (i == 9)
                {
                    IconUrl10 = Attributes[9].IconUrl;
                    IsSecondRowVisible = true;
                }
            }

            // Set only on this path, after every property has been filled from a non-null
            // response.
            IsContentLoaded = true;
        }

        public void OnNavigatedFrom(INavigationParameters parameters)
        {
        }

        #endregion
    }
}
