/*
 * Creates and deletes feature votes over the shared HTTP client. Creation posts the request as
 * JSON and returns the deserialized reply on 200. Deletion sends an HTTP DELETE with the request
 * as a query string and returns true on 200. Both return null on any other status, and deletion
 * never returns false.
 */
using BriroRex.Comm.Root.Facade.Public.Models.FeatureVote;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Comm.Helpers;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using Newtonsoft.Json;
using System.Net;
using System.Threading.Tasks;

namespace BriroRex.Xamarin.Comm.Services
{
    public class FeatureVotesService : IFeatureVotesService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public FeatureVotesService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<FeatureVoteCreateRes> CreateAsync(FeatureVoteCreateReq req)
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.FeatureVotesCreate;

            using var response = await _briroRexHttpClient.PostAsJsonAsync(apiURL, req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var recordsString = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<FeatureVoteCreateRes>(recordsString);
            }

            return null;
        }

        public async Task<bool?> DeleteAsync(FeatureVoteDeleteReq req)
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.FeatureVotesDelete;

            // The DELETE carries its parameters in the URL rather than in a body, and the response
            // body is never read.
            using var response = await _briroRexHttpClient.DeleteAsync(apiURL + "?" + req.AsQueryString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return true;
            }

            return null;
        }
    }
}
