using BriroRex.Xamarin.Forms.Controls.PopupPage;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using BriroRex.Xamarin.Forms.ViewModels;
using Prism.Ioc;
using Prism.Modularity;

namespace BriroRex.Xamarin.Forms
{
    /// <summary>
    /// Registers what this library offers: the shared HTTP client, the API address provider and the
    /// popups of the navigation extensions. The app registers its IHttpClientHandlerProvider.
    /// </summary>
    public class BriroRexXamarinFormsModule : IModule
    {
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.RegisterSingleton<BriroRexHttpClient>();
            containerRegistry.RegisterSingleton<IApiURLProvider, ApiURLProvider>();
            containerRegistry.RegisterForNavigation<LoadingPopupPage>();
            containerRegistry.RegisterForNavigation<NotConnectedPopupPage, NotConnectedPopupPageViewModel>();
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
        }
    }
}
