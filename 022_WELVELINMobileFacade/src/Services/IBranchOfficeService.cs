/*
 * Declares asynchronous branch office reads: a parameterless list of all entries and a details
 * lookup driven by a request object.
 */
using WELVELIN.Public.Facade.Models.BranchOffice;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.Facade.Services
{
    public interface IBranchOfficeService
    {
        Task<IEnumerable<BranchOfficeListResItem>> GetListAsync();

        Task<BranchOfficeDetailsRes> GetDetailsAsync(BranchOfficeDetailsReq branchOfficeDetailsReq);
    }
}
