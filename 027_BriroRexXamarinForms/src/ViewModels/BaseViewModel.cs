/*
 * Holds the bindable loading and info-message state that list pages share; every property stores
 * into its backing field through Prism's SetProperty, which raises PropertyChanged only when the
 * value differs. Visibility flags start false; three message texts start from shared resources,
 * while NoRecordsMessage starts null for each derived page to set.
 */
using BriroRex.Xamarin.Forms.Resources.Shared;
using Prism.Mvvm;

namespace BriroRex.Xamarin.Forms.ViewModels
{
    /// <summary>
    /// Base of the view models: the loading state and the info messages that list pages bind.
    /// The message texts start with the shared defaults.
    /// </summary>
    public abstract class BaseViewModel : BindableBase
    {
        /// <summary>
        /// Backing fields are written only through SetProperty; assigning them directly would
        /// change the value without notifying bound views.
        /// </summary>
        private bool isContentLoaded;
        private bool isWorking;
        private bool isNoRecordsMessageVisible;
        private string noRecordsMessage;
        private bool isNoResultsMessageVisible;
        /// <summary>
        /// The resource text is read once, when the view model is constructed, so a later language
        /// change does not reach these messages until they are reassigned.
        /// </summary>
        private string noResultsMessage = InfoUserMessagesResource.NoResults;
        private bool isNoSearchResultsMessageVisible;
        private string noSearchResultsMessage = InfoUserMessagesResource.NoSearchResults;
        private bool isInternetConnectionInfoMessageVisible;
        private string internetConnectionInfoMessage = InfoUserMessagesResource.NoInternetConnection;

        /// <summary>
        /// Assigning the value it already holds raises no notification, so reassigning it cannot
        /// re-trigger bindings.
        /// </summary>
        public bool IsContentLoaded { get => isContentLoaded; set => SetProperty(ref isContentLoaded, value); }

        /// <summary>Bound by the infinite-scroll behaviours while they load more items.</summary>
        public bool IsWorking { get => isWorking; set => SetProperty(ref isWorking, value); }

        public bool IsNoRecordsMessageVisible { get => isNoRecordsMessageVisible; set => SetProperty(ref isNoRecordsMessageVisible, value); }

        public string NoRecordsMessage { get => noRecordsMessage; set => SetProperty(ref noRecordsMessage, value); }

        public bool IsNoResultsMessageVisible { get => isNoResultsMessageVisible; set => SetProperty(ref isNoResultsMessageVisible, value); }

        public string NoResultsMessage { get => noResultsMessage; set => SetProperty(ref noResultsMessage, value); }

        public bool IsNoSearchResultsMessageVisible { get => isNoSearchResultsMessageVisible; set => SetProperty(ref isNoSearchResultsMessageVisible, value); }

        public string NoSearchResultsMessage { get => noSearchResultsMessage; set => SetProperty(ref noSearchResultsMessage, value); }

        public bool IsInternetConnectionInfoMessageVisible { get => isInternetConnectionInfoMessageVisible; set => SetProperty(ref isInternetConnectionInfoMessageVisible, value); }

        public string InternetConnectionInfoMessage { get => internetConnectionInfoMessage; set => SetProperty(ref internetConnectionInfoMessage, value); }
    }
}
