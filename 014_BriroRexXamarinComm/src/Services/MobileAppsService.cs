/*
 * Reads mobile app info and configuration with query-string GETs, deserializes 200 replies with
 * Newtonsoft, and returns null otherwise. The configuration call fills in the client app
 * identifier from PreferencesWrapper only when the caller left it null or empty. On success it
 * stores the returned icon thumbnail URL in CommPreferencesWrapper before returning, so that
 * preference reflects the latest successful fetch.
 */
using BriroRex.Comm.Root.Facade.Public.Models.MobileApp;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Comm.Helpers;
using BriroRex.Xamarin.Comm.Wrapper;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using BriroRex.Xamarin.Forms.Wrapper;
using Newtonsoft.Json;
using System.Net;
using System.Threading.Tasks;

namespace BriroRex.Xamarin.Comm.Services
{
    public class MobileAppsService : IMobileAppsService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public MobileAppsService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<MobileAppGetInfoRes> GetInfoAsync(MobileAppGetInfoReq req)
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.MobileAppsGetInfo;

            var response = await _briroRexHttpClient.GetAsync(apiURL + "?" + req.AsQueryString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var recordsString = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<MobileAppGetInfoRes>(recordsString);
            }

            return null;
        }

        public async Task<MobileAppGetConfigurationRes> GetConfigurationAsync(MobileAppGetConfigurationReq req)
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.MobileAppsGetConfiguration;

            // A caller-supplied identifier wins: an empty string is replaced by the stored value,
            // but any non-empty value is sent unchanged.
            if (string.IsNullOrEmpty(req.ClientAppIdentifier))
            {
                req.ClientAppIdentifier = PreferencesWrapper.ClientAppIdentifier;
            }

            var response = await _briroRexHttpClient.GetAsync(apiURL + "?" + req.AsQueryString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var recordsString = await response.Content.ReadAsStringAsync();
                var result = JsonConvert.DeserializeObject<MobileAppGetConfigurationRes>(recordsString);
                // The app icon shown on the feed's inbox cards.
                CommPreferencesWrapper.MobileAppIcon = result?.IconThumbnailUrl;
                return result;
            }

            return null;
        }
    }
}
