/*
 * Checks the landing gate. With no user the app opens on preregistration, and a full email and
 * password sign-in reaches the product list. A signed-in user reaches the inbox from the menu.
 */
using System.Threading.Tasks;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// Start-up and landing gate, email and password sign-in.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class StartTests
    {
        [Fact]
        public async Task SignedOut_LandsOnPreregistration_AndSignInOpensProducts()
        {
            await using var phone = await Phone.StartAsync();
            Assert.StartsWith("== PreregistrationPage", phone.Text);

            // Email first, then the password page's own field and its Sign in button.
            await phone.DoAsync("type Email: " + Phone.Ana, "tap Sign in", "type Password: Ana12345!", "tap Sign in");

            Assert.StartsWith("== ProductPage", phone.Text);
            Assert.Contains("Kafa", phone.Text);
        }
    
        [Fact]
        public async Task SignedIn_MenuOpensInbox()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap Messages");

            Assert.StartsWith("== AppInboxMessagePage", phone.Text);
        }
    }
}
