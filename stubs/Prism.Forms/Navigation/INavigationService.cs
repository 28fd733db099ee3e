// Stand-in for Prism.Navigation.INavigationService (Prism.Forms), written from the callers.
using System;
using System.Threading.Tasks;

namespace Prism.Navigation
{
    /// <summary>
    /// Navigation by URI from the page the service belongs to: <c>/A/B</c> or <c>app:///A</c> replace the root,
    /// <c>A/B</c> go on from the page, <c>../</c> goes back one page. Errors come back in the result.
    /// </summary>
    public interface INavigationService
    {
        Task<INavigationResult> GoBackAsync();

        Task<INavigationResult> GoBackAsync(INavigationParameters parameters);

        Task<INavigationResult> NavigateAsync(Uri uri);

        Task<INavigationResult> NavigateAsync(Uri uri, INavigationParameters parameters);

        Task<INavigationResult> NavigateAsync(string name);

        Task<INavigationResult> NavigateAsync(string name, INavigationParameters parameters);
    }
}
