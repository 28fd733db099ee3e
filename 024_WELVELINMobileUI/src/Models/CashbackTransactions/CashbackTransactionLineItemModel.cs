namespace WELVELIN.Mobile.UI.Models.CashbackTransactions
{
    /// <summary>
    /// One product line of a transaction.
    /// </summary>
    public class CashbackTransactionLineItemModel
    {
        public string Product { get; set; }

        public string Quantity { get; set; }
    }
}
