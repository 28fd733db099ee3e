/*
 * Registers the CMS module's services, repositories and pages with Prism's container when the
 * module is loaded. Services and repositories are mapped to their interfaces, so view models get
 * them by constructor injection. Each page is paired with its view model for navigation by the
 * page's type name.
 */
using BriroRex.Xamarin.Cms.Facade;
using BriroRex.Xamarin.Cms.Facade.Repositories;
using BriroRex.Xamarin.Cms.Repositories;
using BriroRex.Xamarin.Cms.Services;
using BriroRex.Xamarin.Cms.ViewModels;
using BriroRex.Xamarin.Cms.Views;
using Prism.Ioc;
using Prism.Modularity;
using Xamarin.Essentials.Interfaces;

namespace BriroRex.Xamarin.Cms
{
    /// <summary>
    /// The news, FAQ, survey and documents module. The repositories need an ICmsDbContext, which the app
    /// registers.
    /// </summary>
    public class BriroRexXamarinCmsModule : IModule
    {
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.Register<INewsService, NewsService>();
            containerRegistry.Register<IFaqService, FaqService>();
            containerRegistry.Register<ISurveyService, SurveyService>();
            containerRegistry.Register<IDocumentService, DocumentService>();
            containerRegistry.Register<INewsRepository, NewsRepository>();
            containerRegistry.Register<IFaqRepository, FaqRepository>();
            // IBrowser from Xamarin.Essentials.Interfaces is mapped to its implementation, so code
            // can open links through an injectable interface.
            containerRegistry.Register<IBrowser, BrowserImplementation>();

            // Prism creates the paired view model when the page is navigated to.
            containerRegistry.RegisterForNavigation<NewsPage, NewsPageViewModel>();
            containerRegistry.RegisterForNavigation<NewsDetailsPage, NewsDetailsPageViewModel>();
            containerRegistry.RegisterForNavigation<FaqPage, FaqPageViewModel>();
            containerRegistry.RegisterForNavigation<SurveyPage, SurveyPageViewModel>();
            containerRegistry.RegisterForNavigation<SurveyDetailsPage, SurveyDetailsPageViewModel>();
        }

        /// <summary>
        /// Nothing has to run after the container is built, so this stays empty.
        /// </summary>
        public void OnInitialized(IContainerProvider containerProvider)
        {
        }
    }
}
