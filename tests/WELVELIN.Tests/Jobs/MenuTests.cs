/*
 * These tests cover the main menu as seen by different users: its badges, where Premium Card
 * leads, signing out, and the survey gate. Ana has a premium card and a complete profile; Marko
 * has neither. Dialogs are answered through AnswerAsync, which returns null when none was shown.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// Main menu: items by permission, unread-inbox and unseen-gift badges, sign-out, surveys gated
    /// on a complete profile.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class MenuTests
    {
        [Fact]
        public async Task Menu_ShowsBadges_AndPremiumCardOpensCardForCardHolder()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu");
            // Ana starts with 2 unread messages and 1 unseen gift.
            Assert.Contains("Messages | 2", phone.Text);
            Assert.Contains("My gifts | 1", phone.Text);

            await phone.DoAsync("tap Premium Card");
            // For a card holder, Premium Card opens the card itself.
            Assert.StartsWith("== CardPage", phone.Text);
        }

        [Fact]
        public async Task PremiumCard_WithoutCard_OpensClaimPage()
        {
            await using var phone = await Phone.StartAsync(Phone.Marko);

            await phone.DoAsync("menu", "tap Premium Card");

            // Without a card, the claim page opens instead.
            Assert.StartsWith("== PremiumCardClaimPage", phone.Text);
        }

        [Fact]
        public async Task GiftBadge_GoesOnceGiftsAreSeen()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap My gifts", "menu");

            // Once the gift list has been seen, the label ends its line with no " | count" after
            // it.
            Assert.Contains("My gifts\n", phone.Text);
        }

        [Fact]
        public async Task SignOut_UnregistersDevice_AndLandsOnPreregistration()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap Sign out");

            Assert.StartsWith("== PreregistrationPage", phone.Text);
            // Sign-out leaves the single usage record in the store but marks it inactive.
            Assert.False(phone.Store.MobileAppUsages.Single().Active);
        }

        [Fact]
        public async Task Surveys_WithIncompleteProfile_AskToOpenProfile()
        {
            await using var phone = await Phone.StartAsync(Phone.Marko);

            await phone.DoAsync("menu", "tap Surveys");

            // The dialog asks Marko to complete his profile, and answering Yes leads to the
            // profile page.
            Assert.Contains("complete your profile", await phone.AnswerAsync("Yes"));
            Assert.StartsWith("== ProfilePage", phone.Text);
        }

        [Fact]
        public async Task Surveys_WithCompleteProfile_OpenWithoutQuestion()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap Surveys");

            // With a complete profile no dialog appears, and the survey page opens directly.
            Assert.Null(await phone.AnswerAsync("Yes"));
            Assert.StartsWith("== SurveyPage", phone.Text);
        }
    }
}
