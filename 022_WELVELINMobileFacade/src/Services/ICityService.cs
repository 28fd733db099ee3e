/*
 * Declares one asynchronous city selection query returning select items for the given request.
 */
using BriroRex.I18n.Facade.Public.Models.City;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.Facade.Services
{
    public interface ICityService
    {
        Task<IEnumerable<CitySelectResItem>> GetSelectAsync(CitySelectReq req);
    }
}
