/*
 * These tests exercise the inbox as Ana: the message list and its order, refreshing, term search,
 * message details, the unread badge in the menu, and the activity feed cards. Several checks
 * compare line numbers from Find to prove order on screen. The viewed state of a message is read
 * back from the store. One test adds a message to the store while the inbox is open, and another
 * drives a view model command directly because the screen prints no line for it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BriroRex.Xamarin.Comm.ViewModels;
using Server;
using Xamarin.Forms;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// Inbox list, inbox message details, unread-inbox badge, activity feed with its inbox cards.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class InboxTests
    {
        [Fact]
        public async Task Inbox_ListsTheServersMessages_NewestFirst()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap Messages");

            // Find returns line numbers, so smaller means higher on screen: Akcija na kafu, then
            // Novi poklon, then Dobro došli.
            Assert.True(phone.Find("Akcija na kafu") < phone.Find("Novi poklon") && phone.Find("Novi poklon") < phone.Find("Dobro došli"), phone.Text);
        }

        [Fact]
        public async Task Inbox_Refresh_ShowsAMessageTheServerGotSince()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            await phone.DoAsync("menu", "tap Messages");

            // Adds a message for Ana (user 1) that became visible a minute ago, so it is newer
            // than every seeded one.
            phone.Store.InboxMessages.Add(new Store.InboxMessage { Id = 9, UserId = 1, ClientAppIdentifier = "Loyalty", Title = "Nova akcija", Body = "<p>Popust.</p>", VisibleFrom = DateTimeOffset.Now.AddMinutes(-1) });
            // "tap 3" must reload from the server, because afterwards the new message sits above
            // Akcija na kafu.
            await phone.DoAsync("tap 3");

            Assert.True(phone.Find("Nova akcija") < phone.Find("Akcija na kafu"), phone.Text);
        }

        [Fact]
        public async Task Inbox_SearchByTerm_KeepsTheMatchingMessages_AndRemovingTheTermBringsAllBack()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            // Searches with an upper-case term; Novi poklon still matches, so the matching ignores
            // case.
            await phone.DoAsync("menu", "tap Messages", "tap 4", "type Search messages: POKLON", "enter Search messages:");

            Assert.Contains("Novi poklon", phone.Text);
            Assert.DoesNotContain("Akcija na kafu", phone.Text);

            // The chip group shows no line: its removal goes through the command it is bound to.
            var vm = await phone.ViewModelAsync<AppInboxMessagePageViewModel>();
            // The command is run on the main thread, as UI-bound commands are, and ReadAsync then
            // waits for the reload before reading the screen.
            await Device.InvokeOnMainThreadAsync(() => vm.ChildRemovedCommand.Execute());
            await phone.ReadAsync();
            Assert.Contains("Akcija na kafu", phone.Text);
        }

        [Fact]
        public async Task Inbox_SearchWithoutMatch_ShowsTheNoSearchResultsMessage()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            await phone.DoAsync("menu", "tap Messages", "tap 4", "type Search messages: nema", "enter Search messages:");

            Assert.Contains("No search results", phone.Text);
            Assert.DoesNotContain("Dobro došli", phone.Text);
        }

        [Fact]
        public async Task MessageDetails_OpenedFromTheInbox_IsMarkedViewedOnTheServer()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap Messages", "tap Novi poklon");

            Assert.StartsWith("== AppInboxMessageDetailsPage", phone.Text);
            Assert.Contains("Čeka vas novi poklon.", phone.Text);
            // Opening message 2 sets its ViewedAt on the server.
            Assert.NotNull(phone.Store.InboxMessages.Single(m => m.Id == 2).ViewedAt);
        }

        [Fact]
        public async Task MessageDetails_MoreDetails_OpensTheMessagesPage()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap Messages", "tap Novi poklon", "tap More details");

            // More details on Novi poklon leads to the gift list.
            Assert.StartsWith("== GiftListPage", phone.Text);
        }

        [Fact]
        public async Task MessageDetails_Cancel_ReturnsToTheInbox()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap Messages", "tap Dobro došli", "tap Cancel");

            Assert.StartsWith("== AppInboxMessagePage", phone.Text);
            Assert.Contains("Novi poklon", phone.Text);
        }

        [Fact]
        public async Task MenuBadge_CountsTheUnreadMessages_AndDropsWhenOneIsRead()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            // DoAsync returns the screen it read, so the menu can be checked directly; Ana starts
            // with 2 unread messages.
            Assert.Contains("Messages | 2", await phone.DoAsync("menu"));

            // Reading Akcija na kafu and returning to the menu drops the badge to 1.
            await phone.DoAsync("tap Messages", "tap Akcija na kafu", "tap Cancel", "menu");

            Assert.Contains("Messages | 1", phone.Text);
        }

        [Fact]
        public async Task ActivityFeed_ShowsACardPerInboxMessage_AndTappingOneOpensIt()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap Messages", "tap Activity");
            // Each card shows the message's visible-from time as day.month.year. hours:minutes.
            Assert.Contains("Novi poklon | 15.04.2025. 09:00", phone.Text);
            Assert.Contains("Dobro došli", phone.Text);

            // Finds the line containing "tap    Novi poklon", which is that card's tap target.
            await phone.DoAsync("tap tap    Novi poklon");

            Assert.StartsWith("== AppInboxMessageDetailsPage", phone.Text);
            Assert.Contains("Čeka vas novi poklon.", phone.Text);
        }
    }
}
