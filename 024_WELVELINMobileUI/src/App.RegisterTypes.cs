/*
 * Fills the Prism container when the app starts: pages under navigation keys, transient feature
 * services, two singletons, one shared SQLite context and the Xamarin.Essentials wrappers. Each
 * page is keyed by its class name, so a NavigateAsync string such as "LoginPage" must match that
 * name exactly. The only resolve here asks for IDatabasePathProvider, which AndroidInitializer
 * registers, so the platform's registrations must already be in place when this runs. The context
 * built here is handed out under four types, so the Cms and Comm repositories and the app all
 * write to one database file.
 */
using BriroRex.Xamarin.Cms.Dal.Context;
using BriroRex.Xamarin.Comm.Dal.Context;
using BriroRex.Xamarin.Comm.Resolvers;
using BriroRex.Xamarin.Dal.Context;
using BriroRex.Xamarin.Dal.Providers;
using BriroRex.Xamarin.Forms.Providers;
using Prism.Ioc;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Mobile.Services;
using WELVELIN.Mobile.Services.Services;
using WELVELIN.Mobile.UI.Dal.Context;
using WELVELIN.Mobile.UI.Infrastructure.Imaging;
using WELVELIN.Mobile.UI.Resolvers;
using WELVELIN.Mobile.UI.Services;
using WELVELIN.Mobile.UI.ViewModels;
using WELVELIN.Mobile.UI.ViewModels.CashbackBalance;
using WELVELIN.Mobile.UI.ViewModels.CashbackProgram;
using WELVELIN.Mobile.UI.ViewModels.GiftCampaign;
using WELVELIN.Mobile.UI.Views;
using WELVELIN.Mobile.UI.Views.CashbackBalance;
using WELVELIN.Mobile.UI.Views.CashbackProgram;
using WELVELIN.Mobile.UI.Views.GiftCampaign;
using WELVELIN.Mobile.WELVELIN.Mobile.Core.Services;
using Xamarin.Essentials.Interfaces;
using Xamarin.Forms;

namespace WELVELIN.Mobile.UI
{
    public partial class App
    {
        /// <summary>
        /// Registers the app's pages with their view models for navigation, its services behind their
        /// interfaces, the database context (also as the Cms and Comm modules' contexts), the image
        /// helper, the HTTP handler, the feed resolvers of the Comm module and the device services
        /// the view models take. The platform initializer has registered IDatabasePathProvider.
        /// </summary>
        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // NavigationPage and BlankLoadingPage are registered without a view model type, so no
            // view model is named for them here.
            containerRegistry.RegisterForNavigation<NavigationPage>();
            containerRegistry.RegisterForNavigation<MainMenuPage, MainMenuPageViewModel>();
            containerRegistry.RegisterForNavigation<BlankLoadingPage>();
            containerRegistry.RegisterForNavigation<LandingPage, LandingPageViewModel>();
            containerRegistry.RegisterForNavigation<ProductPage, ProductPageViewModel>();
            containerRegistry.RegisterForNavigation<ProductDetailsPage, ProductDetailsPageViewModel>();
            containerRegistry.RegisterForNavigation<PremiumCardClaimPage, PremiumCardClaimPageViewModel>();
            containerRegistry.RegisterForNavigation<CardPage, CardPageViewModel>();
            containerRegistry.RegisterForNavigation<CashbackBalanceListPage, CashbackBalanceListPageViewModel>();
            containerRegistry.RegisterForNavigation<CashbackBalanceDetailsPage, CashbackBalanceDetailsPageViewModel>();
            containerRegistry.RegisterForNavigation<CashbackProgramDetailsPage, CashbackProgramDetailsPageViewModel>();
            containerRegistry.RegisterForNavigation<GiftCampaignListPage, GiftCampaignListPageViewModel>();
            containerRegistry.RegisterForNavigation<GiftCampaignDetailsPage, GiftCampaignDetailsPageViewModel>();
            containerRegistry.RegisterForNavigation<BranchOfficePage, BranchOfficePageViewModel>();
            // The popup page is navigated to like any other page; MainActivity's back-key handling
            // closes it first.
            containerRegistry.RegisterForNavigation<BranchOfficePopupPage, BranchOfficePopupPageViewModel>();
            containerRegistry.RegisterForNavigation<BranchOfficeDetailsPage, BranchOfficeDetailsPageViewModel>();
            containerRegistry.RegisterForNavigation<GamePage, GamePageViewModel>();
            containerRegistry.RegisterForNavigation<GameDetailsPage, GameDetailsPageViewModel>();
            containerRegistry.RegisterForNavigation<GiftListPage, GiftListPageViewModel>();
            containerRegistry.RegisterForNavigation<GiftDetailsPage, GiftDetailsPageViewModel>();
            containerRegistry.RegisterForNavigation<CashbackGrantPage, CashbackGrantPageViewModel>();
            containerRegistry.RegisterForNavigation<TransactionPage, TransactionPageViewModel>();
            containerRegistry.RegisterForNavigation<TransactionDetailsPage, TransactionDetailsPageViewModel>();
            containerRegistry.RegisterForNavigation<ProfilePage, ProfilePageViewModel>();
            containerRegistry.RegisterForNavigation<AboutPage, AboutPageViewModel>();
            containerRegistry.RegisterForNavigation<RegisterNoticePage, RegisterNoticePageViewModel>();

