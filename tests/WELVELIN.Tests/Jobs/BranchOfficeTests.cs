/*
 * Drives the running app through the shared phone session to check branch offices. The map page
 * shows three pins. Tapping a pin opens a popup with the office's name and hours, back returns to
 * the map page, and the popup's Details opens the details page. The second test captures console
 * output while the popup's phone number and Directions are tapped, to see the dialler and the maps
 * being opened.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// Branch offices: map with pins, popup (call, maps, details; back closes it), details page.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class BranchOfficeTests
    {
        [Fact]
        public async Task Pin_OpensPopup_AndDetailsPage()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap Branch offices");
            // Counts screen lines that hold " pin ", one per pin the map made, so the map must
            // show exactly three.
            Assert.Equal(3, phone.Text.Split('\n').Count(l => l.Contains(" pin ")));

            // The command repeats the pin's screen line, whose kind is padded to seven characters,
            // as in "label  " and "qr     " elsewhere.
            Assert.StartsWith("== BranchOfficePopupPage", await phone.DoAsync("tap pin    WELVELIN Sarajevo Centar"));
            Assert.Contains("WELVELIN Sarajevo Centar", phone.Text);
            Assert.Contains("08:00 - 21:30", phone.Text);

            Assert.StartsWith("== BranchOfficePage", await phone.DoAsync("back"));
            await phone.DoAsync("tap pin    WELVELIN Sarajevo Centar", "tap Details");
            Assert.StartsWith("== BranchOfficeDetailsPage", phone.Text);
            Assert.Contains("Prodavnica u centru grada.", phone.Text);
        }

        [Fact]
        public async Task Popup_CallsThePhone_AndOpensTheMaps()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            await phone.DoAsync("menu", "tap Branch offices", "tap pin    WELVELIN Sarajevo Centar");
            // Console output is swapped for a writer so the open lines the app prints can be read;
            // the finally restores the old writer even when a tap fails, so later tests don't
            // write into this one.
            var shown = new StringWriter();
            var console = Console.Out;
            Console.SetOut(shown);
            try
            {
                await phone.DoAsync("tap +387 33 111 222", "tap Directions");
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Contains("Opens tel: +387 33 111 222", shown.ToString());
            // Only the latitude and the first digit of the longitude are checked, so the
            // longitude's exact decimals don't matter.
            Assert.Contains("[Map] Opens 43.8563, 18.", shown.ToString());
        }
    }
}
