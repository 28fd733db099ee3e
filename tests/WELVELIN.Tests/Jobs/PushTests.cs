/*
 * Checks how tapped push notifications and token refreshes flow through the running app. A test
 * sends a "push" command with an appInboxMessageId, or restarts the phone with one in the launch
 * extras. It then asserts on the page shown and on the Store's inbox and device-usage records. It
 * also checks the navigation service resolved from the app's Prism container, whose
 * PushNotificationId is null once a message has opened. Token tests compare the device's current
 * token with the one kept on the server or in preferences.
 */
using System.Linq;
using System.Threading.Tasks;
using BriroRex.Xamarin.Forms.Wrapper;
using Plugin.FirebasePushNotification;
using Prism.Ioc;
using WELVELIN.Mobile.WELVELIN.Mobile.Core.Services;
using Xamarin.Forms;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// A tapped push notification opens the inbox message, the push "more info" deep link and back from a
    /// message, push token registration and refresh.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class PushTests
    {
        /// <summary>
        /// Resolves from the container of the Prism application currently running, so each call
        /// reaches the app instance the test started.
        /// </summary>
        private static T Resolve<T>() => ((Prism.PrismApplicationBase)Application.Current).Container.Resolve<T>();

        [Fact]
        public async Task TappedPush_WhileRunning_OpensTheMessage()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("push appInboxMessageId=2");

            Assert.StartsWith("== AppInboxMessageDetailsPage", phone.Text);
            Assert.Contains("Čeka vas novi poklon.", phone.Text);
            // The pending id is cleared once the message is shown.
            Assert.Null(Resolve<IMyNavigationService>().PushNotificationId);
            // Opening the message marks it viewed on the server.
            Assert.NotNull(phone.Store.InboxMessages.Single(m => m.Id == 2).ViewedAt);
            Assert.Contains("Messages | 1", await phone.DoAsync("back", "menu"));
        }

        /// <summary>
        /// A tap that starts the app comes in its launch intent: the landing keeps the message and opens it.
        /// </summary>
        [Fact]
        public async Task TappedPush_ThatStartsTheApp_IsOpenedByTheLanding()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            // The key and value arrive as launch extras rather than through the running app's push
            // handling.
            await phone.RestartAsync("push", "appInboxMessageId=1");

            Assert.StartsWith("== AppInboxMessageDetailsPage", phone.Text);
            Assert.Contains("Dobro došli", phone.Text);
            Assert.Null(Resolve<IMyNavigationService>().PushNotificationId);
        }

        [Fact]
        public async Task TappedPush_WhenSignedOut_LeadsToPreregistration()
        {
            await using var phone = await Phone.StartAsync();

            // With no signed-in user, the tap cannot open a message and the app routes to
            // preregistration.
            await phone.DoAsync("push appInboxMessageId=1");

            Assert.StartsWith("== PreregistrationPage", phone.Text);
        }

        [Fact]
        public async Task MoreInfo_OpensTheDetailsOverTheirList_WithTheId_AndBackGoesToTheList()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            // Message 3's more-details link points at a product's details.
            await phone.DoAsync("push appInboxMessageId=3", "tap More details");
            Assert.StartsWith("== ProductDetailsPage", phone.Text);
            Assert.Contains("Kafa Zlatna 500 g", phone.Text);

            await phone.DoAsync("back");
            // Back lands on the product list, so the list was placed beneath the details.
            Assert.StartsWith("== ProductPage", phone.Text);
        }

        [Fact]
        public async Task MoreInfo_ToAListPage_OpensIt()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            // Message 2's link points at a list page, which is opened directly.
            await phone.DoAsync("push appInboxMessageId=2", "tap More details");

            Assert.StartsWith("== GiftListPage", phone.Text);
            Assert.Contains("Poklon bon 10 KM", phone.Text);
        }

        [Fact]
        public async Task BackFromAPushedMessage_OpensTheInbox()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            // Back on a message opened from a push goes to the inbox instead of leaving the app.
            await phone.DoAsync("push appInboxMessageId=1", "back");

            Assert.StartsWith("== AppInboxMessagePage", phone.Text);
            Assert.Contains("Akcija na kafu", phone.Text);
            // The page handled the key: the activity goes on (the host would end at a finished one).
            Assert.False(phone.Finished);
        }

        [Fact]
        public async Task PushToken_IsRegistered_AndARefreshedOneReplacesIt()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            // The plugin's Current is cast to its manager type to read the token the device holds.
            var device = (FirebasePushNotificationManager)CrossFirebasePushNotification.Current;
            // Exactly one active usage record exists for user id 1 after sign-in, and it carries
            // the device's token.
            var usage = phone.Store.MobileAppUsages.Single(u => u.UserId == 1 && u.Active);
            Assert.Equal(device.Token, usage.FcmRegistrationToken);

            await phone.DoAsync("token");

            // After the refresh, the active record holds the device's current token and keeps its
            // Identifier: the record is updated, not replaced by a new one.
            Assert.Equal(device.Token, phone.Store.MobileAppUsages.Single(u => u.UserId == 1 && u.Active).FcmRegistrationToken);
            Assert.Equal(usage.Identifier, phone.Store.MobileAppUsages.Single(u => u.UserId == 1 && u.Active).Identifier);
        }

        [Fact]
        public async Task PushToken_RefreshedWhileSignedOut_StaysOnTheDevice()
        {
            await using var phone = await Phone.StartAsync();
            var device = (FirebasePushNotificationManager)CrossFirebasePushNotification.Current;

            await phone.DoAsync("token");

            // Signed out, the refreshed token is kept only in preferences, and no usage record is
            // created on the server.
            Assert.Equal(device.Token, PreferencesWrapper.FcmRegistrationToken);
            Assert.Empty(phone.Store.MobileAppUsages);
        }
    }
}
