/*
 * Loads one game's details when the page is navigated to with a "GameId" parameter and copies them
 * into bindable properties for the view. OnNavigatedTo checks the navigation mode and network
 * access, shows the loading popup, and fetches through the game service. It then hands a non-null
 * response to SetUIValuesAsync before hiding the popup. SetUIValuesAsync fills the text fields,
 * raises the participation, cashback and rounds flags, and marks the content as loaded last.
 * OpenRulesUrlCommand passes the RulesUrl stored by that load to the platform launcher.
 */
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.ViewModels;
using WELVELIN.Common.Core.Abstractions.Enumerations;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Mobile.UI.Models.Game;
using WELVELIN.Public.Facade.Models.Games;
using Prism.Commands;
using Prism.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;

namespace WELVELIN.Mobile.UI.ViewModels
{
    public class GameDetailsPageViewModel : BaseViewModel, INavigatedAware
    {
        private readonly INavigationService _navigationService;
        private readonly IGameService _gameService;
        private string name;
        private string coverImageUrl;
        private string rulesUrl;
        private string description;
        private int multiplier;
        private string amountFormatted;
        private string amountNeededForNextMultiplierFormatted;
        private string startsAtFormatted;
        private string endsAtFormatted;
        private bool isUserParticipating;
        private bool areGameRoundsVisible;
        private bool isCashbackBenefitType;

        /// <summary>
        /// Each setter goes through SetProperty, so every assignment in SetUIValuesAsync raises a
        /// change notification for the bound view.
        /// </summary>
        public string Name { get => name; set => SetProperty(ref name, value); }
        public string CoverImageUrl { get => coverImageUrl; set => SetProperty(ref coverImageUrl, value); }
        public string RulesUrl { get => rulesUrl; set => SetProperty(ref rulesUrl, value); }
        public string Description { get => description; set => SetProperty(ref description, value); }
        public int Multiplier { get => multiplier; set => SetProperty(ref multiplier, value); }
        public string AmountFormatted { get => amountFormatted; set => SetProperty(ref amountFormatted, value); }
        public string AmountNeededForNextMultiplierFormatted { get => amountNeededForNextMultiplierFormatted; set => SetProperty(ref amountNeededForNextMultiplierFormatted, value); }
        public string StartsAtFormatted { get => startsAtFormatted; set => SetProperty(ref startsAtFormatted, value); }
        public string EndsAtFormatted { get => endsAtFormatted; set => SetProperty(ref endsAtFormatted, value); }

        /// <summary>
        /// Only the constructor assigns this collection, and only SetUIValuesAsync adds to it, by
        /// appending.
        /// </summary>
        public ObservableRangeCollection<GameRoundListItemModel> GameRounds { get; set; }

        public bool IsUserParticipating { get => isUserParticipating; set => SetProperty(ref isUserParticipating, value); }
        public bool AreGameRoundsVisible { get => areGameRoundsVisible; set => SetProperty(ref areGameRoundsVisible, value); }
        public bool IsCashbackBenefitType { get => isCashbackBenefitType; set => SetProperty(ref isCashbackBenefitType, value); }

        public DelegateCommand OpenRulesUrlCommand { get; private set; }

        public GameDetailsPageViewModel(INavigationService navigationService, IGameService gameService)
        {
            this._navigationService = navigationService;
            this._gameService = gameService;

            this.OpenRulesUrlCommand = new DelegateCommand(this.OpenRulesUrl);

            this.GameRounds = new ObservableRangeCollection<GameRoundListItemModel>();
        }

        /// <summary>
        /// Exceptions from building or launching the URI are logged here because an async void
        /// method has no caller to observe them. UriBuilder adds the http scheme when the string
        /// has none, and a null RulesUrl throws and is only logged, with no alert.
        /// </summary>
        private async void OpenRulesUrl()
        {
            try
            {
                var uriBuilder = new UriBuilder(this.RulesUrl);

                await Launcher.OpenAsync(uriBuilder.Uri);
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex);
            }
        }

