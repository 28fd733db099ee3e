// Stand-in for Xamarin.Forms.Platform.Android.WebViewRenderer: loads a WebView's URL over HTTP, redirect by redirect (nothing drawn).
using System;
using System.Net;
using System.Net.Http;
using Android.Content;

namespace Xamarin.Forms.Platform.Android
{
    public class WebViewRenderer : IVisualElementRenderer
    {
        private static readonly HttpClient Http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() });

        private WebView element;

        private int load;

        public WebViewRenderer(Context context) { }

        public VisualElement Element => element;

        public global::Android.Views.View View => null;

        public void SetElement(VisualElement element)
        {
            this.element = (WebView)element;
            this.element.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == WebView.SourceProperty.PropertyName)
                {
                    Load();
                }
            };
            Load();
        }

        /// <summary>
        /// Starts from the UI queue, as a browser does, so handlers attached right after Source is set
        /// see every step; a newer Source ends the older load.
        /// </summary>
        private void Load()
        {
            var current = ++load;
            UiThread.Post(() => Follow(current));
        }

        /// <summary>
        /// Raises Navigating for the URL and for each redirect's Location, stopping when a handler
        /// cancels; the last page gives Navigated, Failure when it could not be had.
        /// </summary>
        private async void Follow(int current)
        {
            var source = element.Source;
            var url = (source as UrlWebViewSource)?.Url;
            while (url != null && current == load)
            {
                var navigating = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, source, url);
                element.SendNavigating(navigating);
                if (navigating.Cancel || current != load)
                {
                    return;
                }
                string next = null;
                var result = WebNavigationResult.Success;
                try
                {
                    using var response = await Http.GetAsync(url);
                    var location = response.Headers.Location;
                    if ((int)response.StatusCode / 100 == 3 && location != null)
                    {
                        next = location.IsAbsoluteUri ? location.OriginalString : new Uri(new Uri(url), location).AbsoluteUri;
                    }
                    else if (!response.IsSuccessStatusCode)
                    {
                        result = WebNavigationResult.Failure;
                    }
                }
                catch (Exception)
                {
                    // A URL the host cannot load (no server, a scheme of the app's own).
                    result = WebNavigationResult.Failure;
                }
                if (next == null && current == load)
                {
                    element.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, source, url, result));
                }
                url = next;
            }
        }
    }
}
