/*
 * Drives an editable user-profile form: on navigation it loads the city list and the current
 * profile into bindable properties, and the save command sends those properties back as an update
 * request. The city list must be filled before the profile values are applied, because the
 * selected city is found by matching the profile's city id within that list. Property errors from
 * the server come back by name and are routed into the matching validation-message properties,
 * while model-level errors are shown in an alert. A successful save stores the returned token,
 * with the name and email read from it, in secure preferences, then returns to the previous page.
 * Both network paths stop early and show a not-connected page when there is no network access.
 */
using BriroRex.Core.Abstractions.Enumerations;
using BriroRex.I18n.Facade.Public.Models.City;
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Helpers;
using BriroRex.Xamarin.Forms.Models;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Security.Wrapper;
using WELVELIN.Mobile.Facade.Models.Profile;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Mobile.UI.Events;
using WELVELIN.Public.Facade.Models.Profile;
using Prism.Commands;
using Prism.Events;
using Prism.Navigation;
using Prism.Services;
using System;
using System.Linq;
using System.Web;
using Xamarin.Essentials;
using DE = WELVELIN.Mobile.UI.Resources.Views.ProfilePageResource;

namespace WELVELIN.Mobile.UI.ViewModels
{
    public class ProfilePageViewModel : BaseViewModel, INavigationAware
    {
        /// <summary>
        /// Services injected through the constructor and kept for the lifetime of the view model;
        /// the city service is used only when loading, and the event aggregator and dialog service
        /// only when saving.
        /// </summary>
        private readonly ICityService _cityService;
        private readonly IProfileService _profileService;
        private readonly IEventAggregator _eventAggregator;
        private readonly INavigationService _navigationService;
        private readonly IPageDialogService _pageDialogService;

        /// <summary>
        /// Backing fields for the bound properties; each value field has a matching
        /// validation-message field that HandleValidationMessages fills from server errors.
        /// </summary>
        private string firstName;
        private string firstNameValidationMessage;
        private string lastName;
        private string lastNameValidationMessage;
        private string phoneNumber;
        private string phoneNumberValidationMessage;
        private CitySelectResItem selectedCity;
        private string cityValidationMessage;
        private bool isCityValidationMessageVisible;
        private Core.Enums.Gender? selectedGender;
        private string genderValidationMessage;
        private DateTime? dateOfBirth;
        private string dateOfBirthValidationMessage;
        private string streetName;
        private string streetNameValidationMessage;
        private string houseNumber;
        private string houseNumberValidationMessage;
        private string zipCode;
        private string zipCodeValidationMessage;
        private string hobby;
        private string hobbyValidationMessage;
        private string placeName;
        private string placeNameValidationMessage;
        /// <summary>
        /// A single request object, created in the constructor and refilled on every save, so any
        /// member that Save does not assign keeps the value from the previous save.
        /// </summary>
        private ProfileUpdateReq _profileUpdateReq;

        /// <summary>
        /// Like every property here, the setter hands the new value to the base view model's
        /// SetProperty rather than assigning the field directly.
        /// </summary>
        public string FirstName
        {
            get { return firstName; }
            set { SetProperty(ref firstName, value); }
        }

        public string FirstNameValidationMessage
        {
            get { return firstNameValidationMessage; }
            set { SetProperty(ref firstNameValidationMessage, value); }
        }

        public string LastName
        {
            get { return lastName; }
            set { SetProperty(ref lastName, value); }
        }

        public string LastNameValidationMessage
        {
            get { return lastNameValidationMessage; }
            set { SetProperty(ref lastNameValidationMessage, value); }
        }


        public string PhoneNumber
        {
            get { return phoneNumber; }
            set { SetProperty(ref phoneNumber, value); }
        }

        public string PhoneNumberValidationMessage
        {
            get { return phoneNumberValidationMessage; }
            set { SetProperty(ref phoneNumberValidationMessage, value); }
        }

        /// <summary>
        /// Choosing any non-null city hides the city error; setting null, as happens when
        /// SetUIValues finds no matching id, leaves the message's visibility unchanged.
        /// </summary>
        public CitySelectResItem SelectedCity
        {
            get { return selectedCity; }
            set
            {
                SetProperty(ref selectedCity, value);
                if (value != null)
                {
                    IsCityValidationMessageVisible = false;
                }
            }
        }

        public string CityValidationMessage
        {
            get { return cityValidationMessage; }
            set { SetProperty(ref cityValidationMessage, value); }
        }

        /// <summary>
        /// Only the city error has a separate visibility flag: HandleValidationMessages turns it on
        /// and the SelectedCity setter turns it off.
        /// </summary>
        public bool IsCityValidationMessageVisible
        {
            get { return isCityValidationMessageVisible; }
            set { SetProperty(ref isCityValidationMessageVisible, value); }
        }

