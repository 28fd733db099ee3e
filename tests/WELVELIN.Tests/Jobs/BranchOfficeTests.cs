using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using WELVELIN.Mobile.UI.ViewModels;
using Xamarin.Forms;
using Xunit;
using Map = Xamarin.Forms.GoogleMaps.Map;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// A9 branch offices: map with pins, popup (call, maps, details), details page.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class BranchOfficeTests
    {
        /// <summary>Taps the map's first pin, as the user does on the map (the screen shows no map).</summary>
        private static async Task<string> TapFirstPinAsync(Phone phone)
        {
            await Device.InvokeOnMainThreadAsync(() =>
            {
                var page = (ContentPage)((NavigationPage)((FlyoutPage)Application.Current.MainPage).Detail).CurrentPage;
                var map = (Map)((Grid)page.Content).Children[0];
                map.SelectedPin = map.Pins.First();
            });
            return await phone.ReadAsync();
        }

        [Fact]
        public async Task Pin_OpensPopup_AndDetailsPage()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap Branch offices");
            Assert.Equal(3, (await phone.ViewModelAsync<BranchOfficePageViewModel>()).Locations.Count);

            Assert.StartsWith("== BranchOfficePopupPage", await TapFirstPinAsync(phone));
            Assert.Contains("WELVELIN Sarajevo Centar", phone.Text);
            Assert.Contains("08:00 - 21:30", phone.Text);

            await phone.DoAsync("tap Details");
            Assert.StartsWith("== BranchOfficeDetailsPage", phone.Text);
            Assert.Contains("Prodavnica u centru grada.", phone.Text);
        }

        [Fact]
        public async Task Popup_CallsThePhone_AndOpensTheMaps()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            await phone.DoAsync("menu", "tap Branch offices");
            await TapFirstPinAsync(phone);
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
            Assert.Contains("[Map] Opens 43.8563, 18.", shown.ToString());
        }
    }
}
