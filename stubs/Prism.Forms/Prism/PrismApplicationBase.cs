// Stand-in for Prism.PrismApplicationBase (Prism.Forms), written from the callers.
using Prism.AppModel;
using Prism.Common;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Prism
{
    /// <summary>
    /// Starts the application in its constructor: makes the container, registers Prism's services, the platform's
    /// types and the application's, loads each module of the catalog (its RegisterTypes, then its OnInitialized),
    /// and then calls <see cref="OnInitialized"/>.
    /// </summary>
    public abstract class PrismApplicationBase : Application
    {
        protected PrismApplicationBase() : this(null)
        {
        }

        protected PrismApplicationBase(IPlatformInitializer platformInitializer)
        {
            var container = CreateContainerExtension();
            ContainerLocator.Container = container;
            Container = container;
            container.RegisterInstance(typeof(IContainerProvider), container);
            container.RegisterSingleton(typeof(IEventAggregator), typeof(EventAggregator));
            container.RegisterSingleton(typeof(IPageDialogService), typeof(PageDialogService));
            container.Register(typeof(INavigationService), typeof(PageNavigationService));
            platformInitializer?.RegisterTypes(container);
            RegisterTypes(container);

            // This stub resolves and starts the modules straight from a new catalog that is never
            // put in the container, whereas Prism registers the catalog and an IModuleManager and
            // loads the modules through that manager.
            var moduleCatalog = new ModuleCatalog();
            ConfigureModuleCatalog(moduleCatalog);
            foreach (var moduleType in moduleCatalog.Modules)
            {
                var module = (IModule)container.Resolve(moduleType);
                module.RegisterTypes(container);
                module.OnInitialized(container);
            }

            NavigationService = container.Resolve<INavigationService>();
            ModalPopped += (s, e) => PageNavigationService.OnSystemBack(e.Modal);
            OnInitialized();
        }

        public IContainerProvider Container { get; }

        /// <summary>Navigates from the page on screen.</summary>
        protected INavigationService NavigationService { get; set; }

        protected abstract IContainerExtension CreateContainerExtension();

        protected abstract void RegisterTypes(IContainerRegistry containerRegistry);

        protected virtual void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
        }

        protected abstract void OnInitialized();

        protected override void OnSleep() =>
            PageUtilities.Invoke<IApplicationLifecycleAware>(PageUtilities.VisiblePage(true), a => a.OnSleep());

        protected override void OnResume() =>
            PageUtilities.Invoke<IApplicationLifecycleAware>(PageUtilities.VisiblePage(true), a => a.OnResume());
    }
}