        public async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Returning from a popup or navigating back keeps the values already loaded, so no
            // second fetch happens.
            if (parameters.IsFromPopup() || parameters.GetNavigationMode() == NavigationMode.Back)
            {
                return;
            }

            // When offline, the not-connected page is shown and neither the popup nor the request
            // is started.
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await this._navigationService.ShowNotConnectedPage();
                return;
            }

            if (parameters.ContainsKey("GameId"))
            {
                // The value is unboxed directly, so it must have been stored as an int;
                // GamePageViewModel stores SelectedItem.Id under this key.
                var gameId = (int)parameters["GameId"];

                await this._navigationService.ShowLoadingPopupAsync();

                GameDetailsRes gameDetailsResponse = null;

                // A fetch failure shows the sync alert and leaves the response null, so the
                // mapping below is skipped and the popup is still hidden afterward.
                try
                {
                    gameDetailsResponse = await this._gameService.GetDetailsAsync(new GameDetailsReq() { Id = gameId });
                }
                catch (Exception ex)
                {
                    ErrorLogger.LogErrorWithDisplayAlert(ex, BriroRex.Xamarin.Forms.Resources.Shared.ErrorMessages.UnableToSync);
                }

                // Mapping errors are only logged, with no alert, and the popup is hidden after
                // this block either way.
                try
                {
                    if (gameDetailsResponse != null)
                    {
                        this.SetUIValuesAsync(gameDetailsResponse);
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.LogError(ex);
                }

                await this._navigationService.HideLoadingPopupAsync();
            }
        }

        /// <summary>
        /// Runs synchronously, copying response values into properties and raising flags; it awaits
        /// nothing.
        /// </summary>
        private void SetUIValuesAsync(GameDetailsRes gameDetailsResponse)
        {
            this.Name = gameDetailsResponse.Name;
            this.CoverImageUrl = gameDetailsResponse.CoverImageUrl;
            this.Description = gameDetailsResponse.Description;
            this.RulesUrl = gameDetailsResponse.RulesUrl;
            this.StartsAtFormatted = gameDetailsResponse.StartsAtFormatted;
            this.EndsAtFormatted = gameDetailsResponse.EndsAtFormatted;

            // A null Multiplier leaves the previous value in place, which is 0 on the first load.
            if (gameDetailsResponse.Multiplier.HasValue)
            {
                this.Multiplier = gameDetailsResponse.Multiplier.Value;
            }

            this.AmountNeededForNextMultiplierFormatted = gameDetailsResponse.AmountNeededForNextMultiplierFormatted;

            this.AmountFormatted = gameDetailsResponse.AmountFormatted;

            // The flag is only ever raised here; a non-cashback game leaves it at its current
            // value.
            if (gameDetailsResponse.Type == GameType.CashbackBenefit)
            {
                this.IsCashbackBenefitType = true;
            }

            // Participation needs a non-null, non-zero Amount. Null or 0 leave IsUserParticipating
            // unchanged, while a value such as 12.50 or -1 sets it.
            if (gameDetailsResponse.Amount.HasValue)
            {
                if (gameDetailsResponse.Amount.Value != decimal.Zero)
                {
                    this.IsUserParticipating = true;
                }
            }

            // Null or empty rounds leave both the list and its visibility flag untouched.
            if (gameDetailsResponse.GameRounds != null && gameDetailsResponse.GameRounds.Any())
            {
                // Rounds are sorted by ascending Order before being wrapped, so orders 3, 1, 2 are
                // shown as 1, 2, 3. OrderBy keeps rounds with equal Order in response order.
                var gameRounds = gameDetailsResponse.GameRounds.OrderBy(gr => gr.Order).Select(gr => new GameRoundListItemModel(gr)).ToList();

                this.GameRounds.AddRange(gameRounds, System.Collections.Specialized.NotifyCollectionChangedAction.Add);
                this.AreGameRoundsVisible = true;
            }

            // Set last, so only a completed mapping marks the content as loaded; a failed fetch or
            // a mapping exception leaves the flag unchanged.
            this.IsContentLoaded = true;
        }

        public void OnNavigatedFrom(INavigationParameters parameters)
        {
        }
    }
}