            // Register gives a new instance on each resolve, so these services must not keep state
            // that callers expect to share.
            containerRegistry.Register<IBranchOfficeService, BranchOfficeService>();
            containerRegistry.Register<ICashbackBalanceService, CashbackBalanceService>();
            containerRegistry.Register<ICashbackGrantService, CashbackGrantService>();
            containerRegistry.Register<ICashbackProgramService, CashbackProgramService>();
            containerRegistry.Register<ICityService, CityService>();
            containerRegistry.Register<IFavoritesService, FavoritesService>();
            containerRegistry.Register<IGameService, GameService>();
            containerRegistry.Register<IGiftCampaignService, GiftCampaignService>();
            containerRegistry.Register<IGiftService, GiftService>();
            containerRegistry.Register<ILoyaltyConfigurationService, LoyaltyConfigurationService>();
            containerRegistry.Register<IProductCategoriesService, ProductCategoriesService>();
            containerRegistry.Register<IProductService, ProductService>();
            containerRegistry.Register<IProfileService, ProfileService>();
            containerRegistry.Register<ITransactionService, TransactionService>();
            // The HTTP handler provider is transient like the services above, so each resolve gets
            // its own provider.
            containerRegistry.Register<IHttpClientHandlerProvider, HttpClientHandlerProvider>();

            // One instance of each: App and the landing page share the pending push message id.
            containerRegistry.RegisterSingleton<IMyNavigationService, MyNavigationService>();
            // ImageHelper is one instance for the whole app, unlike the transient services.
            containerRegistry.RegisterSingleton<IImageHelper, ImageHelper>();

            // One database context for the app and the modules.
            var dbContext = new AppDbContext(((IContainerProvider)containerRegistry).Resolve<IDatabasePathProvider>());
            // The context is built here rather than by the container, because its constructor
            // needs the path provider at once. Registering the same object under the concrete type
            // and three interfaces makes every consumer share one connection. Dropping one of
            // these lines leaves that interface unresolvable; ActivityFeedEntryRepository, for
            // example, takes ICommDbContext.
            containerRegistry.RegisterInstance(dbContext);
            containerRegistry.RegisterInstance<IDbContext>(dbContext);
            // The Cms module's repositories get the same object as ICmsDbContext, so they reach
            // the News and Faqs tables through this instance.
            containerRegistry.RegisterInstance<ICmsDbContext>(dbContext);
            containerRegistry.RegisterInstance<ICommDbContext>(dbContext);

            // These implement the Comm module's interfaces with app types, so the module can build
            // and show feed items it does not itself know.
            containerRegistry.Register<IFeedItemResolver, FeedItemResolver>();
            containerRegistry.Register<IFeedDataTemplateSelectorProvider, FeedDataTemplateSelectorProvider>();

            // The Essentials implementations go behind their interfaces so view models can take
            // them by constructor; each resolve gets a new wrapper.
            containerRegistry.Register<IAppInfo, AppInfoImplementation>();
            containerRegistry.Register<IConnectivity, ConnectivityImplementation>();
            containerRegistry.Register<IBrowser, BrowserImplementation>();
        }
    }
}
