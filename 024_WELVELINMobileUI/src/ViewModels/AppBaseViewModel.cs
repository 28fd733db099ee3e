/*
 * Keeps IsProfileUpdateWarrningVisible in step with the profile completion status. Derived view
 * models can call CheckProfileStatus directly, and the constructor subscribes to
 * UserProfileUpdatedEvent so every later publish re-runs the same check. The check only calls the
 * service when an access token is stored and the policy service grants "PublicReadStatuses".
 * Without a token, without that policy, or on a null response, the flag keeps its previous value.
 * Errors inside the check are logged and go no further.
 */
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Security.Facade;
using BriroRex.Xamarin.Security.Wrapper;
using WELVELIN.Common.Core.Abstractions.Enumerations;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Mobile.UI.Events;
using Prism.Events;
using Prism.Navigation;
using System;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.UI.ViewModels
{
    public class AppBaseViewModel: BaseViewModel
    {
        #region Members
        /// <summary>
        /// Protected so derived view models can use the same injected services.
        /// </summary>
        protected readonly IPolicyService _policyService;
        protected readonly IProfileService _profileService;
        protected readonly IEventAggregator _eventAggregator;
        protected readonly INavigationService _navigationService;

        private bool isProfileUpdateWarrningVisible;
        #endregion
        #region Properties

        public bool IsProfileUpdateWarrningVisible
        {
            get { return isProfileUpdateWarrningVisible; }
            set { SetProperty(ref isProfileUpdateWarrningVisible, value); }
        }

        #endregion

        #region ctor

        public AppBaseViewModel(IPolicyService policyService, IProfileService profileService, INavigationService navigationService, IEventAggregator eventAggregator) 
        {
            _policyService = policyService;
            _profileService = profileService;
            _navigationService = navigationService;
            _eventAggregator = eventAggregator;


            // The subscription is made as soon as any instance is constructed, so each derived
            // view model also reacts to profile updates.
            _eventAggregator.GetEvent<UserProfileUpdatedEvent>().Subscribe(OnUserProfileUpdatedEvent);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Uses async void because an event callback cannot return a Task. The empty catch keeps
        /// any exception from escaping this handler; CheckProfileStatus already logs its own.
        /// </summary>
        private async void OnUserProfileUpdatedEvent()
        {
            try
            {
                await CheckProfileStatus();
            }
            catch (Exception)
            {
                
            }
        }

        protected async Task CheckProfileStatus()
        {
            try
            {
                // A null or empty token skips the service call and leaves the flag unchanged.
                if (!string.IsNullOrEmpty(SecurityPreferencesWrapper.AccessToken))
                {
                    if (_policyService.Satisfies("PublicReadStatuses"))
                    {

                        var response = await _profileService.GetStatusesAsync();

                        if (response != null)
                        {
                            // Any status other than Completed, including new enum values, shows the
                            // warning.
                            if(response.CompletionStatus == ProfileCompletionStatus.Completed)
                            {
                                IsProfileUpdateWarrningVisible = false;
                            }
                            else
                            {
                                IsProfileUpdateWarrningVisible = true;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLogger.LogError(e);
            }
        }

        #endregion
    }
}
