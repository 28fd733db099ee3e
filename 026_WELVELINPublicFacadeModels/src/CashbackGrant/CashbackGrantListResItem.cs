namespace WELVELIN.Public.Facade.Models.CashbackGrant
{
    /// <summary>
    /// One cashback grant of the member, with its amount and start date already formatted for
    /// display.
    /// </summary>
    public class CashbackGrantListResItem
    {
        #region Public Properties

        public int Id { get; set; }

        public string AmountFormatted { get; set; }

        public string ValidFromFormatted { get; set; }

        public string Description { get; set; }

        #endregion
    }
}
