/*
 * Fetches the chat configuration in a single parameterless GET, returning the deserialized body on
 * 200 and null on any other status.
 */
using BriroRex.Comm.Root.Facade.Public.Models.ChatConfiguration;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Comm.Helpers;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using Newtonsoft.Json;
using System.Net;
using System.Threading.Tasks;

namespace BriroRex.Xamarin.Comm.Services
{
    public class ChatConfigurationsService : IChatConfigurationsService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        /// <summary>
        /// Stores both injected dependencies as given, without null checks.
        /// </summary>
        public ChatConfigurationsService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<ChatConfigurationGetDetailsRes> GetDetailsAsync()
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.ChatConfigurationGetDetails;

            // No query string is added; the request goes to the bare endpoint URL.
            using var response = await _briroRexHttpClient.GetAsync(apiURL);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var recordsString = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<ChatConfigurationGetDetailsRes>(recordsString);
            }

            // A 404 or 500 both land here, so callers cannot tell the cause from the null.
            return null;
        }
    }
}
