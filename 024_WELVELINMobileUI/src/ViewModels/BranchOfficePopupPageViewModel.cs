/*
 * Backs a popup that shows one branch office handed over through navigation. OnNavigatedTo copies
 * the BranchOfficeListResItem stored under "BranchOffice" into bindable properties, and keeps its
 * id and coordinates in private fields. The commands then act on that stored state: they dial the
 * phone number, open the device map at the coordinates, navigate to the details page with the id,
 * or go back to close the popup. Until OnNavigatedTo has run with that parameter, every field
 * holds its default value.
 */
using System;
using System.Linq;
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.ViewModels;
using WELVELIN.Mobile.UI.Models.BranchOffice;
using WELVELIN.Public.Facade.Models.BranchOffice;
using Prism.Commands;
using Prism.Navigation;
using Xamarin.Essentials;

namespace WELVELIN.Mobile.UI.ViewModels
{
    public class BranchOfficePopupPageViewModel :  BaseViewModel, INavigationAware
    {
        private readonly INavigationService _navigationService;
        private string name;
        private string address;
        private string phoneNumber;
        private string iconUrl1;
        private string iconUrl2;
        private string iconUrl3;
        private string iconUrl4;
        private string iconUrl5;
        private int? openFromHour;
        private int? openUntilHour;
        private int? openUntilMinutes;
        private int? openFromMinutes;
        /// <summary>
        /// The id and coordinates are not bound to the view; only the details-page and map commands
        /// read them.
        /// </summary>
        private int _branchOfficeId;
        private decimal? _longitude;
        private decimal? _latitude;

        public string Name
        {
            get => name;
            set => SetProperty(ref name, value);
        }
        public string Address
        {
            get => address;
            set => SetProperty(ref address, value);
        }
        public string PhoneNumber
        {
            get => phoneNumber;
            set => SetProperty(ref phoneNumber, value);
        }

        /// <summary>
        /// OnNavigatedTo fills this with copies that carry only the icon URL of each source
        /// attribute, and the first five also feed IconUrl1 to IconUrl5.
        /// </summary>
        public ObservableRangeCollection<BranchOfficeAttribute> Attributes { get; set; }

        /// <summary>
        /// IconUrl1 to IconUrl5 give the view fixed slots for up to five attribute icons. Slots
        /// past the attribute count keep their earlier value, which starts as null.
        /// </summary>
        public string IconUrl1
        {
            get => iconUrl1;
            set => SetProperty(ref iconUrl1, value);
        }

        public string IconUrl2
        {
            get => iconUrl2;
            set => SetProperty(ref iconUrl2, value);
        }

        public string IconUrl3
        {
            get => iconUrl3;
            set => SetProperty(ref iconUrl3, value);
        }

        public string IconUrl4
        {
            get => iconUrl4;
            set => SetProperty(ref iconUrl4, value);
        }

        public string IconUrl5
        {
            get => iconUrl5;
            set => SetProperty(ref iconUrl5, value);
        }

        /// <summary>
        /// Opening hours are held as separate nullable hour and minute parts, copied unchanged from
        /// the list item.
        /// </summary>
        public int? OpenFromHour
        {
            get => openFromHour;
            set => SetProperty(ref openFromHour, value);
        }

        public int? OpenUntilHour
        {
            get => openUntilHour;
            set => SetProperty(ref openUntilHour, value);
        }

        public int? OpenUntilMinutes
        {
            get => openUntilMinutes;
            set => SetProperty(ref openUntilMinutes, value);
        }

        public int? OpenFromMinutes
        {
            get => openFromMinutes;
            set => SetProperty(ref openFromMinutes, value);
        }
        public DelegateCommand OpenBranchOfficeDetailsPageCommand { get; private set; }

        public DelegateCommand OpenPhoneNumberCommand { get; private set; }

        public DelegateCommand OpenMapAppCommand { get; private set; }


        public DelegateCommand ClosePopupCommand { get; private set; }