        /// <summary>
        /// Uses the UI-side gender enum; Save and SetUIValues translate it one value at a time to
        /// and from the gender enum of the request and response models.
        /// </summary>
        public Core.Enums.Gender? SelectedGender
        {
            get { return selectedGender; }
            set { SetProperty(ref selectedGender, value); }
        }

        public string GenderValidationMessage
        {
            get { return genderValidationMessage; }
            set { SetProperty(ref genderValidationMessage, value); }
        }

        public DateTime? DateOfBirth
        {
            get { return dateOfBirth; }
            set
            {
                SetProperty(ref dateOfBirth, value);
            }
        }

        public string DateOfBirthValidationMessage
        {
            get { return dateOfBirthValidationMessage; }
            set { SetProperty(ref dateOfBirthValidationMessage, value); }
        }

        public string StreetName
        {
            get { return streetName; }
            set { SetProperty(ref streetName, value); }
        }

        public string StreetNameValidationMessage
        {
            get { return streetNameValidationMessage; }
            set { SetProperty(ref streetNameValidationMessage, value); }
        }

        public string HouseNumber
        {
            get { return houseNumber; }
            set { SetProperty(ref houseNumber, value); }
        }

        public string HouseNumberValidationMessage
        {
            get { return houseNumberValidationMessage; }
            set { SetProperty(ref houseNumberValidationMessage, value); }
        }

        public string ZipCode
        {
            get { return zipCode; }
            set { SetProperty(ref zipCode, value); }
        }

        public string ZipCodeValidationMessage
        {
            get { return zipCodeValidationMessage; }
            set { SetProperty(ref zipCodeValidationMessage, value); }
        }

        public string Hobby
        {
            get { return hobby; }
            set { SetProperty(ref hobby, value); }
        }

        public string HobbyValidationMessage
        {
            get { return hobbyValidationMessage; }
            set { SetProperty(ref hobbyValidationMessage, value); }
        }

        public string PlaceName
        {
            get { return placeName; }
            set { SetProperty(ref placeName, value); }
        }

        public string PlaceNameValidationMessage
        {
            get { return placeNameValidationMessage; }
            set { SetProperty(ref placeNameValidationMessage, value); }
        }

        public DelegateCommand SaveCommand { get; private set; }

        /// <summary>
        /// Filled during OnNavigatedTo; SetUIValues searches it for the profile's city, so it has
        /// to be populated first.
        /// </summary>
        public ObservableRangeCollection<CitySelectResItem> Cities { get; set; } = new ObservableRangeCollection<CitySelectResItem>();

        /// <summary>
        /// Only wires dependencies and the save command; no data is loaded until OnNavigatedTo
        /// runs.
        /// </summary>
        public ProfilePageViewModel(INavigationService navigationService, IProfileService profileService,
                                      IPageDialogService pageDialogService, ICityService cityService, IEventAggregator eventAggregator)
        {
            _profileService = profileService;
            _navigationService = navigationService;
            _pageDialogService = pageDialogService;
            _cityService = cityService;
            _eventAggregator = eventAggregator;
            _profileUpdateReq = new ProfileUpdateReq();
            SaveCommand = new DelegateCommand(Save);
        }

        /// <summary>
        /// Copies the form into the request, calls the update service behind a loading popup,
        /// applies the outcome, and navigates back only when a token came back.
        /// </summary>
        private async void Save()
        {
            // Checked before the request is touched, so an offline tap leaves it unchanged.
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }
            _profileUpdateReq.FirstName = FirstName;
            _profileUpdateReq.LastName = LastName;
            // With no gender selected the request's Gender is not assigned, so it keeps whatever
            // an earlier save put there; the three checks map each UI value to the request enum's
            // value of the same name.
            if (SelectedGender != null)
            {
                if (SelectedGender == Core.Enums.Gender.Male)
                {
                    _profileUpdateReq.Gender = Gender.Male;
                }

                if (SelectedGender == Core.Enums.Gender.Female)
                {
                    _profileUpdateReq.Gender = Gender.Female;
                }

                if (SelectedGender == Core.Enums.Gender.NotSpecified)
                {
                    _profileUpdateReq.Gender = Gender.NotSpecified;
                }
            }
            _profileUpdateReq.DateOfBirth = DateOfBirth;
            _profileUpdateReq.StreetName = StreetName;
            _profileUpdateReq.HouseNumber = HouseNumber;
            _profileUpdateReq.PhoneNumber = PhoneNumber;
            // No selected city gives a null CityId rather than an error here.
            _profileUpdateReq.CityId = SelectedCity?.Id;
            _profileUpdateReq.ZipCode = ZipCode;
            _profileUpdateReq.Hobby = Hobby;
            _profileUpdateReq.PlaceName = PlaceName;
            // Set only when a token is returned; it alone decides whether the success alert and
            // back navigation happen.
            bool success = false;

