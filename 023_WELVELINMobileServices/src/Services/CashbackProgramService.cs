/*
 * Fetches the details of one cashback program. The request object is turned into a query string
 * and sent by GET to the program endpoint, and a success body is parsed with Newtonsoft.Json. Any
 * non-success status gives null, so the caller cannot tell a missing program from a server error.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using BriroRex.Core.Abstractions.Grid;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Public.Facade.Models.BranchOffice;
using WELVELIN.Public.Facade.Models.CasbackBalance;
using WELVELIN.Public.Facade.Models.CashbackProgram;
using WELVELIN.Public.Facade.Models.CatalogueOffer;
using Newtonsoft.Json;

namespace WELVELIN.Mobile.Services.Services
{
    public class CashbackProgramService : ICashbackProgramService
    {
        private readonly BriroRexHttpClient _httpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public CashbackProgramService(
            IApiURLProvider apiURLProvider,
            BriroRexHttpClient httpClient)
        {
            _httpClient = httpClient;
            _apiURLProvider = apiURLProvider;
        }
        public async Task<CashbackProgramGetDetailsRes> GetDetailsAsync(CashbackProgramGetDetailsReq req)
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/CashbackPrograms/GetDetails";

            // The parameters travel only in the URL, and the GET carries no body.
            var httpResponse = await _httpClient.GetAsync(_serviceURL + "?" + req.AsQueryString());

            if (httpResponse.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<CashbackProgramGetDetailsRes>(await httpResponse.Content.ReadAsStringAsync());
            }
            return null;
        }
    }
}
