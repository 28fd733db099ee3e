// Stand-in for Prism.Navigation's NavigateAsync extensions (Prism.Forms), written from the callers.
using System;
using System.Threading.Tasks;

namespace Prism.Navigation
{
    /// <summary>
    /// Navigation with the choice of a modal push and of animation.
    /// </summary>
    public static class INavigationServiceExtensions
    {
        public static Task<INavigationResult> NavigateAsync(this INavigationService navigationService, Uri uri,
            INavigationParameters parameters = null, bool? useModalNavigation = null, bool animated = true) =>
            NavigateAsync(navigationService, uri.OriginalString, parameters, useModalNavigation, animated);

        public static Task<INavigationResult> NavigateAsync(this INavigationService navigationService, string name,
            INavigationParameters parameters = null, bool? useModalNavigation = null, bool animated = true) =>
            navigationService is PageNavigationService pageNavigation
                ? pageNavigation.NavigateAsync(name, parameters, useModalNavigation, animated)
                : navigationService.NavigateAsync(name, parameters);
    }
}
