/*
 * Exercises the profile page through the Phone harness. Tests open it from the menu or the banner,
 * type into entries located by their heading, and save. They then check the popup, the error
 * labels under the fields and the user record in the Store. The Type helper builds the command for
 * the entry on the line after a heading. One test switches Connectivity off and restores it in a
 * finally block, because the collection's tests share that state.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WELVELIN.Mobile.UI.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// Edit the profile (load, change, save, field errors, not connected), the profile-completion banner.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class ProfileTests
    {
        /// <summary>The entry below the field's heading (the profile entries carry no placeholder).</summary>
        private static string Type(Phone phone, string field, string value) => $"type {phone.Find(field) + 1} entry  : {value}";

        [Fact]
        public async Task Profile_LoadsChangesAndSaves_AndTheServerHoldsTheChange()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            await phone.DoAsync("menu", "tap My profile");
            // The stored hobby is loaded into its entry before any change is made.
            Assert.Contains("entry  : Planinarenje", phone.Text);

            await phone.DoAsync(Type(phone, "Hobby", "Šah"), "tap Save");

            Assert.Contains("Your profile has been saved.", await phone.AnswerAsync("OK"));
            // The saved value is read back from the Store, so the change must have reached the
            // server and not only the screen.
            Assert.Equal("Šah", phone.Store.Users.Single(u => u.Email == Phone.Ana).Hobby);
        }

        [Fact]
        public async Task Profile_RejectedByTheServer_ShowsTheErrorsOnTheirFields()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            await phone.DoAsync("menu", "tap My profile");

            // Three invalid values go in at once: an empty first name, a two-digit ZIP code and,
            // on the next line, a date of birth in the future.
            await phone.DoAsync(Type(phone, "First name", ""), Type(phone, "ZIP code", "71"));
            await phone.DoAsync($"type {phone.Find("Date of birth") + 1} date   : 2030-01-01", "tap Save");

            // A rejected save shows no OK popup. Instead, each message sits on the numbered label
            // line that follows its field, which the patterns match across the line break.
            Assert.Null(await phone.AnswerAsync("OK"));
            Assert.Matches(@"entry  :\s+\d+ label  Ime je obavezno\.", phone.Text);
            Assert.Matches(@"entry  : 71\s+\d+ label  Poštanski broj ima 5 cifara\.", phone.Text);
            Assert.Matches(@"date   : 2030-01-01\s+\d+ label  Datum rođenja nije ispravan\.", phone.Text);
            // The rejected save leaves the stored first name as it was.
            Assert.Equal("Ana", phone.Store.Users.Single(u => u.Email == Phone.Ana).FirstName);
        }

        [Fact]
        public async Task Profile_SavedWithoutInternet_ShowsTheNotConnectedPopup()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            await phone.DoAsync("menu", "tap My profile");
            await phone.DoAsync(Type(phone, "Hobby", "Šah"));
            try
            {
                // With no network access, Save must show the not-connected popup rather than send.
                Connectivity.NetworkAccess = NetworkAccess.None;
                await phone.DoAsync("tap Save");
            }
            finally
            {
                // Restored in finally, so a throwing tap cannot leave later tests in the
                // collection without internet.
                Connectivity.NetworkAccess = NetworkAccess.Internet;
            }

            Assert.StartsWith("== NotConnectedPopupPage", phone.Text);
            // The Store still holds the old hobby: nothing reached the server.
            Assert.Equal("Planinarenje", phone.Store.Users.Single(u => u.Email == Phone.Ana).Hobby);
        }

        [Fact]
        public async Task Banner_ShowsForAnIncompleteProfile_AndOpensTheProfile()
        {
            await using var phone = await Phone.StartAsync(Phone.Marko);
            Assert.Contains("Your profile is not complete.", phone.Text);

            await phone.DoAsync("tap Your profile is not complete.");
            Assert.StartsWith("== ProfilePage", phone.Text);
        }

        [Fact]
        public async Task Banner_IsNotShownForACompleteProfile()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            // A complete profile lands on ProductPage, and that page carries no banner.
            Assert.StartsWith("== ProductPage", phone.Text);
            Assert.DoesNotContain("Your profile is not complete.", phone.Text);
        }

        [Fact]
        public async Task Banner_GoesAwayOnceTheProfileIsCompleted()
        {
            await using var phone = await Phone.StartAsync(Phone.Marko);

            // The picker choice, date of birth, address fields with a five-digit ZIP and hobby are
            // all filled before saving.
            await phone.DoAsync("tap Your profile is not complete.", "pick NotSpecified 2");
            await phone.DoAsync($"type {phone.Find("Date of birth") + 1} date   : 1990-05-17");
            await phone.DoAsync(Type(phone, "Street", "Titova"), Type(phone, "House number", "3"), Type(phone, "ZIP code", "88000"));
            await phone.DoAsync(Type(phone, "Place", "Mostar"), Type(phone, "Hobby", "Šah"), "tap Save");
            // Dismissing the saved popup returns to the product page, which now renders without
            // the banner.
            await phone.AnswerAsync("OK");

            Assert.StartsWith("== ProductPage", phone.Text);
            Assert.DoesNotContain("Your profile is not complete.", phone.Text);
        }
    }
}
