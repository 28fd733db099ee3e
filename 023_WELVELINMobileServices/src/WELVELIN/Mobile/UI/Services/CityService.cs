/*
 * Loads the list of cities offered for selection with one GET to the cities endpoint and parses
 * the JSON array with Newtonsoft.Json. A non-success status gives null rather than an empty
 * sequence, so callers should check for null first.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using BriroRex.Core.Abstractions.Grid;
using BriroRex.I18n.Facade.Public.Models.City;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Public.Facade.Models.BranchOffice;
using WELVELIN.Public.Facade.Models.CatalogueOffer;
using WELVELIN.Public.Facade.Models.Gift;
using Newtonsoft.Json;
namespace WELVELIN.Mobile.UI.Services
{
    public class CityService : ICityService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public CityService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<IEnumerable<CitySelectResItem>> GetSelectAsync(CitySelectReq req)
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/Cities/GetSelect";

            // The using declaration disposes the response when the method returns, after the body
            // has been read.
            using var httpResponse = await _briroRexHttpClient.GetAsync(_serviceURL);

            if (httpResponse.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<IEnumerable<CitySelectResItem>>(await httpResponse.Content.ReadAsStringAsync());
            }
            return null;
        }
    }
}
