/*
 * Checks routing by registration state and session expiry. A user who is not registered lands on
 * the notice page with no access token kept, while a member signing in reaches the products. A
 * server that no longer knows the signed-in user sends the app back to preregistration with the
 * token dropped.
 */
using System.Threading.Tasks;
using BriroRex.Xamarin.Security.Wrapper;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// The not-registered notice, routing after sign-in, session expiry (a 401 answer).
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class SessionTests
    {
        [Fact]
        public async Task NotRegisteredNotice_OpensTheWebsite_AndGoesBackToPreregistration()
        {
            await using var phone = await Phone.StartAsync(Phone.Nedim);
            Assert.StartsWith("== RegisterNoticePage", phone.Text);

            // Tapping the link leaves the notice page in place.
            await phone.DoAsync("tap https://");
            Assert.StartsWith("== RegisterNoticePage", phone.Text);

            await phone.DoAsync("tap Back");
            Assert.StartsWith("== PreregistrationPage", phone.Text);
        }

        [Fact]
        public async Task SignIn_RoutesSomeoneNotRegisteredToTheNotice_WithoutTheToken_AndAMemberToProducts()
        {
            await using var phone = await Phone.StartAsync(Phone.Nedim);
            Assert.StartsWith("== RegisterNoticePage", phone.Text);
            Assert.True(string.IsNullOrEmpty(SecurityPreferencesWrapper.AccessToken));

            // Back from the notice, then a full email and password sign-in as Phone.Ana.
            await phone.DoAsync("tap Back", "type Email: " + Phone.Ana, "tap Sign in", "type Password: Ana12345!", "tap Sign in");

            Assert.StartsWith("== ProductPage", phone.Text);
            Assert.NotEmpty(SecurityPreferencesWrapper.AccessToken);
        }

        [Fact]
        public async Task SessionExpired_ServerAnswers401_LeadsToPreregistration_AndDropsTheToken()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            // Removing the user from the Store makes the next request, sent when the menu opens,
            // come back 401.
            phone.Store.Users.RemoveAll(u => u.Email == Phone.Ana);

            await phone.DoAsync("menu");

            Assert.StartsWith("== PreregistrationPage", phone.Text);
            Assert.True(string.IsNullOrEmpty(SecurityPreferencesWrapper.AccessToken));
        }
    }
}
