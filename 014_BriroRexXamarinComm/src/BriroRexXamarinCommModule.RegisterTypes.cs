/*
 * Registers the communication module's services, local repositories, container-built views and
 * navigation pages in Prism's container. Services and repositories are mapped to their interfaces,
 * so view models and views receive them through constructor injection. Each navigable page is
 * paired with its view model, which Prism creates when the page is navigated to by its type name.
 * Pages registered here can only be reached by navigation once this method has run.
 */
using BriroRex.Xamarin.Comm.ContentViews;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Comm.Facade.Repositories;
using BriroRex.Xamarin.Comm.Repositories;
using BriroRex.Xamarin.Comm.Services;
using BriroRex.Xamarin.Comm.ViewModels;
using BriroRex.Xamarin.Comm.Views;
using Prism.Ioc;

namespace BriroRex.Xamarin.Comm
{
    /// <summary>
    /// The inbox, activity feed, chat, feature proposal and forced-update module. The app registers
    /// ICommDbContext (its database context), IFeedDataTemplateSelectorProvider and
    /// IFeedItemResolver.
    /// </summary>
    public partial class BriroRexXamarinCommModule
    {
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // Each call maps an interface to one concrete type, and Prism gives a new instance on
            // every resolve.
            containerRegistry.Register<IActivityFeedEntryService, ActivityFeedEntryService>();
            containerRegistry.Register<IAppInboxMessageService, AppInboxMessageService>();
            containerRegistry.Register<IChatChannelParticipantsService, ChatChannelParticipantsService>();
            containerRegistry.Register<IChatChannelsService, ChatChannelsService>();
            containerRegistry.Register<IChatConfigurationsService, ChatConfigurationsService>();
            containerRegistry.Register<IChatMessageReactionsService, ChatMessageReactionsService>();
            containerRegistry.Register<IChatMessagesService, ChatMessagesService>();
            containerRegistry.Register<IChatRoomsService, ChatRoomsService>();
            containerRegistry.Register<IFeatureProposalsService, FeatureProposalsService>();
            containerRegistry.Register<IFeatureVotesService, FeatureVotesService>();
            containerRegistry.Register<IMobileAppsService, MobileAppsService>();
            // Only inbox messages and feed entries get repositories here; chat and feature
            // proposal types are reached through their services alone.
            containerRegistry.Register<IAppInboxMessageRepository, AppInboxMessageRepository>();
            containerRegistry.Register<IActivityFeedEntryRepository, ActivityFeedEntryRepository>();

            // Built by the container inside other views: the feed tab and the feed's inbox card.
            containerRegistry.Register<ActivityFeedEntryPage>();
            containerRegistry.Register<AppInboxMessageFeedEntry>();

            // The inbox tab page is registered without a view model, so this registration gives it
            // none. Every other page below names its own view model.
            containerRegistry.RegisterForNavigation<AppInboxMessageTabPage>();
            containerRegistry.RegisterForNavigation<AppInboxMessagePage, AppInboxMessagePageViewModel>();
            containerRegistry.RegisterForNavigation<AppInboxMessageDetailsPage, AppInboxMessageDetailsPageViewModel>();
            // ActivityFeedEntryPage appears twice: above as a plain type that the container
            // builds, and here for navigation together with its view model.
            containerRegistry.RegisterForNavigation<ActivityFeedEntryPage, ActivityFeedEntryPageViewModel>();
            containerRegistry.RegisterForNavigation<ChatBrowserPage, ChatBrowserPageViewModel>();
            containerRegistry.RegisterForNavigation<ChatBoxPage, ChatBoxPageViewModel>();
            containerRegistry.RegisterForNavigation<ChatChannelInfoPage, ChatChannelInfoPageViewModel>();
            containerRegistry.RegisterForNavigation<ChatChannelSettingsPage, ChatChannelSettingsPageViewModel>();
            containerRegistry.RegisterForNavigation<ChatRoomCreatePage, ChatRoomCreatePageViewModel>();
            // The feature proposal flow spans intro, list, personal, details and create pages,
            // each with its own view model and each reached by its own name.
            containerRegistry.RegisterForNavigation<FeatureProposalIntroPage, FeatureProposalIntroPageViewModel>();
            containerRegistry.RegisterForNavigation<FeatureProposalPage, FeatureProposalPageViewModel>();
            containerRegistry.RegisterForNavigation<FeatureProposalPersonalPage, FeatureProposalPersonalPageViewModel>();
            containerRegistry.RegisterForNavigation<FeatureProposalDetailsPage, FeatureProposalDetailsPageViewModel>();
            containerRegistry.RegisterForNavigation<FeatureProposalCreatePage, FeatureProposalCreatePageViewModel>();
            containerRegistry.RegisterForNavigation<UpdateAppPage, UpdateAppPageViewModel>();
        }
    }
}
