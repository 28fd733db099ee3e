/*
 * Paging request for the gift campaign grid, adding nothing to GridPaginationOptions.
 */
using BriroRex.Core.Abstractions.Grid;

namespace WELVELIN.Public.Facade.Models.GiftCampaign
{
    public class GiftCampaignGetGridReq : GridPaginationOptions
    {
        #region Public Methods

        #endregion
    }
}
