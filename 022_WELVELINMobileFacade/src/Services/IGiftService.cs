/*
 * Declares asynchronous gift operations: an unseen count, a parameterless list, details for one
 * gift, and an open action taking an open request.
 */
using WELVELIN.Public.Facade.Models.Gift;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.Facade.Services
{
    public interface IGiftService
    {
        Task<GiftGetUnseenCountRes> GetUnseenCountAsync();

        Task<IEnumerable<GiftGetListResItem>> GetListAsync();

        Task<GiftGetDetailsRes> GetDetailsAsync(GiftGetDetailsReq req);

        Task<GiftOpenRes> OpenAsync(GiftOpenReq req);
    }
}
