// Stand-in for Xamarin.Forms.Platform.Android.Platform: shows the app's pages (Appearing/Disappearing, back key) and makes their renderers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.App;

namespace Xamarin.Forms.Platform.Android
{
    public static class Platform
    {
        private static readonly string[] PageSwitches = { "CurrentPage", "Detail", "Flyout", "IsPresented" };

        private static readonly ConditionalWeakTable<VisualElement, IVisualElementRenderer> Renderers = new ConditionalWeakTable<VisualElement, IVisualElementRenderer>();

        private static readonly ConditionalWeakTable<Page, object> Watched = new ConditionalWeakTable<Page, object>();

        private static List<Page> shown = new List<Page>();

        private static bool updatePosted;

        private static Dictionary<Type, Type> handlers;

        private static int assembliesSeen;

        internal static Activity Activity { get; private set; }

        /// <summary>
        /// The element's renderer: the one made when its page appeared, else made now when a renderer
        /// is registered for its type (ExportRenderer, or the WebView's), else null.
        /// </summary>
        public static IVisualElementRenderer GetRenderer(VisualElement element)
        {
            if (!Renderers.TryGetValue(element, out var renderer) && Handler(element.GetType()) is Type handler)
            {
                renderer = (IVisualElementRenderer)Activator.CreateInstance(handler, (global::Android.Content.Context)Activity);
                Renderers.Add(element, renderer);
                renderer.SetElement(element);
            }
            return renderer;
        }

        /// <summary>
        /// Makes the app current, then, from the UI queue, starts it and shows its page; from then on
        /// follows its main page, modal stack and the pages' containers.
        /// </summary>
        internal static void Load(Activity activity, Application application)
        {
            Activity = activity;
            shown = new List<Page>();
            Application.Current = application;
            application.PageAppearing += (sender, page) => AddRenderers(page);
            application.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage))
                {
                    Update();
                }
            };
            application.ModalPushed += (sender, e) => Update();
            application.ModalPopped += (sender, e) => Update();
            UiThread.Post(() =>
            {
                application.SendStart();
                Show();
            });
        }

        /// <summary>
        /// The back key goes to the top modal page (popped when it does not handle it), else to the main page.
        /// </summary>
        internal static bool SendBackButtonPressed()
        {
            var main = Application.Current?.MainPage;
            var modal = main?.Navigation.ModalStack.LastOrDefault();
            if (modal != null)
            {
                if (!modal.SendBackButtonPressed())
                {
                    main.Navigation.PopModalAsync();
                }
                return true;
            }
            return main?.SendBackButtonPressed() ?? false;
        }

        private static void Update()
        {
            if (!updatePosted)
            {
                updatePosted = true;
                UiThread.Post(() =>
                {
                    updatePosted = false;
                    Show();
                });
            }
        }

        /// <summary>
        /// The pages now on screen disappear when they left it and appear when they came onto it.
        /// </summary>
        private static void Show()
        {
            var main = Application.Current?.MainPage;
            var now = new List<Page>();
            OnScreen(main?.Navigation.ModalStack.LastOrDefault() ?? main, now);
            foreach (var page in shown.Except(now).Reverse())
            {
                page.PropertyChanged -= OnPagePropertyChanged;
                page.SendDisappearing();
            }
            foreach (var page in now.Except(shown))
            {
                page.PropertyChanged += OnPagePropertyChanged;
                AddRenderers(page);
                page.SendAppearing();
            }
            shown = now;
        }

        /// <summary>
        /// A page and the pages it shows: a container's current page, a flyout page's detail and its
        /// flyout while presented.
        /// </summary>
        private static void OnScreen(Page page, List<Page> pages)
        {
            if (page == null)
            {
                return;
            }
            pages.Add(page);
            if (page is FlyoutPage flyoutPage)
            {
                OnScreen(flyoutPage.IsPresented ? flyoutPage.Flyout : null, pages);
                OnScreen(flyoutPage.Detail, pages);
            }
            else if (page is IPageContainer<Page> container)
            {
                OnScreen(container.CurrentPage, pages);
            }
        }

        private static void OnPagePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (PageSwitches.Contains(e.PropertyName))
            {
                Update();
            }
        }

        /// <summary>
        /// Marks the appearing page as on the platform; renderers for its elements, and for elements added to it later.
        /// </summary>
        private static void AddRenderers(Page page)
        {
            // A page on the platform shows its alerts and action sheets.
            page.IsPlatformEnabled = true;
            if (!Watched.TryGetValue(page, out _))
            {
                Watched.Add(page, null);
                page.DescendantAdded += (sender, e) => Render(e.Element);
            }
            AddRenderers((Element)page);
        }

        private static void Render(Element element)
        {
            if (element is VisualElement visual && !(element is Page))
            {
                GetRenderer(visual);
            }
        }

        /// <summary>
        /// Walks the element's own tree (pages inside it get theirs when they appear).
        /// </summary>
        private static void AddRenderers(Element element)
        {
            Render(element);
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                if (!(child is Page))
                {
                    AddRenderers(child);
                }
            }
        }

        /// <summary>
        /// The renderer registered for the type or its nearest base type; assemblies loaded since the
        /// last look are read again.
        /// </summary>
        private static Type Handler(Type type)
        {
            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            if (assemblies.Length != assembliesSeen)
            {
                assembliesSeen = assemblies.Length;
                handlers = new Dictionary<Type, Type> { [typeof(WebView)] = typeof(WebViewRenderer) };
                foreach (var assembly in assemblies.Where(a => !a.IsDynamic))
                {
                    foreach (var export in assembly.GetCustomAttributes<ExportRendererAttribute>())
                    {
                        handlers[export.Element] = export.Renderer;
                    }
                }
            }
            for (var t = type; t != null; t = t.BaseType)
            {
                if (handlers.TryGetValue(t, out var handler))
                {
                    return handler;
                }
            }
            return null;
        }
    }
}
