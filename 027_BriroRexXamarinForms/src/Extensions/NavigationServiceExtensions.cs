using System.Linq;
using System.Threading.Tasks;
using BriroRex.Xamarin.Forms.Controls.PopupPage;
using Prism.Navigation;
using Rg.Plugins.Popup.Services;

namespace BriroRex.Xamarin.Forms.Extensions
{
    /// <summary>
    /// The loading overlay and the not-connected notice, shown as popups through Prism navigation.
    /// Closing them goes back with the "IsFromPopup" marker, so the page beneath can tell that
    /// OnNavigatedTo was raised by a popup closing and not by a new navigation.
    /// </summary>
    public static class NavigationServiceExtensions
    {
        /// <summary>The parameter that marks a navigation back from one of these popups.</summary>
        public const string IsFromPopupKey = "IsFromPopup";

        /// <summary>Shows the loading popup unless it is already the top popup.</summary>
        public static Task ShowLoadingPopupAsync(this INavigationService navigationService)
            => IsLoadingPopupShown() ? Task.CompletedTask : navigationService.NavigateAsync(nameof(LoadingPopupPage));

        /// <summary>Closes the loading popup when it is the top popup; does nothing otherwise.</summary>
        public static Task HideLoadingPopupAsync(this INavigationService navigationService)
            => IsLoadingPopupShown() ? navigationService.GoBackFromPopupAsync() : Task.CompletedTask;

        /// <summary>Shows the popup that tells the user there is no internet connection.</summary>
        public static Task ShowNotConnectedPage(this INavigationService navigationService)
            => navigationService.NavigateAsync(nameof(NotConnectedPopupPage));

        /// <summary>True when the parameters come from one of these popups closing.</summary>
        public static bool IsFromPopup(this INavigationParameters parameters)
            => parameters != null && parameters.ContainsKey(IsFromPopupKey);

        /// <summary>Closes the top popup, passing the "IsFromPopup" marker to the page beneath.</summary>
        internal static Task GoBackFromPopupAsync(this INavigationService navigationService)
            => navigationService.GoBackAsync(new NavigationParameters { { IsFromPopupKey, true } });

        private static bool IsLoadingPopupShown() => PopupNavigation.Instance.PopupStack.LastOrDefault() is LoadingPopupPage;
    }
}
