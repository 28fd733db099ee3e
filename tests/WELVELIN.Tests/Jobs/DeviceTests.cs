/*
 * Checks device-side pieces of the app: the About page shows the UI assembly's version, and a
 * messages sync writes the inbox into the local SQLite file. A pushed inbox message opens a branch
 * office's details, where the HTML description is shown as plain text. The database file is
 * expected under the HOME folder.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using BriroRex.Xamarin.Comm.Dal.Entities;
using Server;
using SQLite;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// About with the app version, the local database (and image helper) start-up, the Android pieces:
    /// the database path and the HTML label renderer.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class DeviceTests
    {
        /// <summary>
        /// The app's database file in the personal folder; the tests open and check it directly.
        /// </summary>
        private static string DatabaseFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WELVELIN.db");

        [Fact]
        public async Task About_ShowsTheAppVersion()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap About");

            var version = typeof(WELVELIN.Mobile.UI.App).Assembly.GetName().Version;
            Assert.Contains("Verzija aplikacije: " + version, phone.Text);
        }

        [Fact]
        public async Task Inbox_AfterASync_IsStoredInTheLocalDatabase()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap Messages");

            // A separate connection reads the app's file after the sync and expects four stored
            // messages; closing it releases the file before the next test.
            var database = new SQLiteAsyncConnection(DatabaseFile);
            Assert.Equal(4, await database.Table<AppInboxMessage>().CountAsync());
            await database.CloseAsync();
        }

        [Fact]
        public async Task BranchOfficeDetails_ShowTheHtmlDescriptionAsText_AndTheDatabaseIsUnderTheDevicesHome()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            phone.Store.InboxMessages.Add(new Store.InboxMessage
            {
                Id = 9, UserId = 1, ClientAppIdentifier = "Loyalty", Title = "Nova poslovnica", Body = "<p>Posjetite nas.</p>",
                PagePrefix = "BranchOfficeDetailsPage", PageIdentifier = 1, VisibleFrom = DateTimeOffset.Now.AddDays(-1)
            });

            // The pushed message 9 carries PagePrefix and PageIdentifier, so More details opens
            // branch office 1's details page.
            await phone.DoAsync("push appInboxMessageId=9", "tap More details");

            Assert.StartsWith("== BranchOfficeDetailsPage", phone.Text);
            Assert.Contains("label  Prodavnica u centru grada.", phone.Text);
            Assert.DoesNotContain("<p>", phone.Text);
            Assert.True(File.Exists(DatabaseFile));
            // The personal folder must resolve under HOME, so the database sits in the device's
            // home directory.
            Assert.StartsWith(Environment.GetEnvironmentVariable("HOME") + "/", DatabaseFile);
        }
    }
}
