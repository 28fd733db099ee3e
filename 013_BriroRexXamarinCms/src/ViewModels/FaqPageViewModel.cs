/*
 * Backs the FAQ page. On first navigation it fills Faqs from the local repository. Then, if the
 * device has network access, it asks the FAQ service for changes, stores them through the
 * repository and reloads from the database, so the list is always read from local storage. The
 * sync command runs the same server step on demand behind a loading popup. Server errors during
 * initialization are only logged, while errors of a manual sync are also shown to the user.
 */
using BriroRex.Xamarin.Cms.Facade;
using BriroRex.Xamarin.Cms.Facade.Repositories;
using BriroRex.Xamarin.Cms.Models;
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Resources.Shared;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Navigation;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace BriroRex.Xamarin.Cms.ViewModels
{
    /// <summary>
    /// FAQ list, shown from the local database first and then refreshed from the server when
    /// online. Tapping a question shows or hides its answer.
    /// </summary>
    public class FaqPageViewModel : BindableBase, IInitializeAsync
    {
        private readonly INavigationService _navigationService;
        private readonly IFaqRepository _faqRepository;
        private readonly IFaqService _faqService;

        /// <summary>
        /// Filled only by LoadItemsFromDb: cleared, then refilled with one AddRange per load.
        /// </summary>
        public ObservableRangeCollection<FaqListItem> Faqs { get; } = new ObservableRangeCollection<FaqListItem>();
        /// <summary>
        /// Read by ToggleAnswer, which does nothing while it is null.
        /// </summary>
        public FaqListItem SelectedItem { get; set; }
        public DelegateCommand SyncCommand { get; private set; }
        public DelegateCommand ToggleAnswerCommand { get; private set; }

        public FaqPageViewModel(
            IFaqService faqService,
            IFaqRepository faqRepository,
            INavigationService navigationService)
        {
            _faqService = faqService;
            _faqRepository = faqRepository;
            _navigationService = navigationService;

            SyncCommand = new DelegateCommand(Sync);
            ToggleAnswerCommand = new DelegateCommand(ToggleAnswer);
        }

        private void ToggleAnswer()
        {
            if (SelectedItem != null) SelectedItem.IsExpanded = !SelectedItem.IsExpanded;
        }

        private async Task LoadItemsFromDb()
        {
            try
            {
                var faqs = await _faqRepository.GetAllAsync();
                // The list is cleared before the null check, so a null result from the repository
                // leaves it empty.
                Faqs.Clear();
                if (faqs != null)
                {
                    Faqs.AddRange(faqs.Select(f => new FaqListItem { Id = f.Id, Question = f.Question, Answer = f.Answer, Order = f.Order }));
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithDisplayAlert(ex, ErrorMessages.LocalError);
            }
        }

        /// <summary>
        /// Fetches the FAQs, stores them and reloads the list. "Not modified" (null) keeps the
        /// local list as it is.
        /// </summary>
        private async Task SyncFromServer()
        {
            var faqs = await _faqService.FaqsSyncAsync();
            if (faqs != null)
            {
                // Stored first and then read back, so the list shows what the database holds after
                // the merge.
                await _faqRepository.SyncAsync(faqs);
                await LoadItemsFromDb();
            }
        }

        /// <summary>
        /// Runs as async void from the command, so errors of the server step are caught here rather
        /// than left to escape.
        /// </summary>
        private async void Sync()
        {
            // With no network the not-connected page is shown and no popup is opened.
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }

            await _navigationService.ShowLoadingPopupAsync();
            try
            {
                await SyncFromServer();
            }
            catch (Exception e)
            {
                ErrorLogger.LogErrorWithDisplayAlert(e, ErrorMessages.UnableToSync);
            }
            // Hidden after the catch, so the popup closes whether the sync succeeded or failed.
            await _navigationService.HideLoadingPopupAsync();
        }

        public async Task InitializeAsync(INavigationParameters parameters)
        {
            await LoadItemsFromDb();
            // Offline, the list stays as loaded from the database; failures of the server step
            // below are only logged, with no alert.
            if (Connectivity.NetworkAccess == NetworkAccess.None) return;
            try
            {
                await SyncFromServer();
            }
            catch (Exception e)
            {
                ErrorLogger.LogError(e);
            }
        }
    }
}
