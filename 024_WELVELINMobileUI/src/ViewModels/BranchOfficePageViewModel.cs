/*
 * Backs a map of branch offices whose loading is driven by Prism's IActiveAware activation. On
 * activation, if no pins exist yet, it shows a not-connected page when offline. Otherwise it loads
 * the office list under a loading popup, turns offices with coordinates into pins, and then
 * publishes the user's current location through the event aggregator. Deactivation clears the
 * selected pin. Tapping a pin finds the office whose coordinates equal the pin's position and
 * opens a popup page with it.
 */
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Resources.Shared;
using BriroRex.Xamarin.Forms.ViewModels;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Mobile.UI.Events;
using WELVELIN.Mobile.UI.Models.Events;
using WELVELIN.Mobile.UI.Models.Locations;
using WELVELIN.Public.Facade.Models.BranchOffice;
using Prism;
using Prism.Commands;
using Prism.Events;
using Prism.Navigation;
using Prism.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms.GoogleMaps;

namespace WELVELIN.Mobile.UI.ViewModels
{
    public class BranchOfficePageViewModel : BaseViewModel, IActiveAware
    {
        #region Members
        private readonly IBranchOfficeService _branchOfficeService;
        private readonly INavigationService _navigationService;
        private readonly IPageDialogService _pageDialogService;
        private readonly IEventAggregator _eventAggregator;

        private Pin selectedPin;

        /// <summary>
        /// Holds the full list from the last load, including offices without coordinates;
        /// PinClicked searches it to map a pin back to its office.
        /// </summary>
        private List<BranchOfficeListResItem> _branchOffices;

        private bool _isActive;
        public event EventHandler IsActiveChanged;
        #endregion
        #region properties

        public ObservableRangeCollection<PinLocation> Locations { get; set; }

        public Pin SelectedPin
        {
            get { return selectedPin; }
            set { SetProperty(ref selectedPin, value); }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                SetProperty(ref _isActive, value);
                // Raised on every set, even when the value did not change. The handler attached in
                // the constructor does the loading and reset work.
                IsActiveChanged(this, new EventArgs());
            }
        }
        public DelegateCommand PinClickedCommand { get; private set; }
        public DelegateCommand GetCurrentLocationCommand { get; private set; }

        #endregion

        #region Ctor
        public BranchOfficePageViewModel(IPageDialogService pageDialogService, IEventAggregator eventAggregator, IBranchOfficeService branchOfficeService, INavigationService navigationService)
        {
            _branchOfficeService = branchOfficeService;
            _pageDialogService = pageDialogService;
            _navigationService = navigationService;
            _eventAggregator = eventAggregator;

            Locations = new ObservableRangeCollection<PinLocation>();

            PinClickedCommand = new DelegateCommand(PinClicked);

            IsActiveChanged += LocationPageViewModel_IsActiveChanged;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Runs on every IsActive change. Uses async void because it is an event handler, so
        /// exceptions must be caught inside it.
        /// </summary>
        private async void LocationPageViewModel_IsActiveChanged(object sender, EventArgs e)
        {
            if(!IsActive)
            {
                SelectedPin = null;
                return;
            }

            // Once pins exist, later activations return here and skip both the fetch and the
            // location publish below. An empty or failed load leaves Locations empty, so the next
            // activation tries again.
            if (Locations.Any())
            {
                return;
            }

            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }

            await _navigationService.ShowLoadingPopupAsync();

            try
            {
                var response = await _branchOfficeService.GetListAsync();

                if (response != null)
                {
                    if(response.Any())
                    {
                        _branchOffices = response.ToList();

                        // Offices missing either coordinate get no pin but stay in _branchOffices.
                        // The response's decimal coordinates are cast to double for the map
                        // Position.
                        Locations.AddRange(response.Where(x => x.Longitude != null && x.Latitude != null).Select(x => new PinLocation()
                        {
                            Position = new Position((double)x.Latitude.Value, (double)(x.Longitude.Value)),
                            Title = x.Name,
                            Icon = "branchofficelocation.png"
                        }), System.Collections.Specialized.NotifyCollectionChangedAction.Add);
                    }
                }
            }
            catch (Exception e1)
            {
                ErrorLogger.LogErrorWithDisplayAlert(e1, ErrorMessages.UnableToSync);
            }

            // Placed after the catch so the popup closes on success and on failure alike.
            await _navigationService.HideLoadingPopupAsync();

            try
            {
                // Runs after the popup is hidden. Every failure is caught and ignored, from
                // unsupported or disabled location to denied permission or a null result. In those
                // cases no location event is published.
                var userCurrentLocation = await Geolocation.GetLocationAsync();

                _eventAggregator.GetEvent<UserCurrentLocationEvent>().Publish(new UserLocation()
                {
                    Latitude = userCurrentLocation.Latitude,
                    Longitude = userCurrentLocation.Longitude
                });
            }
            catch (FeatureNotSupportedException)
            {
            }
            catch (FeatureNotEnabledException)
            {
            }
            catch (PermissionException)
            {
            }
            catch (Exception)
            {
            }
        }

        private async void PinClicked()
        {
            if (SelectedPin != null)
            {
                // The office is found by exact equality between these decimals and its stored
                // coordinates. When none matches, FirstOrDefault gives null, and that null is what
                // the popup receives.
                decimal selectedLatitude = (decimal)SelectedPin.Position.Latitude;
                decimal selectedLongitued = (decimal)SelectedPin.Position.Longitude;

                // Cleared before the lookup and navigation, so the selection is reset whatever
                // happens next.
                SelectedPin = null;

                var branchOfficeForView = _branchOffices.Where(x => x.Latitude == selectedLatitude && x.Longitude == selectedLongitued).FirstOrDefault();

                NavigationParameters navigationParamenters = new NavigationParameters();
                navigationParamenters.Add("BranchOffice", branchOfficeForView);

                // The popup page receives the matched office under the "BranchOffice" key.
                await _navigationService.NavigateAsync("BranchOfficePopupPage", navigationParamenters);
            }
        }
        #endregion
    }
}
