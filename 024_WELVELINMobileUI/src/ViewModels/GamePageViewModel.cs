/*
 * Loads the list of games for the game page and opens the details page for the selected game.
 * OnNavigatedTo gates the first load on the navigation mode, the "PublicReadGames" policy and
 * network access, then wraps InitialDataFetch in the loading popup. RefreshCommand empties Games
 * and reruns the same fetch while IsRefreshing is true. OpenDetailsPageCommand passes the selected
 * game's Id under the "GameId" key that GameDetailsPageViewModel reads.
 */
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Security.Facade;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Public.Facade.Models.Games;
using Prism.Commands;
using Prism.Navigation;
using System;
using System.Linq;
using Xamarin.Essentials;

namespace WELVELIN.Mobile.UI.ViewModels
{
    public class GamePageViewModel : BaseViewModel, INavigationAware
    {
        private readonly INavigationService _navigationService;
        private readonly IPolicyService _policyService;
        private readonly IGameService _gameService;
        private GameListResItem selectedItem;
        private bool isRefreshing;

        /// <summary>
        /// Filled only by InitialDataFetch, which appends; Refresh clears it first.
        /// </summary>
        public ObservableRangeCollection<GameListResItem> Games { get; set; }
        public GameListResItem SelectedItem { get => selectedItem; set => SetProperty(ref selectedItem, value); }

        public bool IsRefreshing { get => isRefreshing; set => SetProperty(ref isRefreshing, value); }

        public DelegateCommand OpenDetailsPageCommand { get; set; }
        public DelegateCommand RefreshCommand { get; private set; }

        public GamePageViewModel(INavigationService navigationService, IGameService gameService, IPolicyService policyService)
        {
            this._navigationService = navigationService;
            this._policyService = policyService;
            this._gameService = gameService;

            this.Games = new ObservableRangeCollection<GameListResItem>();

            this.OpenDetailsPageCommand = new DelegateCommand(this.OpenDetailsPage);
            this.RefreshCommand = new DelegateCommand(this.Refresh);
        }

        public async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Back navigation and returns from a popup keep the list already loaded.
            if (parameters.IsFromPopup() || parameters.GetNavigationMode() == NavigationMode.Back)
            {
                return;
            }

            // Without the policy the page stays empty and silent: there is no popup, no alert and
            // no fetch.
            if (!this._policyService.Satisfies("PublicReadGames"))
            {
                return;
            }

            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await this._navigationService.ShowNotConnectedPage();
                return;
            }

            await this._navigationService.ShowLoadingPopupAsync();

            await this.InitialDataFetch();

            await this._navigationService.HideLoadingPopupAsync();
        }

        /// <summary>
        /// Errors are caught inside this method, so the callers' popup hiding and IsRefreshing
        /// reset always run after it.
        /// </summary>
        private async System.Threading.Tasks.Task InitialDataFetch()
        {
            try
            {
                var games = await this._gameService.GetListAsync();

                // A null or empty result turns on the no-records message, while a failed call
                // leaves that flag as it was.
                if (games != null && games.Any())
                {
                    this.Games.AddRange(games, System.Collections.Specialized.NotifyCollectionChangedAction.Add);
                    this.IsNoRecordsMessageVisible = false;
                }
                else
                {
                    // Shown only while no games are returned; cleared when a later fetch finds games.
                    this.IsNoRecordsMessageVisible = true;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogErrorWithDisplayAlert(ex, BriroRex.Xamarin.Forms.Resources.Shared.ErrorMessages.UnableToSync);
            }
        }

        private async void Refresh()
        {
            // The list is cleared before fetching so the refresh replaces entries instead of
            // appending to them; if the fetch fails, the list stays empty.
            this.Games.Clear();
            this.IsRefreshing = true;
            await this.InitialDataFetch();
            this.IsRefreshing = false;
        }

        private async void OpenDetailsPage()
        {
            // Nothing happens when no item is selected.
            if (this.SelectedItem != null)
            {
                INavigationParameters navigationParameters = new NavigationParameters
                {
                    { "GameId", this.SelectedItem.Id }
                };

                await this._navigationService.NavigateAsync(nameof(Views.GameDetailsPage), navigationParameters);
            }
        }

        public void OnNavigatedFrom(INavigationParameters parameters)
        {
        }
    }
}
