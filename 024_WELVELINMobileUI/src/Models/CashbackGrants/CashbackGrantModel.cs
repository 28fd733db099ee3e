using WELVELIN.Public.Facade.Models.CashbackGrant;

namespace WELVELIN.Mobile.UI.Models.CashbackGrants
{
    /// <summary>
    /// One row of the cashback grant list: the formatted amount and start date, and the description.
    /// </summary>
    public class CashbackGrantModel
    {
        public CashbackGrantModel(CashbackGrantListResItem item)
        {
            Id = item.Id;
            Amount = item.AmountFormatted;
            ValidFrom = item.ValidFromFormatted;
            Description = item.Description;
        }

        public int Id { get; }

        public string Amount { get; }

        public string ValidFrom { get; }

        public string Description { get; }
    }
}