        /// <summary>
        /// The commands are created once here for the view to bind. Attributes starts empty so that
        /// OnNavigatedTo can append to it.
        /// </summary>
        public BranchOfficePopupPageViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
            Attributes = new ObservableRangeCollection<BranchOfficeAttribute>();
            OpenBranchOfficeDetailsPageCommand = new DelegateCommand(OpenBranchOfficeDetailsPage);
            OpenPhoneNumberCommand = new DelegateCommand(OpenPhoneNumber);
            OpenMapAppCommand = new DelegateCommand(OpenMapApp);
            ClosePopupCommand = new DelegateCommand(ClosePopup);
        }

        /// <summary>
        /// Passes a tel: URI built from PhoneNumber to the platform launcher. Any exception,
        /// including one from building the Uri, is only logged, because an async void method gives
        /// its caller nothing to await or catch.
        /// </summary>
        private async void OpenPhoneNumber()
        {
            try
            {
                await Launcher.OpenAsync(new Uri($"tel: {PhoneNumber}"));
            }
            catch (Exception e)
            {
                e.LogError();
            }
        }

        private async void OpenMapApp()
        {
            try
            {
                // Each decimal is cast to double for the Xamarin.Essentials Location. If either
                // coordinate is null, .Value throws InvalidOperationException, which the catch
                // below logs and shows as an alert.
                var location = new Location
                {
                    Longitude = (double) _longitude.Value,
                    Latitude = (double) _latitude.Value
                };

                await Map.OpenAsync(location);
            }
            catch (Exception e)
            {
                e.LogErrorWithDisplayAlert(BriroRex.Xamarin.Forms.Resources.Shared.ErrorMessages.InternetSyncError);
            }
        }

        private async void OpenBranchOfficeDetailsPage()
        {
            // The details page receives only the id under "BranchOfficeId", not the whole list
            // item.
            var navigationParams = new NavigationParameters();
            navigationParams.Add("BranchOfficeId", _branchOfficeId);
            await _navigationService.NavigateAsync("BranchOfficeDetailsPage", navigationParams);
        }

        private async void ClosePopup()
        {
            // The popup is closed by navigating back from it.
            await _navigationService.GoBackAsync();
        }


        public void OnNavigatedTo(INavigationParameters parameters)
        {
            // The as cast yields null for a null value or one of another type, and the method then
            // returns with every property unchanged.
            var branchOffice = parameters["BranchOffice"] as BranchOfficeListResItem;

            if (branchOffice == null)
                return;
            
            _branchOfficeId = branchOffice.Id;
            _longitude = branchOffice.Longitude;
            _latitude = branchOffice.Latitude;
            Name = branchOffice.Name;
            Address = branchOffice.Address;
            PhoneNumber = branchOffice.PhoneNumber;
            OpenFromHour = branchOffice.OpenFromHour;
            OpenUntilHour = branchOffice.OpenUntilHour;
            OpenFromMinutes = branchOffice.OpenFromMinutes;
            OpenUntilMinutes = branchOffice.OpenUntilMinutes;
            // Appends to whatever Attributes already holds. Each source attribute becomes a new
            // BranchOfficeAttribute that carries only its IconUrl.
            Attributes.AddRange(branchOffice.Attributes.Select(bo => new BranchOfficeAttribute
            {
                IconUrl = bo.IconUrl
            }));

            // Maps list positions 0 to 4 onto the five icon slots. For example, three attributes
            // set IconUrl1 to IconUrl3 and leave IconUrl4 and IconUrl5 as they were. Positions
            // from 5 on match no branch and are ignored.
            for (var i = 0; i < Attributes.Count(); i++)
            {
                if (i == 0)
                {
                    IconUrl1 = Attributes[0].IconUrl;
                }

                if (i == 1)
                {
                    IconUrl2 = Attributes[1].IconUrl;
                }
                
                if (i == 2)
                {
                    IconUrl3 = Attributes[2].IconUrl;
                }
               
                if (i == 3)
                {
                    IconUrl4 = Attributes[3].IconUrl;
                }
                if (i == 4)
                {
                    IconUrl5 = Attributes[4].IconUrl;
                }
            }
        }


        /// <summary>
        /// Nothing is reset when the popup is left.
        /// </summary>
        public void OnNavigatedFrom(INavigationParameters parameters)
        {
        }
    }
}
