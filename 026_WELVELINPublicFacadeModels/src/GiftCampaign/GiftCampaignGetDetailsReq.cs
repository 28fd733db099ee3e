/*
 * Request model naming one gift campaign by its Id.
 */
namespace WELVELIN.Public.Facade.Models.GiftCampaign
{
    public class GiftCampaignGetDetailsReq
    {
        #region Public Properties

        public int Id { get; set; }

        #endregion
    }
}
