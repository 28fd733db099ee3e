using BriroRex.Xamarin.Security.Facade;
using BriroRex.Xamarin.Security.Services;
using BriroRex.Xamarin.Security.ViewModels;
using BriroRex.Xamarin.Security.Views;
using Prism.Ioc;

namespace BriroRex.Xamarin.Security
{
    public partial class BriroRexXamarinSecurityModule
    {
        /// <summary>
        /// Registers the module's services and its pages for navigation with their view models.
        /// </summary>
        /// <param name="containerRegistry">Xamarin Forms container registry</param>
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.Register<ISecurityService, SecurityService>();
            // The app also resolves the concrete class (App.UpdateFcmTokenValue); it keeps no state.
            containerRegistry.Register<SecurityService>();
            // One instance for all: it holds the signed-in user's policies.
            containerRegistry.RegisterSingleton<IPolicyService, PolicyService>();

            containerRegistry.RegisterForNavigation<PreregistrationPage, PreregistrationPageViewModel>();
            containerRegistry.RegisterForNavigation<InternalSignInPage, InternalSignInPageViewModel>();
            containerRegistry.RegisterForNavigation<LoginPage, LoginPageViewModel>();
            // The notice binds GoBackPageCommand, which LoginPageViewModel has.
            containerRegistry.RegisterForNavigation<NotRegisteredPage, LoginPageViewModel>();
        }
    }
}
