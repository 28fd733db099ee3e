/*
 * Checks the premium card menu: linking a card with a 13-digit barcode and a 5-character token, a
 * wrong token keeping the error on the page and linking nothing, and the virtual card showing the
 * cashback balance, the holder's name and a QR of the card number. The transferred balance row
 * shows only when there is an amount to show. Each test opens its own phone session and checks
 * both the screen and the server's store.
 */
using System.Linq;
using System.Threading.Tasks;
using WELVELIN.Mobile.UI.ViewModels;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// Claim a premium card with barcode and token; virtual card: QR of the card number and the
    /// cashback balance.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class CardTests
    {
        [Fact]
        public async Task Claim_WithBarcodeAndToken_LinksCardAndOpensItInTheMenu()
        {
            await using var phone = await Phone.StartAsync(Phone.Marko);

            await phone.DoAsync("menu", "tap Premium Card", "type 13 digits: 3870000000017", "type 5 characters: AB12C", "tap Link card");

            // The success alert is answered with OK and its text returned; the store check then
            // proves the link reached the server's user record.
            Assert.Contains("premium card is now linked", await phone.AnswerAsync("OK"));
            Assert.Equal("3870000000017", phone.Store.Users.Single(u => u.Email == Phone.Marko).CardBarcode);
            // With a card now linked, the same menu entry lands on CardPage instead of the claim
            // form.
            await phone.DoAsync("menu", "tap Premium Card");
            Assert.StartsWith("== CardPage", phone.Text);
        }

        [Fact]
        public async Task Claim_WithWrongToken_ShowsTheErrorOnTheToken()
        {
            await using var phone = await Phone.StartAsync(Phone.Marko);

            await phone.DoAsync("menu", "tap Premium Card", "type 13 digits: 3870000000017", "type 5 characters: ZZ99Z", "tap Link card");

            // A null answer means no success alert came up; the mismatch message stays on the page
            // and the user's barcode stays null.
            Assert.Null(await phone.AnswerAsync("OK"));
            Assert.Contains("Barkod i token ne odgovaraju", phone.Text);
            Assert.Null(phone.Store.Users.Single(u => u.Email == Phone.Marko).CardBarcode);
        }

        [Fact]
        public async Task Card_ShowsQrOfCardNumber_AndCashbackBalance()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap Premium Card");

            Assert.Contains("label  20,25 KM", phone.Text);
            Assert.Contains("Remaining transferred balance: 3,20 KM", phone.Text);
            Assert.Contains("Ana Anić", phone.Text);
            Assert.Contains("qr     3871234567890", phone.Text);
        }

        [Fact]
        public async Task Card_WithoutTransferredBalance_HidesIt()
        {
            // The second argument changes the store's data, zeroing every balance's remaining
            // transferred amount, so the page has no transferred balance to show.
            await using var phone = await Phone.StartAsync(Phone.Ana, s => s.CashbackBalances.ForEach(b => b.RemainingTransferredAmount = 0));

            await phone.DoAsync("menu", "tap Premium Card");

            Assert.Contains("Cashback balance", phone.Text);
            Assert.DoesNotContain("Remaining transferred", phone.Text);
        }
    }
}
