/*
 * Covers the sign-in and registration flows against the harness's server Store. Most tests start
 * signed out on preregistration and drive it with text commands. They then check the page reached,
 * the token and email kept by SecurityPreferencesWrapper, the mail recorded in Store.Sent, or the
 * device usage records. Policy checks resolve IPolicyService, and one test navigates by page name,
 * both through the Prism container that the Container property reaches via Application.Current.
 * The theory clears the first user's linked external schemes before start.
 */
using System.Linq;
using System.Threading.Tasks;
using BriroRex.Xamarin.Security.Facade;
using BriroRex.Xamarin.Security.Wrapper;
using Prism;
using Prism.Ioc;
using Prism.Navigation;
using Xamarin.Forms;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// Security module: preregistration, external-provider sign-in, email and password sign-in (wrong
    /// password), password-reset mail, email address check, device register and unregister,
    /// permissions, not-registered page.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class SecurityTests
    {
        /// <summary>
        /// Read on each use, so it points at the container of the app instance running at that
        /// moment.
        /// </summary>
        private static IContainerProvider Container => ((PrismApplicationBase)Application.Current).Container;

        [Fact]
        public async Task Preregistration_OffersGoogleFacebookAndEmail_AndAKnownAddressAsksForThePassword()
        {
            await using var phone = await Phone.StartAsync();
            Assert.Contains("Continue with Facebook", phone.Text);
            Assert.Contains("Continue with Google", phone.Text);
            // Only the two providers are offered; a Twitter button must not appear.
            Assert.DoesNotContain("Continue with Twitter", phone.Text);
            Assert.Contains("or with your email address", phone.Text);

            // A known address moves on to the password page rather than to registration.
            await phone.DoAsync("type Email: " + Phone.Ana, "tap Sign in");

            Assert.StartsWith("== InternalSignInPage", phone.Text);
        }

        [Fact]
        public async Task ExternalSignIn_LinkedProvider_SignsInAndOpensProducts()
        {
            await using var phone = await Phone.StartAsync();

            await phone.DoAsync("tap Continue with Google");

            Assert.StartsWith("== ProductPage", phone.Text);
            // The Google sign-in ends with Phone.Ana's address kept as the signed-in email.
            Assert.Equal(Phone.Ana, SecurityPreferencesWrapper.Email);
        }

        [Theory]
        [InlineData("Google", "PreregistrationPage")] // Ana unlinked, no user is: AccessDenied, back to the start signed out
        [InlineData("Facebook", "RegisterNoticePage")] // linked to Nedim, who is not registered
        public async Task ExternalSignIn_Refused_OpensItsPageAndKeepsNoToken(string provider, string page)
        {
            // Users[0] loses its linked providers before the app starts, which sets the outcome
            // for each case above.
            await using var phone = await Phone.StartAsync(arrange: s => s.Users[0].ExternalSchemes.Clear());

            await phone.DoAsync("tap Continue with " + provider);

            Assert.StartsWith("== " + page, phone.Text);
            // A refused sign-in leaves the stored access token empty.
            Assert.Equal("", SecurityPreferencesWrapper.AccessToken);
        }

        [Fact]
        public async Task SignIn_WrongPassword_ShowsTheServerMessageAndStays()
        {
            await using var phone = await Phone.StartAsync();

            await phone.DoAsync("type Email: " + Phone.Ana, "tap Sign in", "type Password: wrong", "tap Sign in");

            // The alert text is the server's message, and the sign-in page stays open after it is
            // dismissed.
            Assert.Contains("Pogrešna e-mail adresa ili lozinka.", await phone.AnswerAsync("OK"));
            Assert.StartsWith("== InternalSignInPage", phone.Text);
        }

        [Fact]
        public async Task SignIn_EmptyPassword_ShowsTheFieldErrorUnderThePassword()
        {
            await using var phone = await Phone.StartAsync();

            // Sign in is tapped a second time with the password field empty.
            await phone.DoAsync("type Email: " + Phone.Ana, "tap Sign in", "tap Sign in");

            Assert.Contains("Lozinka je obavezna.", phone.Text);
        }

        [Fact]
        public async Task ForgotPassword_SendsTheResetMail()
        {
            await using var phone = await Phone.StartAsync();

            await phone.DoAsync("type Email: " + Phone.Ana, "tap Sign in", "tap Forgot your password?");

            Assert.Contains("was sent to " + Phone.Ana, await phone.AnswerAsync("OK"));
            // Exactly one mail is recorded, addressed to the typed account.
            Assert.Equal(Phone.Ana, phone.Store.Sent.Single(m => m.Kind == "mail").To);
        }

        [Fact]
        public async Task ForgotPassword_UnknownAddress_SaysInvalidAndSendsNothing()
        {
            await using var phone = await Phone.StartAsync();

            await phone.DoAsync("type Email: nobody@welvelin.example", "tap Sign in", "tap Forgot your password?");

            Assert.Contains("The email address is not valid.", await phone.AnswerAsync("OK"));
            // Store.Sent stays empty: no message of any kind is recorded.
            Assert.Empty(phone.Store.Sent);
        }

        [Fact]
        public async Task EmailCheck_BadAddress_ShowsTheFieldErrorAndStays()
        {
            await using var phone = await Phone.StartAsync();

            // The malformed address is rejected with a field error, and preregistration stays
            // open.
            await phone.DoAsync("type Email: nobody@x", "tap Sign in");

            Assert.StartsWith("== PreregistrationPage", phone.Text);
            Assert.Contains("E-mail adresa nije ispravna.", phone.Text);
        }

        [Fact]
        public async Task Device_RegisteredAtSignIn_UnregisteredAtSignOut()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            // The record is held across the sign-out, and the later assert sees Active turned
            // false on this same object.
            var usage = phone.Store.MobileAppUsages.Single(u => u.UserId == 1);
            Assert.True(usage.Active);

            await phone.DoAsync("menu", "tap Sign out");

            Assert.False(usage.Active);
            Assert.StartsWith("== PreregistrationPage", phone.Text);
        }

        [Fact]
        public async Task Policies_OfARegisteredMember_AreLoadedAtSignIn()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            var policies = Container.Resolve<IPolicyService>();

            // A registered member's policies include PublicCompleteSurveys and not
            // RegisterOrSignIn.
            Assert.True(policies.Satisfies("PublicCompleteSurveys"));
            Assert.False(policies.Satisfies("RegisterOrSignIn"));
        }

        [Fact]
        public async Task Policies_OfAnUnregisteredUser_OnlyRegisterOrSignIn()
        {
            await using var phone = await Phone.StartAsync(Phone.Nedim);
            var policies = Container.Resolve<IPolicyService>();

            // Reversed for a user who is not registered: of the two, only RegisterOrSignIn is
            // satisfied.
            Assert.True(policies.Satisfies("RegisterOrSignIn"));
            Assert.False(policies.Satisfies("PublicCompleteSurveys"));
        }

        [Fact]
        public async Task NotRegisteredPage_ByName_BackReturnsToPreregistration()
        {
            await using var phone = await Phone.StartAsync();

            // Nothing in the app navigates to it (the not-registered event opens the app's RegisterNoticePage):
            // reached by its registered name with the running app's navigation service.
            await Device.InvokeOnMainThreadAsync(() => Container.Resolve<INavigationService>().NavigateAsync("NotRegisteredPage"));
            // The page was opened outside DoAsync, so ReadAsync brings phone.Text up to date.
            await phone.ReadAsync();
            Assert.Contains("Your registration is not complete yet.", phone.Text);

            await phone.DoAsync("tap Back");

            // The page's Back button leads to preregistration.
            Assert.StartsWith("== PreregistrationPage", phone.Text);
        }
    }
}
