/*
 * Backs the survey list page. When the page is opened forward, the view model checks the
 * PublicCompleteSurveys policy and network access, loads surveys under a loading popup, and fills
 * Surveys or shows a no-records message. OpenSurveyCommand opens the selected survey's details
 * page with its id. If exactly one survey is loaded and it is not completed, the page moves
 * straight to that survey's details.
 */
using Prism.Commands;
using Prism.Navigation;
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Cms.Views;
using BriroRex.Xamarin.Cms.Resources.Views;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Security.Facade;
using BriroRex.Xamarin.Cms.Models;
using BriroRex.Xamarin.Cms.Facade;
using Xamarin.Essentials;
using System.Linq;
using BriroRex.Xamarin.Forms.ErrorLogger;
using System;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Cms.Wrapper;

namespace BriroRex.Xamarin.Cms.ViewModels
{
    public class SurveyPageViewModel : BaseViewModel, INavigationAware
    {
        private readonly INavigationService _navigationService;
        private readonly ISurveyService _surveyService;
        private readonly IPolicyService _policyService;
        private SurveyListItemModel selectedItem;

        public ObservableRangeCollection<SurveyListItemModel> Surveys { get; set; }
        /// <summary>
        /// SetProperty raises a change notification so the bound list's selection reaches
        /// OpenSurvey.
        /// </summary>
        public SurveyListItemModel SelectedItem { get => selectedItem; set => SetProperty(ref selectedItem, value); }

        public DelegateCommand OpenSurveyCommand { get; set; }

        public SurveyPageViewModel(INavigationService navigationService, IPolicyService policyService, ISurveyService surveyService)
        {
            _navigationService = navigationService;
            _policyService = policyService;
            _surveyService = surveyService;
            Surveys = new ObservableRangeCollection<SurveyListItemModel>();
            OpenSurveyCommand = new DelegateCommand(OpenSurvey);
        }

        /// <summary>
        /// Each guard exits silently except the network check, which shows the not-connected page
        /// before exiting.
        /// </summary>
        private async void OpenSurvey()
        {
            if (!_policyService.Satisfies("PublicCompleteSurveys")) { return; }
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }
            if (SelectedItem == null) { return; }

            var navigationParameters = new NavigationParameters
            {
                { "SurveyId", SelectedItem.Id }
            };
            await _navigationService.NavigateAsync("SurveyDetailsPage", navigationParameters);
        }

        public async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Returning from a popup or by Back navigation does not reload, because AddRange
            // appends and Surveys is never cleared, so a reload would duplicate the entries.
            if (parameters.IsFromPopup()) { return; }
            if (parameters.GetNavigationMode() == NavigationMode.Back) { return; }
            if (!_policyService.Satisfies("PublicCompleteSurveys")) { return; }
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }
            await _navigationService.ShowLoadingPopupAsync();

            try
            {
                var response = await _surveyService.GetListAsync();
                // A null response means the request failed and leaves the page empty with no
                // message, while an empty list shows the no-records text.
                if (response != null && response.Any())
                {
                    Surveys.AddRange(response.Select(x => new SurveyListItemModel(x)));
                }
                if (response != null && !response.Any())
                {
                    NoRecordsMessage = SurveyPageResource.NoRecords;
                    IsNoRecordsMessageVisible = true;
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and not rethrown, so the loading popup below is still
                // hidden.
                e.LogError();
            }

            await _navigationService.HideLoadingPopupAsync();
            // This check runs on whatever Surveys holds after loading, so a failed load with
            // nothing stored skips it.
            if (Surveys.Count() == 1 && !Surveys.FirstOrDefault().IsCompleted)
            {
                var navigationParameters = new NavigationParameters
                {
                    { "SurveyId", Surveys.FirstOrDefault().Id }
                };

                // The ../ prefix makes Prism remove this page from the stack, so Back from the
                // details does not return to a one-item list.
                await _navigationService.NavigateAsync("../SurveyDetailsPage", navigationParameters);
            }
        }

        /// <summary>
        /// Leaving the page needs no cleanup, so this is intentionally empty.
        /// </summary>
        public void OnNavigatedFrom(INavigationParameters parameters)
        {
        }
    }
}