            await _navigationService.ShowLoadingPopupAsync();
            try
            {
                var profileResponse = await _profileService.UpdateAsync(_profileUpdateReq);
                if (profileResponse != null)
                {
                    // A non-empty token marks the update as accepted: its payload supplies the
                    // stored full name, URL-decoded so "A%20B" is stored as "A B", and the email,
                    // and the token itself replaces the stored access token.
                    if (!string.IsNullOrEmpty(profileResponse.Token))
                    {
                        var profilePayload = TokenParser.ParseToken(profileResponse.Token);
                        SecurityPreferencesWrapper.FullName = HttpUtility.UrlDecode(profilePayload.FullName);
                        SecurityPreferencesWrapper.Email = profilePayload.Email;
                        SecurityPreferencesWrapper.AccessToken = profileResponse.Token;
                        success = true;
                    }
                    // Property and model errors are checked independently of the token, so one
                    // response can both succeed and carry messages.
                    if (profileResponse.PropertyErrors != null && profileResponse.PropertyErrors.Any())
                    {
                        HandleValidationMessages(profileResponse.PropertyErrors);
                    }
                    if (profileResponse.ModelErrors != null && profileResponse.ModelErrors.Any())
                    {
                        await _pageDialogService.DisplayAlertAsync(string.Empty, profileResponse.GetErrorMessage(), BriroRex.Xamarin.Forms.Resources.Shared.Buttons.Ok);
                    }
                    // Published for any non-null response, including one that carries only errors.
                    _eventAggregator.GetEvent<UserProfileUpdatedEvent>().Publish();
                }
            }
            catch (Exception ex)
            {
                // A failure here is logged and shown through the error logger; success stays
                // false, so the page stays open.
                await _navigationService.HideLoadingPopupAsync();
                ErrorLogger.LogErrorWithDisplayAlert(ex, BriroRex.Xamarin.Forms.Resources.Shared.ErrorMessages.UnableToSync);
            }
            // Reached after both the normal path and the catch block.
            await _navigationService.HideLoadingPopupAsync();

            // The alert is awaited first, so the page only goes back once the user dismisses it.
            if (success)
            {
                await _pageDialogService.DisplayAlertAsync(string.Empty, DE.SuccessUpdated, BriroRex.Xamarin.Forms.Resources.Shared.Buttons.Ok);
                await _navigationService.GoBackAsync();
            }
        }

        /// <summary>
        /// Copies a loaded profile into the bound properties; it is called only after Cities has
        /// been filled.
        /// </summary>
        private void SetUIValues(ProfileGetUpdateRes profileGetUpdateRes)
        {
            LastName = profileGetUpdateRes.LastName;
            FirstName = profileGetUpdateRes.FirstName;
            PhoneNumber = profileGetUpdateRes.PhoneNumber;

            // A null gender leaves SelectedGender as it is, and each known value maps to the UI
            // enum value of the same name.
            if (profileGetUpdateRes.Gender != null)
            {
                if (profileGetUpdateRes.Gender == Gender.Male)
                {
                    SelectedGender = Core.Enums.Gender.Male;
                }
                if (profileGetUpdateRes.Gender == Gender.Female)
                {
                    SelectedGender = Core.Enums.Gender.Female;
                }

                if (profileGetUpdateRes.Gender == Gender.NotSpecified)
                {
                    SelectedGender = Core.Enums.Gender.NotSpecified;
                }
            }
            Hobby = profileGetUpdateRes.Hobby;
            ZipCode = profileGetUpdateRes.ZipCode;
            // When no loaded city has this id, or the list is empty, SelectedCity becomes null.
            SelectedCity = Cities.Where(x => x.Id == profileGetUpdateRes.CityId).FirstOrDefault();

            StreetName = profileGetUpdateRes.StreetName;
            HouseNumber = profileGetUpdateRes.HouseNumber;
            PlaceName = profileGetUpdateRes.PlaceName;
            // A null date leaves DateOfBirth unchanged; otherwise the value's DateTime part is
            // taken.
            if (profileGetUpdateRes.DateOfBirth != null)
            {
                DateOfBirth = profileGetUpdateRes.DateOfBirth.Value.DateTime;
            }
        }

