// Stand-in for Prism.Common.PageUtilities (Prism.Forms), written from the callers: the page tree and the callbacks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Prism.AppModel;
using Prism.Navigation;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Prism.Common
{
    /// <summary>
    /// Finds the page on screen, walks a page's tree and calls the Prism interfaces on a page and its view model.
    /// </summary>
    internal static class PageUtilities
    {
        private static readonly ConditionalWeakTable<Page, object> Hooked = new ConditionalWeakTable<Page, object>();

        /// <summary>Calls <paramref name="action"/> on the page and on its own view model, each where it is a <typeparamref name="T"/>.</summary>
        public static void Invoke<T>(Page page, Action<T> action) where T : class
        {
            if (page is T view)
                action(view);
            if (OwnViewModel(page) is T viewModel)
                action(viewModel);
        }

        public static async Task InvokeAsync<T>(Page page, Func<T, Task> action) where T : class
        {
            if (page is T view)
                await action(view);
            if (OwnViewModel(page) is T viewModel)
                await action(viewModel);
        }

        /// <summary>The page's own BindingContext; one inherited from a container or taken from the page itself is none.</summary>
        private static object OwnViewModel(Page page) =>
            page != null && page.IsSet(BindableObject.BindingContextProperty) && !ReferenceEquals(page.BindingContext, page) ? page.BindingContext : null;

        /// <summary>The page on screen: the top popup (when asked), else the top modal page or the main page, inside its containers.</summary>
        public static Page VisiblePage(bool withPopups)
        {
            var popups = PopupNavigation.Instance.PopupStack;
            if (withPopups && popups.Count > 0)
                return popups[popups.Count - 1];
            var main = Application.Current?.MainPage;
            var modals = main?.Navigation.ModalStack;
            return Leaf(modals?.Count > 0 ? modals[modals.Count - 1] : main);
        }

        /// <summary>The page shown inside a container: a flyout's detail, a navigation page's or tabbed page's current page.</summary>
        public static Page Leaf(Page page)
        {
            if (page is FlyoutPage flyout && flyout.Detail != null)
                return Leaf(flyout.Detail);
            if (page is NavigationPage navigation && navigation.CurrentPage != null)
                return Leaf(navigation.CurrentPage);
            if (page is TabbedPage tabs && tabs.CurrentPage != null)
                return Leaf(tabs.CurrentPage);
            return page;
        }

        /// <summary>The page and every page it holds.</summary>
        public static IEnumerable<Page> Tree(Page page)
        {
            IEnumerable<Page> children = page is NavigationPage navigation ? navigation.Navigation.NavigationStack
                : page is FlyoutPage flyout ? new[] { flyout.Flyout, flyout.Detail }
                : page is TabbedPage tabs ? tabs.Children
                : Enumerable.Empty<Page>();
            return new[] { page }.Concat(children.Where(c => c != null).SelectMany(Tree));
        }

        /// <summary>Tells a removed page, its inner pages first, and their view models that they are gone.</summary>
        public static void Destroy(Page page)
        {
            foreach (var p in Tree(page).Reverse())
                Invoke<IDestructible>(p, d => d.Destroy());
        }

        /// <summary>Makes the page's Appearing and Disappearing reach IPageLifecycleAware and IActiveAware, once per page.</summary>
        public static void Hook(Page page)
        {
            if (Hooked.TryGetValue(page, out _))
                return;
            Hooked.Add(page, null);
            page.Appearing += (s, e) =>
            {
                Invoke<IActiveAware>(page, a => a.IsActive = true);
                Invoke<IPageLifecycleAware>(page, a => a.OnAppearing());
            };
            page.Disappearing += (s, e) =>
            {
                Invoke<IActiveAware>(page, a => a.IsActive = false);
                Invoke<IPageLifecycleAware>(page, a => a.OnDisappearing());
            };
            if (page is NavigationPage navigation)
                navigation.Popped += (s, e) => PageNavigationService.OnSystemBack(e.Page);
        }

        /// <summary>
        /// When the page on screen changed, the old one disappears and the new one appears; before the platform
        /// shows the app (no page of it on the platform yet) the platform makes its first page appear.
        /// </summary>
        public static void Show(Page before, Page after)
        {
            if (before == after || before?.IsPlatformEnabled != true)
                return;
            before.SendDisappearing();
            after?.SendAppearing();
        }
    }
}
