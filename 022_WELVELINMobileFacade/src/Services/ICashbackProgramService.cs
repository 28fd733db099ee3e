/*
 * Declares one asynchronous lookup of cashback program details from a details request.
 */
using WELVELIN.Public.Facade.Models.CashbackProgram;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.Facade.Services
{
    public interface ICashbackProgramService
    {
        Task<CashbackProgramGetDetailsRes> GetDetailsAsync(CashbackProgramGetDetailsReq req);
    }
}