        /// <summary>
        /// Matches each field by lowercasing the error name and searching it for a fixed substring,
        /// so "Profile.FirstName" becomes "profile.firstname" and matches "firstname"; only the
        /// first matching error per field is used, and fields with no matching error keep their
        /// current message.
        /// </summary>
        private void HandleValidationMessages(System.Collections.Generic.IEnumerable<PropertyValidationError> propertyErrors)
        {
            var firstNamePropertyError = propertyErrors.Where(pe => pe.Name.ToLower().Contains("firstname")).FirstOrDefault();
            if (firstNamePropertyError != null)
            {
                FirstNameValidationMessage = firstNamePropertyError.Message;
            }

            var lastNamePropertyError = propertyErrors.Where(pe => pe.Name.ToLower().Contains("lastname")).FirstOrDefault();
            if (lastNamePropertyError != null)
            {
                LastNameValidationMessage = lastNamePropertyError.Message;
            }

            var phoneNumberPropertyError = propertyErrors.Where(pe => pe.Name.ToLower().Contains("phonenumber")).FirstOrDefault();
            if (phoneNumberPropertyError != null)
            {
                PhoneNumberValidationMessage = phoneNumberPropertyError.Message;
            }

            var genderPropertyError = propertyErrors.Where(pe => pe.Name.ToLower().Contains("gender")).FirstOrDefault();
            if (genderPropertyError != null)
            {
                GenderValidationMessage = genderPropertyError.Message;
            }

            var dateOfBirthPropertyError = propertyErrors.Where(pe => pe.Name.ToLower().Contains("dateofbirth")).FirstOrDefault();
            if (dateOfBirthPropertyError != null)
            {
                DateOfBirthValidationMessage = dateOfBirthPropertyError.Message;
            }

            var hobbyPropertyError = propertyErrors.Where(pe => pe.Name.ToLower().Contains("hobby")).FirstOrDefault();
            if (hobbyPropertyError != null)
            {
                HobbyValidationMessage = hobbyPropertyError.Message;
            }

            var zipCodePropertyError = propertyErrors.Where(pe => pe.Name.ToLower().Contains("zipcode")).FirstOrDefault();
            if (zipCodePropertyError != null)
            {
                ZipCodeValidationMessage = zipCodePropertyError.Message;
            }

            // The city error also switches on its visibility flag, which only the SelectedCity
            // setter clears.
            var cityIdPropertyError = propertyErrors.Where(pe => pe.Name.ToLower().Contains("cityid")).FirstOrDefault();
            if (cityIdPropertyError != null)
            {
                CityValidationMessage = cityIdPropertyError.Message;
                IsCityValidationMessageVisible = true;
            }

            var streetNamePropertyError = propertyErrors.Where(pe => pe.Name.ToLower().Contains("streetname")).FirstOrDefault();
            if (streetNamePropertyError != null)
            {
                StreetNameValidationMessage = streetNamePropertyError.Message;
            }

            var houseNumberPropertyError = propertyErrors.Where(pe => pe.Name.ToLower().Contains("housenumber")).FirstOrDefault();
            if (houseNumberPropertyError != null)
            {
                HouseNumberValidationMessage = houseNumberPropertyError.Message;
            }

            var placeNamePropertyError = propertyErrors.Where(pe => pe.Name.ToLower().Contains("placename")).FirstOrDefault();
            if (placeNamePropertyError != null)
            {
                PlaceNameValidationMessage = placeNamePropertyError.Message;
            }
        }

        /// <summary>
        /// Called by Prism navigation when this page is shown; it loads the cities, then the
        /// profile, behind a loading popup.
        /// </summary>
        public async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Returning from a popup skips the reload, so form edits made before the popup are
            // kept and the cities are not added again.
            if (parameters.IsFromPopup())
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
                var citySelect = await _cityService.GetSelectAsync(new CitySelectReq());
                // A null or empty city result leaves Cities as it was.
                if (citySelect != null && citySelect.Any())
                {
                    Cities.AddRange(citySelect, System.Collections.Specialized.NotifyCollectionChangedAction.Add);
                }

                // Requested after the cities so that SetUIValues can resolve the city id.
                var profileGetUpdateRes = await _profileService.GetUpdateAsync();

                if (profileGetUpdateRes != null)
                {
                    SetUIValues(profileGetUpdateRes);
                }
            }
            catch (Exception ex)
            {
                // A failure in either call is logged and shown; whatever was filled before it
                // stays.
                ErrorLogger.LogErrorWithDisplayAlert(ex, BriroRex.Xamarin.Forms.Resources.Shared.ErrorMessages.UnableToSync);
            }
            // Hidden on both paths, since the catch block does not return.
            await _navigationService.HideLoadingPopupAsync();
        }

        /// <summary>
        /// Nothing is saved or cleared when leaving the page.
        /// </summary>
        public void OnNavigatedFrom(INavigationParameters parameters)
        {
        }
    }
}
