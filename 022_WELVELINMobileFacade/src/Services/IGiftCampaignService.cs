/*
 * Declares asynchronous gift campaign reads: GridData rows for a grid request, and details for one
 * campaign from a details request.
 */
using BriroRex.Core.Abstractions.Grid;
using WELVELIN.Public.Facade.Models.GiftCampaign;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.Facade.Services
{
    public interface IGiftCampaignService
    {
        Task<GridData<GiftCampaignGetGridResItem>> GetGridAsync(GiftCampaignGetGridReq req);

        Task<GiftCampaignGetDetailsRes> GetDetailsAsync(GiftCampaignGetDetailsReq req);
    }
}
