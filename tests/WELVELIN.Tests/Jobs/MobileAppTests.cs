/*
 * These tests cover the forced update screen and mobile-app services that no page shows: app info
 * and configuration, unread chat channels, and the paged inbox grid. Those services are resolved
 * from the running app's container and called directly against this test's server. The update test
 * captures standard output, since the opened store link is observable only there.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage;
using BriroRex.Comm.Root.Facade.Public.Models.MobileApp;
using BriroRex.Xamarin.Comm.Facade;
using Prism.Ioc;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// Forced app update screen; mobile-app info and configuration, unread chat channels and the inbox
    /// grid. No page calls these services (landing reads info and configuration but shows neither), so they
    /// are called through the running app's container.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class MobileAppTests
    {
        /// <summary>
        /// Resolves from the Prism container of the app currently running, so it can only be used
        /// after a phone has started.
        /// </summary>
        private static T Service<T>() => ((Prism.PrismApplicationBase)Xamarin.Forms.Application.Current).Container.Resolve<T>();

        [Fact]
        public async Task NewerStoreVersion_ShowsTheUpdateScreen_AndUpdateOpensTheStoreLink()
        {
            // Starts with no user and a store version of 9.0, higher than the app's own, so
            // landing stops on the update page.
            await using var phone = await Phone.StartAsync(null, s => s.MobileApps.ForEach(m => m.Version = "9.0"));
            Assert.StartsWith("== UpdateAppPage", phone.Text);

            // Redirects standard output so the printed link can be read. The finally block
            // restores it even when the tap fails, so later output is not lost.
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                await phone.DoAsync("tap Update");
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Contains("https://play.google.com/store/apps/details?id=example.welvelin.loyalty", output.ToString());
        }

        [Fact]
        public async Task MobileAppInfoAndConfiguration_ComeFromTheServer()
        {
            // Changes the first app's icon URL before launch, so the configuration call must
            // return this value rather than a seeded one.
            await using var phone = await Phone.StartAsync(Phone.Ana, s => s.MobileApps[0].IconThumbnailUrl = "https://cdn.welvelin.example/app/novo.png");
            var service = Service<IMobileAppsService>();

            var info = await service.GetInfoAsync(new MobileAppGetInfoReq { OperatingSystem = MobileOperatingSystem.Android, ClientAppIdentifier = "Loyalty" });
            var configuration = await service.GetConfigurationAsync(new MobileAppGetConfigurationReq { OperatingSystem = MobileOperatingSystem.Android, ClientAppIdentifier = "Loyalty" });

            Assert.Equal("1.0", info.Version);
            Assert.Equal("https://cdn.welvelin.example/app/novo.png", configuration.IconThumbnailUrl);
        }

        [Fact]
        public async Task UnreadChatChannels_CountsTheChannelsWithAnotherOnesNewMessage()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            var res = await Service<IChatChannelsService>().ChatGetUnreadChannelsCount();

            // Two of Ana's chat channels hold a new message from the other side.
            Assert.Equal(2, res.UnreadChannelsCount);
        }

        [Fact]
        public async Task InboxGrid_PagesTheMessagesNewestFirst()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            // Page 2 with page size 2 covers positions 3 and 4 of the 4 messages, newest first,
            // which are the two oldest.
            var grid = await Service<IAppInboxMessageService>().GetGridAsync(new AppInboxMessageGridReq { PageNumber = 2, PageSize = 2 });

            Assert.Equal(4, grid.Total);
            Assert.Equal(new[] { "Razgovarajte s nama", "Dobro došli" }, grid.Records.Select(r => r.Title));
        }
    }
}
