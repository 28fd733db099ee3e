/*
 * Survey call contract: fetch one survey for completion, submit answers for a response carrying
 * model and property errors, and list surveys.
 */
using BriroRex.Comm.Root.Facade.Public.Models.Survey;
using BriroRex.Xamarin.Cms.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BriroRex.Xamarin.Cms.Facade
{
    public interface ISurveyService
    {
        Task<SurveyGetCompleteRes> GetAsync(SurveyGetCompleteReq req);

        Task<SurveyCollectRes> CollectAsync(SurveyCompleteReq req);

        Task<IEnumerable<SurveyListResItem>> GetListAsync();
    }
}
