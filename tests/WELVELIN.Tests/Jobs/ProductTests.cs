/*
 * Drives the signed-in product screens through the shared Phone harness. Each test starts a phone
 * for a user, sometimes seeding the server-side Store first, and sends text commands with DoAsync
 * or ReadAsync. It then asserts on the rendered screen text in phone.Text and on the Store's
 * records. A screen is identified by the "== PageName" line that starts the text, and an item such
 * as a checkbox is addressed by the line number Find gives for its heading, plus one. All tests
 * share one xUnit collection, so they run one after another against the same harness.
 */
using System.Linq;
using System.Threading.Tasks;
using Server;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// Products: list, infinite scroll, search by name and category with result tags, clear, favourite
    /// on and off, open details, profile banner; product details: prices and description.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class ProductTests
    {
        [Fact]
        public async Task Search_ByNameAndCategory_ShowsTags_AndClearBringsAllBack()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            // The Phone.Ana user has a complete profile, so the banner line must be absent before
            // the search starts.
            Assert.DoesNotContain("profile is not complete", phone.Text);

            // Name text and category narrow the list together: the Sok od jabuke offer matches
            // both, while Kafa drops out.
            await phone.DoAsync("tap (icon)", "type Search by name: sok", "pick Category 2", "tap button Search");
            Assert.Contains("Sok od jabuke", phone.Text);
            Assert.DoesNotContain("Kafa", phone.Text);
            // Each active filter shows as a label line with the typed text or the picked
            // category's name. The trailing newline keeps the match to the whole label.
            Assert.Contains("label  sok\n", phone.Text);
            Assert.Contains("label  Pića\n", phone.Text);

            // Clearing drops both filters at once: the full list returns and the category tag
            // disappears.
            await phone.DoAsync("tap Clear");
            Assert.Contains("Kafa", phone.Text);
            Assert.DoesNotContain("Pića", phone.Text);
        }

        [Fact]
        public async Task Scrolling_ToTheEnd_LoadsTheNextPage()
        {
            // Twelve extra offers, ids 100 to 111, make the list longer than what first shows. The
            // last of them, Artikal 111, only appears once a further page is fetched.
            await using var phone = await Phone.StartAsync(Phone.Ana, s => s.Products.AddRange(Enumerable.Range(100, 12).Select(i =>
                new Store.Product { Id = i, Name = "Artikal " + i, CategoryId = 1, RegularPrice = 1, PromotionalPrice = 1 })));

            // A single further read must be enough to bring in the page that holds Artikal 111.
            await phone.ReadAsync();

            Assert.Contains("Artikal 111", phone.Text);
        }

        [Fact]
        public async Task Scrolling_AfterAnOfferIsAddedAtTheTop_StillReachesTheLastOffer()
        {
            // Twenty-six extra offers, ids 100 to 125, span several pages. Artikal 125 is the last
            // of them.
            await using var phone = await Phone.StartAsync(Phone.Ana, s => s.Products.AddRange(Enumerable.Range(100, 26).Select(i =>
                new Store.Product { Id = i, Name = "Artikal " + i, CategoryId = 1, RegularPrice = 1, PromotionalPrice = 1 })));

            // The pages after this one start one offer later, so each repeats the last offer of the one before.
            phone.Store.Products.Insert(0, new Store.Product { Id = 99, Name = "Novi artikal", CategoryId = 1, RegularPrice = 1, PromotionalPrice = 1 });
            // Four reads after the insert must still end on the last offer, even though every
            // later offer has shifted down by one.
            for (var i = 0; i < 4; i++)
                await phone.ReadAsync();

            Assert.Contains("Artikal 125", phone.Text);
        }

        [Fact]
        public async Task Favourite_OnAndOff_IsHeldByServer()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            // The user record is taken once. The later asserts read its Favorites after each tap,
            // so the server must change this same record.
            var ana = phone.Store.Users.Single(u => u.Email == Phone.Ana);

            // Sok od jabuke (offer 2) is a favourite when the page opens; its heart is the line after its name.
            await phone.DoAsync($"tap {phone.Find("Sok od jabuke") + 1} check  [x]");
            // Tapping the ticked heart unticks it, and the server drops offer 2 from the
            // favourites.
            Assert.DoesNotContain(2, ana.Favorites);

            await phone.DoAsync($"tap {phone.Find("Sok od jabuke") + 1} check  [ ]");
            // Ticking it again puts offer 2 back on the server, and the heart line shows the box
            // ticked again.
            Assert.Contains(2, ana.Favorites);
            Assert.Contains($"{phone.Find("Sok od jabuke") + 1} check  [x]", phone.Text);
        }

        [Fact]
        public async Task ProfileBanner_ForIncompleteProfile_OpensProfile()
        {
            // Phone.Marko starts with an incomplete profile, so the product page carries the
            // banner.
            await using var phone = await Phone.StartAsync(Phone.Marko);

            await phone.DoAsync("tap Your profile is not complete");

            Assert.StartsWith("== ProfilePage", phone.Text);
        }

        [Fact]
        public async Task Details_ShowPricesAndDescription()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            // The promotional price less the cashback, in the list and in the details alike.
            Assert.Contains("Premium cijena 10.35 KM | Kafa", phone.Text);

            await phone.DoAsync("tap Kafa");

            Assert.StartsWith("== ProductDetailsPage", phone.Text);
            Assert.Contains("Redovna cijena | 12.90 KM", phone.Text);
            Assert.Contains("Akcijska cijena | 10.90 KM", phone.Text);
            // Promotional 10.90 less a 0.55 cashback gives 10.35, the same figure the list showed.
            // The regular 12.90 plays no part in it.
            Assert.Contains("Premium cijena | 10.35 KM", phone.Text);
            // The offer's description is shown below the price lines.
            Assert.Contains("Pakovanje od 500 g.", phone.Text);
        }

        [Fact]
        public async Task Details_WithoutPromotion_HidePromotionalPrice()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("tap Sok od jabuke");

            Assert.Contains("Redovna cijena | 3.20 KM", phone.Text);
            // Sok od jabuke has no promotion, so only the regular price appears and the
            // promotional line is left out entirely.
            Assert.DoesNotContain("Akcijska cijena", phone.Text);
        }

        [Fact]
        public async Task Details_WithoutCashback_StillShowPrices()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("tap Čips");

            // No popup comes up for the missing cashback, so AnswerAsync finds no OK to press and
            // gives null. The premium line still shows 1.99.
            Assert.Null(await phone.AnswerAsync("OK"));
            Assert.Contains("Premium cijena | 1.99 KM", phone.Text);
        }
    }
}
