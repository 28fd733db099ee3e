// Stand-in for Prism.Navigation.PageNavigationService (Prism.Forms), written from the callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Prism.Common;
using Prism.Ioc;
using Prism.Mvvm;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Prism.Navigation
{
    /// <summary>
    /// Navigates from its page (the application's own service: from the page on screen). A URI is split at '/' into
    /// page names, each with its own query; empty names are skipped. A leading '/' or a scheme (<c>app:///</c>, or
    /// <c>file:///</c> as .NET writes an absolute "/X") replaces the main page; each leading <c>..</c> goes back one
    /// page (from the root of a NavigationPage: the next page is pushed, then that root removed). Each named page
    /// then goes onto the popup stack when it is a PopupPage; into the Detail when navigating from a FlyoutPage; onto
    /// the NavigationPage navigated from (or holding the tabs navigated from), unless modal navigation is asked or the
    /// page is itself a container; else modally. The parameters, with a page's own query, reach every page of the
    /// path and a TabbedPage's current tab.
    /// Going back closes the top popup while there is one, whichever page's service is asked.
    /// </summary>
    internal class PageNavigationService : INavigationService
    {
        /// <summary>Pops under way by navigation itself, which the system-back handler leaves alone.</summary>
        private static int s_ownPops;

        private readonly IContainerProvider _container;

        public PageNavigationService(IContainerProvider container) => _container = container;

        /// <summary>The page navigated from; null for the application's service.</summary>
        public Page Page { get; set; }

        public Task<INavigationResult> GoBackAsync() => GoBackAsync(null);

        public async Task<INavigationResult> GoBackAsync(INavigationParameters parameters)
        {
            try
            {
                var p = WithMode(parameters, NavigationMode.Back);
                var from = PopupNavigation.Instance.PopupStack.LastOrDefault() ?? Page ?? PageUtilities.VisiblePage(true);
                var shown = PageUtilities.VisiblePage(false);
                var to = await BackAsync(from, true);
                Finish(from, new[] { from }, shown, new[] { (to, (INavigationParameters)p) }, p);
                return new NavigationResult { Success = true };
            }
            catch (Exception e)
            {
                return new NavigationResult { Exception = e };
            }
        }

        public Task<INavigationResult> NavigateAsync(Uri uri) => NavigateAsync(uri.OriginalString, null, null, true);

        public Task<INavigationResult> NavigateAsync(Uri uri, INavigationParameters parameters) => NavigateAsync(uri.OriginalString, parameters, null, true);

        public Task<INavigationResult> NavigateAsync(string name) => NavigateAsync(name, null, null, true);

        public Task<INavigationResult> NavigateAsync(string name, INavigationParameters parameters) => NavigateAsync(name, parameters, null, true);

        public async Task<INavigationResult> NavigateAsync(string target, INavigationParameters parameters, bool? useModalNavigation, bool animated)
        {
            try
            {
                var p = WithMode(parameters, NavigationMode.New);
                var scheme = target.IndexOf("://", StringComparison.Ordinal);
                var absolute = scheme >= 0 || target.StartsWith("/");
                var path = scheme >= 0 ? target.Substring(scheme + 3) : target;
                var segments = path.Split('/').Where(s => s.Length > 0).ToList();
                var left = Page ?? PageUtilities.VisiblePage(true);
                var shown = PageUtilities.VisiblePage(false);
                var removed = new List<Page>();
                var from = absolute ? null : left;
                Page under = null;
                for (; !absolute && segments.Count > 0 && segments[0] == ".."; segments.RemoveAt(0))
                {
                    removed.Add(from);
                    // The root of a NavigationPage with a page to follow: that page is pushed, then the root removed.
                    if (segments.Count > 1 && from.Parent is NavigationPage own && own.Navigation.NavigationStack.Count == 1)
                        under = from;
                    else
                        from = await BackAsync(from, animated);
                }
                var reached = new List<(Page, INavigationParameters)>();
                Page root = null;
                foreach (var segment in segments)
                {
                    var parts = segment.Split('?', 2);
                    var segmentParameters = p;
                    if (parts.Length > 1)
                    {
                        segmentParameters = new NavigationParameters(parts[1]);
                        foreach (var entry in p)
                            segmentParameters.Add(entry.Key, entry.Value);
                    }
                    var page = await CreatePageAsync(parts[0], segmentParameters);
                    if (from == null)
                        root = page;
                    else
                        await PlaceAsync(from, page, useModalNavigation, animated, removed);
                    reached.Add((page, segmentParameters));
                    from = page;
                }
                if (under != null)
                    under.Navigation.RemovePage(under);
                if (root != null)
                    await ReplaceRootAsync(root, removed);
                Finish(left, removed, shown, reached, p);
                return new NavigationResult { Success = true };
            }
            catch (Exception e)
            {
                return new NavigationResult { Exception = e };
            }
        }

        /// <summary>Runs Prism's callbacks after a page was taken away by the system (back button), not by navigation.</summary>
        public static void OnSystemBack(Page removed)
        {
            if (s_ownPops > 0)
                return;
            var p = new NavigationParameters { Mode = NavigationMode.Back };
            Finish(PageUtilities.Leaf(removed), new[] { removed }, PageUtilities.Leaf(removed), new[] { (PageUtilities.VisiblePage(true), (INavigationParameters)p) }, p);
        }

        private static NavigationParameters WithMode(INavigationParameters parameters, NavigationMode mode)
        {
            var p = parameters as NavigationParameters ?? new NavigationParameters();
            p.Mode = mode;
            return p;
        }

        private static void Finish(Page left, IEnumerable<Page> removed, Page shownBefore, IEnumerable<(Page Page, INavigationParameters Parameters)> reached, INavigationParameters parameters)
        {
            PageUtilities.Invoke<INavigatedAware>(left, a => a.OnNavigatedFrom(parameters));
            foreach (var page in removed)
                PageUtilities.Destroy(page);
            PageUtilities.Show(shownBefore, PageUtilities.VisiblePage(false));
            foreach (var (page, pageParameters) in reached)
            {
                PageUtilities.Invoke<INavigatedAware>(page, a => a.OnNavigatedTo(pageParameters));
                if (page is TabbedPage tabs)
                    PageUtilities.Invoke<INavigatedAware>(tabs.CurrentPage, a => a.OnNavigatedTo(pageParameters));
            }
        }

        private async Task<Page> CreatePageAsync(string name, INavigationParameters parameters)
        {
            var service = new PageNavigationService(_container);
            var page = (Page)_container.Resolve(PageNavigationRegistry.GetPageType(name), (typeof(INavigationService), service));
            service.Page = page;
            if (ViewModelLocator.GetAutowireViewModel(page) == null)
                ViewModelLocator.SetAutowireViewModel(page, true);
            PageUtilities.Hook(page);
            PageUtilities.Invoke<IInitialize>(page, i => i.Initialize(parameters));
            await PageUtilities.InvokeAsync<IInitializeAsync>(page, i => i.InitializeAsync(parameters));
            return page;
        }

        /// <summary>Makes <paramref name="root"/>, already filled with the rest of the path, the main page; the modal pages go.</summary>
        private static async Task ReplaceRootAsync(Page root, List<Page> removed)
        {
            var main = Application.Current.MainPage;
            if (main != null)
            {
                removed.AddRange(main.Navigation.ModalStack);
                removed.Add(main);
                await OwnPopAsync(async () =>
                {
                    while (main.Navigation.ModalStack.Count > 0)
                        await main.Navigation.PopModalAsync(false);
                });
            }
            Application.Current.MainPage = root;
        }

        private static async Task PlaceAsync(Page from, Page page, bool? modal, bool animated, List<Page> removed)
        {
            if (page is PopupPage popup)
                await PopupNavigation.Instance.PushAsync(popup, animated);
            else if (from is FlyoutPage flyout)
            {
                if (flyout.Detail != null)
                    removed.Add(flyout.Detail);
                flyout.Detail = page;
                flyout.IsPresented = false;
            }
            else
            {
                if (from is PopupPage)
                    from = PageUtilities.VisiblePage(false);
                var holder = from.Parent as TabbedPage ?? from;
                var navigation = from as NavigationPage ?? holder.Parent as NavigationPage;
                if (modal != true && navigation != null && !(page is NavigationPage || page is FlyoutPage))
                    await navigation.PushAsync(page, animated);
                else
                    await from.Navigation.PushModalAsync(page, animated);
            }
        }

        /// <summary>Takes <paramref name="from"/> away (off the popup stack, its NavigationPage or the modal stack) and returns the page then on screen.</summary>
        private static async Task<Page> BackAsync(Page from, bool animated)
        {
            var main = Application.Current.MainPage;
            var root = from;
            while (root.Parent is Page parent)
                root = parent;
            if (from is PopupPage popup && PopupNavigation.Instance.PopupStack.Contains(popup))
                await PopupNavigation.Instance.RemovePageAsync(popup, animated);
            else if (from.Parent is NavigationPage navigation && navigation.Navigation.NavigationStack.Count > 1)
                await OwnPopAsync(async () =>
                {
                    if (navigation.CurrentPage == from)
                        await navigation.PopAsync(animated);
                    else
                        navigation.Navigation.RemovePage(from);
                });
            else if (main.Navigation.ModalStack.LastOrDefault() == root)
                await OwnPopAsync(() => main.Navigation.PopModalAsync(animated));
            else
                throw new InvalidOperationException($"There is no page to go back to from {from.GetType().Name}.");
            return PageUtilities.VisiblePage(true);
        }

        private static async Task OwnPopAsync(Func<Task> pop)
        {
            s_ownPops++;
            try
            {
                await pop();
            }
            finally
            {
                s_ownPops--;
            }
        }
    }
}
