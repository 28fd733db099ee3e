using System.Threading.Tasks;
using Prism.Ioc;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Public.Facade.Models.CasbackBalance;
using WELVELIN.Public.Facade.Models.CashbackProgram;
using Xamarin.Forms;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// Cashback balances per programme, tap to transactions, balance and programme details;
    /// cashback grants list.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class CashbackTests
    {
        [Fact]
        public async Task Balances_PerProgramme_TapOpensTransactions()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap Cashback balances");
            Assert.Contains("Osnovni povrat | Balance | 12,40 KM", phone.Text);
            Assert.Contains("Premium povrat | Balance | 7,85 KM", phone.Text);

            await phone.DoAsync("tap Osnovni povrat");
            Assert.StartsWith("== TransactionPage", phone.Text);
        }

        /// <summary>
        /// The balance and programme details pages are empty in the first commit (no content,
        /// view models without members) and nothing navigates to them (a balance opens the transactions):
        /// their data is checked through the app's own services.
        /// </summary>
        [Fact]
        public async Task BalanceAndProgrammeDetails_ComeFromTheServices()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);
            var container = ((Prism.PrismApplicationBase)Application.Current).Container;

            var balance = await container.Resolve<ICashbackBalanceService>().GetDetailsAsync(new CashbackBalanceGetDetailsReq { Id = 1 });
            var programme = await container.Resolve<ICashbackProgramService>().GetDetailsAsync(new CashbackProgramGetDetailsReq { Id = balance.ProgramId });

            Assert.Equal("12,40 KM", balance.AmountFormatted);
            Assert.Equal("Osnovni povrat", programme.Name);
        }

        [Fact]
        public async Task Grants_AreListed()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap Cashback grants");

            Assert.Contains("5,00 | KM | 10.01.2025. | Dobrodošlica u program", phone.Text);
            Assert.Contains("2,00 | KM | 03.02.2025. | Popunjen profil", phone.Text);
        }

        [Fact]
        public async Task Grants_WhenNone_ShowNoRecordsMessage()
        {
            await using var phone = await Phone.StartAsync(Phone.Marko);

            await phone.DoAsync("menu", "tap Cashback grants");

            Assert.Contains("You have no cashback grants.", phone.Text);
        }
    }
}
