/*
 * Checks the transactions page reached from the menu: the cashback balance, the
 * transferred-balance line, a transaction's details, and back returning to the list.
 */
using System.Threading.Tasks;
using Xunit;

namespace WELVELIN.Tests.Jobs
{
    /// <summary>
    /// Transactions with the cashback balance, and a transaction's details.
    /// </summary>
    [Collection(PhoneCollection.Name)]
    public class TransactionTests
    {
        [Fact]
        public async Task Transactions_ShowBalanceAndList_AndATransactionOpensItsDetails()
        {
            await using var phone = await Phone.StartAsync(Phone.Ana);

            await phone.DoAsync("menu", "tap Transactions");
            // Amounts on this page use a decimal comma, while the details page below uses a
            // decimal point.
            Assert.Contains("20,25 KM", phone.Text);
            Assert.Contains("Remaining transferred balance: 3,20 KM", phone.Text);

            await phone.DoAsync("tap WELVELIN Mostar");
            Assert.StartsWith("== TransactionDetailsPage", phone.Text);
            // A purchased line shows its quantity with two decimals before the item's name.
            Assert.Contains("4.00 x Sok od jabuke 1 l", phone.Text);
            Assert.Contains("Cashback spent", phone.Text);

            await phone.DoAsync("back");
            Assert.StartsWith("== TransactionPage", phone.Text);
        }

        [Fact]
        public async Task Transactions_WithoutTransferredBalance_HideThatPart()
        {
            await using var phone = await Phone.StartAsync(Phone.Marko);

            await phone.DoAsync("menu", "tap Transactions");

            Assert.Contains("1,10 KM", phone.Text);
            // With no transferred balance the whole line is left out, not shown as zero.
            Assert.DoesNotContain("Remaining transferred balance", phone.Text);
        }
    }
}
