/*
 * Fetches the feedback-related app settings from the loyalty configuration endpoint with a single
 * GET. A success body is parsed with Newtonsoft.Json, and any other status gives null, which
 * callers must handle before reading settings.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using BriroRex.Core.Abstractions.Grid;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Public.Facade.Models.CatalogueOffer;
using WELVELIN.Public.Facade.Models.LoyaltyConfiguration;
using Newtonsoft.Json;

namespace WELVELIN.Mobile.Services.Services
{
    public class LoyaltyConfigurationService : ILoyaltyConfigurationService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public LoyaltyConfigurationService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }
        public async Task<LoyaltyConfigurationGetFeedbackAppSettingsRes> GetFeedbackAppSettingsAsync()
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/LoyaltyConfigurations/GetFeedbackAppSettings";

            // The using declaration disposes the response when the method exits, after the body
            // has been read in the success branch or skipped in the failure path.
            using var response = await _briroRexHttpClient.GetAsync(_serviceURL);

            if (response.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<LoyaltyConfigurationGetFeedbackAppSettingsRes>(await response.Content.ReadAsStringAsync());
            }

            return null;
        }
    }
}
