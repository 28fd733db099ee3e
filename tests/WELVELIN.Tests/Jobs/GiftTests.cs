/*
 * These tests cover gift campaigns and the user's own gifts: the campaign list on screen, campaign
 * details through the app's service, and opening gifts to reveal their QR codes. Opening a gift is
 * checked both on screen and in the store, where the gift's status changes. One test changes a
 * gift's expiry in the store between two commands, so the app's next request sees the new date.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Prism.Ioc;
using WELVELIN.Common.Core.Abstractions.Enumerations;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Mobile.UI.ViewModels;
using WELVELIN.Public.Facade.Models.GiftCampaign;
using Xamarin.Forms;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// Gift campaigns list and details; my gifts and gift details: open a gift, QR to redeem.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class GiftTests
    {
        [Fact]
        public async Task Campaigns_AreListedWithTheirDates()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap Gift campaigns");

            // Each campaign line shows its start and end dates in day.month.year. form.
            Assert.Contains("Rođendanski poklon | Active from | 01.01.2025. | Active until | 31.12.2030.", phone.Text);
            Assert.Contains("Proljetni pokloni", phone.Text);
        }

        /// <summary>
        /// The campaign details page is empty in the first commit and a tapped campaign opens nothing
        /// (its handler is empty): the details are checked through the app's own service.
        /// </summary>
        [Fact]
        public async Task CampaignDetails_ComeFromTheService()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            // Resolves the same service instance the running app uses from its Prism container, so
            // the request goes to this test's server.
            var service = ((Prism.PrismApplicationBase)Application.Current).Container.Resolve<IGiftCampaignService>();

            var details = await service.GetDetailsAsync(new GiftCampaignGetDetailsReq { Id = 1 });

            Assert.Equal("Proljetni pokloni", details.Name);
            // Ana has earned 3 gifts in campaign 1.
            Assert.Equal(3, details.Participation.EarnedGiftsCount);
        }

        [Fact]
        public async Task Gift_TappedOpen_ShowsItsQr_AndServerHoldsItOpened()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            // Opens the details of the unopened gift from the list, then taps its image line to
            // open it.
            await phone.DoAsync("menu", "tap My gifts", "tap Unopened gift | Valid until", "tap (icon)");

            var gift = phone.Store.Gifts.Single(g => g.Id == 1);
            Assert.NotEqual(GiftStatus.Unopened, gift.Status);
            // The QR line carries the gift's Uid as held by the server.
            Assert.Contains("qr     " + gift.Uid, phone.Text);
            Assert.Contains("Šolja WELVELIN", phone.Text);
        }

        [Fact]
        public async Task Gift_ExpiredBeforeTheTap_StaysClosed_AndTheLoadingPopupGoes()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            await phone.DoAsync("menu", "tap My gifts", "tap Unopened gift | Valid until");
            // The server's copy expires after the details page is already showing, so the page
            // still offers the gift while the open request meets an expired gift.
            phone.Store.Gifts.Single(g => g.Id == 1).ValidUntil = DateTimeOffset.Now.AddDays(-1);

            await phone.DoAsync("tap (icon)");

            Assert.StartsWith("== GiftDetailsPage", phone.Text);
            // The page stays on the gift details and keeps its unopened prompt.
            Assert.Contains("Tap the gift to open it.", phone.Text);
        }

        [Fact]
        public async Task ClaimedGift_OpensWithItsQr()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap My gifts", "tap Poklon bon 10 KM");

            Assert.StartsWith("== GiftDetailsPage", phone.Text);
            // A claimed gift shows its QR code as soon as its details open; this value is the
            // seeded gift's Uid.
            Assert.Contains("qr     6f1c2d3e-4a5b-4c6d-8e7f-9a0b1c2d3e4f", phone.Text);
        }

        [Fact]
        public async Task ExpiredGift_DoesNotOpen()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap My gifts", "tap Unopened gift | Expired");

            // Tapping an expired gift leaves the app on the list.
            Assert.StartsWith("== GiftListPage", phone.Text);
        }
    }
}
