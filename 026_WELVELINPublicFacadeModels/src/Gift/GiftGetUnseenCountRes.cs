/*
 * Response carrying one integer count of unseen gifts.
 */
namespace WELVELIN.Public.Facade.Models.Gift
{
    public class GiftGetUnseenCountRes
    {
        #region Public Properties

        public int Count { get; set; }

        #endregion
    }
}
