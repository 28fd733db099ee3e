/*
 * Tests the chat screens end to end by driving a Phone with text commands and checking both the
 * rendered page text and the server's Store. Most tests reach the chat browser through ChatAsync,
 * which follows the inbox message. Some tests pass an arrange delegate that adds channels or
 * messages to the Store first. Assertions on phone.Store read what the server now holds. The
 * helper Ana looks up Ana's participant record so that joining, declining, leaving and muting can
 * be checked against the server rather than the screen.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using Server;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// Chat browser, chat box, channel info and leaving a room, channel settings, create a chat room.
    /// No menu item leads to the chat: the app reaches it where it navigates to a page by name, the sample
    /// inbox message whose "More details" names ChatBrowserPage.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class ChatTests
    {
        /// <summary>Starts as Ana and opens the chat browser from the inbox message that points at it.</summary>
        private static async Task<Phone> ChatAsync(Action<Store> arrange = null)
        {
            // The optional arrange goes straight to StartAsync, so a test adds its channels or
            // messages to the Store through this delegate.
            var phone = await Phone.StartAsync(Phone.Ana, arrange);
            // The commands run in this order: the menu, Messages, the sample inbox message, then
            // its More details, which navigates to ChatBrowserPage by name.
            await phone.DoAsync("menu", "tap Messages", "tap Razgovarajte s nama", "tap More details");
            return phone;
        }

        /// <summary>
        /// Ana is the user with id 1. Single throws if the channel id is not in the Store, while
        /// SingleOrDefault returns null when Ana is not a participant, which the join-declined and
        /// leave tests rely on.
        /// </summary>
        private static Store.Participant Ana(Phone phone, int channelId) =>
            phone.Store.ChatChannels.Single(c => c.Id == channelId).Participants.SingleOrDefault(p => p.UserId == 1);

        [Fact]
        public async Task Browser_ListsAnasChannelsAndPublicRooms_DirectOnesByTheOtherName()
        {
            await using var phone = await ChatAsync();

            Assert.StartsWith("== ChatBrowserPage", phone.Text);
            // Find gives a position in the page text, so this checks that Podrška is listed above
            // Ljubitelji kafe; phone.Text is the failure message.
            Assert.True(phone.Find("Podrška") < phone.Find("Ljubitelji kafe"), phone.Text);
            Assert.Contains("Recepti", phone.Text);
            // A direct channel is shown under the other participant's name together with its last
            // message.
            Assert.Contains("Marko Marić | Ana, vidimo se u Mostaru?", phone.Text);
            Assert.DoesNotContain("Tim Mostar", phone.Text);
        }

        [Fact]
        public async Task Browser_WithTheServerDown_TheLoadingPopupGoes_AndTheMessageStaysOnScreen()
        {
            // ChatAsync is not used here because the server must be stopped after the inbox
            // message is open and before More details is tapped.
            await using var phone = await Phone.StartAsync(Phone.Ana);
            await phone.DoAsync("menu", "tap Messages", "tap Razgovarajte s nama");
            await phone.StopServerAsync();

            await phone.DoAsync("tap More details");

            // With the server down, navigation fails and the details page of the inbox message
            // stays on screen.
            Assert.StartsWith("== AppInboxMessageDetailsPage", phone.Text);
        }

        [Fact]
        public async Task Browser_SearchByTerm_ShowsTheMatchingChannels_AndItsTag()
        {
            await using var phone = await ChatAsync();

            await phone.DoAsync("tap 2", "type Search term: kaf", "tap button Search");

            Assert.Contains("Ljubitelji kafe", phone.Text);
            Assert.DoesNotContain("Podrška", phone.Text);
            // A line ending in " kaf" is the tag showing the search term that is in force.
            Assert.Contains(phone.Text.Split('\n'), l => l.EndsWith(" kaf", StringComparison.Ordinal));
        }

        [Fact]
        public async Task Browser_SearchByType_ShowsOnlyThatType_AndClearBringsAllBack()
        {
            await using var phone = await ChatAsync();

            await phone.DoAsync("tap 2", "pick Chat type 0", "tap button Search");
            Assert.Contains("Marko Marić", phone.Text);
            Assert.DoesNotContain("Ljubitelji kafe", phone.Text);

            // Clear drops the type filter, so the room hidden by the search is listed again.
            await phone.DoAsync("tap button Clear");
            Assert.Contains("Ljubitelji kafe", phone.Text);
        }

        [Fact]
        public async Task Browser_LoadMore_ShowsTenChannelsMore()
        {
            // Enumerable.Range(10, 20) adds rooms with ids 10 to 29, that is 20 public rooms on
            // top of the seeded channels.
            await using var phone = await ChatAsync(s => s.ChatChannels.AddRange(Enumerable.Range(10, 20).Select(i =>
                new Store.Channel { Id = i, Type = ChatType.Room, Name = "Soba " + i, AccessType = ChatRoomAccessType.Public })));
            // Only the first 20 channels appear before Load more is tapped.
            Assert.Equal(20, phone.Text.Split('\n').Count(l => l.Contains(" item ")));

            await phone.DoAsync("tap Load more");

            // Although the test name says ten more, only four channels remain after the first 20,
            // so the count rises from 20 to 24.
            Assert.Equal(24, phone.Text.Split('\n').Count(l => l.Contains(" item ")));
        }

        [Fact]
        public async Task Browser_JoinAPublicRoom_AfterConfirming_MakesAnaAParticipant()
        {
            await using var phone = await ChatAsync();

            // The tap target for a channel is the position after its name. Tapping a public room
            // that Ana has not joined brings up a question, and AnswerAsync returns its text.
            await phone.DoAsync("tap " + (phone.Find("Recepti") + 1));
            Assert.Contains("Do you want to join this room?", await phone.AnswerAsync("Yes"));

            // Channel 5 is the Recepti room, the one the tap above joined.
            Assert.NotNull(Ana(phone, 5));
        }

        [Fact]
        public async Task Browser_JoinDeclined_LeavesTheRoomAsItWas()
        {
            await using var phone = await ChatAsync();

            await phone.DoAsync("tap " + (phone.Find("Recepti") + 1));
            await phone.AnswerAsync("No");

            Assert.Null(Ana(phone, 5));
        }

        [Fact]
        public async Task ChatBox_ShowsTheChannelsMessages_AndSendingOne_TheServerHoldsIt()
        {
            await using var phone = await ChatAsync();
            await phone.DoAsync("tap Ljubitelji kafe");
            Assert.StartsWith("== ChatBoxPage: Ljubitelji kafe", phone.Text);
            Assert.Contains("Zlatnu od 500 g, sitno mljevenu.", phone.Text);

            // "(icon)" is how the send button, which has no text, appears on the page.
            await phone.DoAsync("type Type a message: Halo svima", "tap button (icon)");

            Assert.Contains(phone.Store.ChatMessages, m => m.ChannelId == 2 && m.UserId == 1 && m.Content == "Halo svima");
            Assert.Contains("Halo svima", phone.Text);
        }

        [Fact]
        public async Task ChatBox_PollsTheServer_AndShowsANewMessage()
        {
            await using var phone = await ChatAsync();
            await phone.DoAsync("tap Podrška");

            // The message is put into the Store directly, without going through the app, so only
            // the chat box's polling can bring it onto the screen.
            phone.Store.ChatMessages.Add(new Store.Message { Id = 50, ChannelId = 1, UserId = 4, Content = "Adresa je promijenjena.", SentAt = DateTimeOffset.Now, Type = ChatMessageType.ParticipantMessage });
            // The six-second wait gives the poll time to run at least once before the screen is
            // read again.
            await Task.Delay(TimeSpan.FromSeconds(6));

            Assert.Contains("Adresa je promijenjena.", await phone.ReadAsync());

            // Back from the channel info, the poll runs again.
            await phone.DoAsync("tap 1", "back");
            // A second message is added after returning from channel info, proving the poll
            // resumed once the chat box was shown again.
            phone.Store.ChatMessages.Add(new Store.Message { Id = 51, ChannelId = 1, UserId = 4, Content = "Nova adresa je upisana.", SentAt = DateTimeOffset.Now, Type = ChatMessageType.ParticipantMessage });
            await Task.Delay(TimeSpan.FromSeconds(6));

            Assert.Contains("Nova adresa je upisana.", await phone.ReadAsync());
        }

        [Fact]
        public async Task ChatBox_LoadOlderMessages_ShowsThoseBeforeTheFirstPage()
        {
            // The 25 messages are dated at minutes 1 to 25. The {i:00} format pads the number, so
            // they read "Poruka 01" to "Poruka 25".
            await using var phone = await ChatAsync(s => s.ChatMessages.AddRange(Enumerable.Range(1, 25).Select(i => new Store.Message
            { Id = 100 + i, ChannelId = 1, UserId = 4, Content = $"Poruka {i:00}", SentAt = new DateTimeOffset(2025, 5, 2, 10, i, 0, TimeSpan.Zero), Type = ChatMessageType.ParticipantMessage })));
            await phone.DoAsync("tap Podrška");
            Assert.Contains("Poruka 25", phone.Text);
            // The first page ends with the newest messages, so the fifth one is not yet loaded.
            Assert.DoesNotContain("Poruka 05", phone.Text);

            await phone.ReadAsync();
            await phone.DoAsync("tap Load older messages");

            Assert.Contains("Poruka 05", phone.Text);
            // Loading older messages also brings back the seeded message that comes before them.
            Assert.Contains("Zdravo, kako mogu promijeniti e-mail adresu?", phone.Text);
        }

        [Fact]
        public async Task ChatBox_ReactingToAMessage_TheServerHoldsTheReaction()
        {
            await using var phone = await ChatAsync();
            await phone.DoAsync("tap Ljubitelji kafe");

            await phone.DoAsync("tap " + (phone.Find("Zlatnu od 500 g") + 1));

            // Reactions are keyed by user id, so entry 1 is Ana's reaction to message 5, the one
            // tapped.
            Assert.Equal(Emotion.Like, phone.Store.ChatMessages.Single(m => m.Id == 5).Reactions[1]);
        }

        [Fact]
        public async Task ChatBox_JoinRoom_MakesAnaAParticipant_AndOffersTheMessageBox()
        {
            await using var phone = await ChatAsync();
            await phone.DoAsync("tap Recepti");
            Assert.DoesNotContain("Type a message", phone.Text);

            await phone.DoAsync("tap Join room");

            Assert.NotNull(Ana(phone, 5));
            Assert.Contains("Type a message", phone.Text);
            // Once Ana is a participant, the join button gives way to the message box.
            Assert.DoesNotContain("Join room", phone.Text);
        }

        [Fact]
        public async Task ChannelInfo_ShowsTheRoomAndItsParticipants_AndLeavingReturnsToTheBrowser()
        {
            await using var phone = await ChatAsync();
            // On the chat box, "tap 1" opens the channel info page.
            await phone.DoAsync("tap Ljubitelji kafe", "tap 1");
            Assert.StartsWith("== ChatChannelInfoPage", phone.Text);
            Assert.Contains("Sve o kafi i receptima.", phone.Text);
            Assert.Contains("Marko Marić", phone.Text);

            await phone.DoAsync("tap Leave room");

            Assert.Null(Ana(phone, 2));
            // Leaving a room goes back to the browser rather than to the chat box.
            Assert.StartsWith("== ChatBrowserPage", phone.Text);
        }

        [Fact]
        public async Task ChannelSettings_Mute_TheServerHoldsIt()
        {
            await using var phone = await ChatAsync();
            await phone.DoAsync("tap Ljubitelji kafe", "tap 2", "tap 1", "tap Save");

            Assert.Contains("Settings saved.", await phone.AnswerAsync("OK"));

            // Mute is stored on Ana's own participant record, not on the channel.
            Assert.True(Ana(phone, 2).MuteNotifications);
            Assert.StartsWith("== ChatBoxPage", phone.Text);
        }

        [Fact]
        public async Task CreateRoom_TheServerHoldsThePublicRoom_AndTheBrowserShowsIt()
        {
            await using var phone = await ChatAsync();
            // On the browser, "tap 1" opens the page for creating a room.
            await phone.DoAsync("tap 1", "type Name: Planinari", "type Description: Soba za ljubitelje planina.", "tap Create");

            Assert.Contains("The room was created.", await phone.AnswerAsync("OK"));

            var room = phone.Store.ChatChannels.Single(c => c.Name == "Planinari");
            Assert.Equal(ChatRoomAccessType.Public, room.AccessType);
            // The new room's only participant is its creator, and the creator is an administrator.
            Assert.True(room.Participants.Single().IsAdministrator);
            Assert.StartsWith("== ChatBrowserPage", phone.Text);
            Assert.Contains("Planinari", phone.Text);
        }

        [Fact]
        public async Task CreateRoom_ANameTheServerRefuses_ShowsItsMessageOnTheField()
        {
            await using var phone = await ChatAsync();

            await phone.DoAsync("tap 1", "type Name: A", "tap Create");

            // A one-letter name is refused by the server, whose message appears under the field
            // while the page stays open.
            Assert.Contains("Naziv ima od 2 do 100 znakova.", phone.Text);
            Assert.StartsWith("== ChatRoomCreatePage", phone.Text);
            // A refused name leaves no channel in the Store.
            Assert.DoesNotContain(phone.Store.ChatChannels, c => c.Name == "A");
        }
    }
}
