/*
 * Calls the feature proposal endpoints: a grid, a details lookup and creation. Every method first
 * stamps the request with the client app identifier stored in PreferencesWrapper, overwriting
 * whatever the caller set, then sends it and deserializes the reply with Newtonsoft. The grid
 * accepts any 2xx status and details accept only 200. Creation also deserializes a 400 body so
 * that rejection details reach the caller. All other outcomes return null.
 */
using BriroRex.Comm.Root.Facade.Public.Models.FeatureProposal;
using BriroRex.Core.Abstractions.Grid;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Comm.Helpers;
using BriroRex.Xamarin.Comm.Models.FeatureProposal;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using BriroRex.Xamarin.Forms.Wrapper;
using Newtonsoft.Json;
using System.Net;
using System.Threading.Tasks;

namespace BriroRex.Xamarin.Comm.Services
{
    public class FeatureProposalsService : IFeatureProposalsService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public FeatureProposalsService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<GridData<FeatureProposalGridResItem>> GetGridAsync(FeatureProposalGridReq req)
        {
            // This changes the caller's request object, so the caller sees the stored identifier
            // on it after the call returns.
            req.ClientAppIdentifier = PreferencesWrapper.ClientAppIdentifier;

            var apiURL = _apiURLProvider.BasePath() + ApiURLs.FeatureProposalsGetGrid;

            var response = await _briroRexHttpClient.PostAsJsonAsync(apiURL, req);
            // IsSuccessStatusCode covers 200 through 299, so a 201 or 206 body is deserialized
            // here, where the other methods would return null.
            if (response.IsSuccessStatusCode)
            {
                var recordsString = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<GridData<FeatureProposalGridResItem>>(recordsString);
            }
            return null;
        }

        /// <summary>
        /// Get details
        /// </summary>
        public async Task<FeatureProposalGetDetailsRes> GetDetailsAsync(FeatureProposalGetDetailsReq req)
        {
            req.ClientAppIdentifier = PreferencesWrapper.ClientAppIdentifier;

            var apiURL = _apiURLProvider.BasePath() + ApiURLs.FeatureProposalsGetDetails;

            var response = await _briroRexHttpClient.GetAsync(apiURL + "?" + req.AsQueryString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var recordsString = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<FeatureProposalGetDetailsRes>(recordsString);
            }
            return null;
        }

        public async Task<FeatureProposalCreateResponseModel> CreateAsync(FeatureProposalCreateReq req)
        {
            req.ClientAppIdentifier = PreferencesWrapper.ClientAppIdentifier;

            var apiURL = _apiURLProvider.BasePath() + ApiURLs.FeatureProposalsCreate;

            using var response = await _briroRexHttpClient.PostAsJsonAsync(apiURL, req);
            // A null response returns null before the body is read.
            if (response == null) return null;
            var recordsString = await response.Content.ReadAsStringAsync();
            // A 400 reply is deserialized into the same model as a success, so the caller must
            // inspect the model itself to tell rejection from creation.
            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                return JsonConvert.DeserializeObject<FeatureProposalCreateResponseModel>(recordsString);
            }
            else if (response.StatusCode == HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<FeatureProposalCreateResponseModel>(recordsString);
            }
            return null;
        }
    }
}
