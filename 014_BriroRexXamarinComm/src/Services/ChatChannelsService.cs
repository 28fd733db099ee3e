/*
 * Exposes the chat channel read endpoints as async GETs over the shared HTTP client: the channel
 * list, room, direct and support details, the direct channel lookup and the unread count. Every
 * method builds its URL from the provider's base path plus an ApiURLs constant, appends the
 * request as a query string where one is given, and deserializes a 200 body with Newtonsoft into
 * the matching response type. Any other status returns null, so null from any method means the
 * call did not succeed. No state is shared beyond the two injected dependencies.
 */
using BriroRex.Comm.Root.Facade.Public.Models.ChatChannel;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Comm.Helpers;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace BriroRex.Xamarin.Comm.Services
{
    /// <summary>
    /// ChatChannel service
    /// </summary>
    public class ChatChannelsService : IChatChannelsService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        /// <summary>
        /// Keeps both dependencies exactly as given; neither is checked, so a null one fails at the
        /// first request.
        /// </summary>
        public ChatChannelsService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<IEnumerable<ChatChannelListResItem>> GetListAsync(ChatChannelListReq req)
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.ChatChannelsGetChannels;

            // Whatever AsQueryString returns is placed after a literal '?' and sent as part of the
            // GET URL.
            using var response = await _briroRexHttpClient.GetAsync(apiURL + "?" + req.AsQueryString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var recordsString = await response.Content.ReadAsStringAsync();
                // A JSON array maps to the sequence, while a JSON null maps to null, which looks
                // the same to the caller as a failed status.
                return JsonConvert.DeserializeObject<IEnumerable<ChatChannelListResItem>>(recordsString);
            }

            return null;
        }

        public async Task<ChatChannelGetRoomDetailsRes> GetRoomDetailsAsync(ChatChannelGetRoomDetailsReq req)
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.ChatChannelsGetRoomDetails;

            using var response = await _briroRexHttpClient.GetAsync(apiURL + "?" + req.AsQueryString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var recordsString = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<ChatChannelGetRoomDetailsRes>(recordsString);
            }

            return null;
        }

        public async Task<ChatChannelGetDirectDetailsRes> GetDirectDetailsAsync(ChatChannelGetDirectDetailsReq req)
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.ChatChannelsGetDirectDetails;

            using var response = await _briroRexHttpClient.GetAsync(apiURL + "?" + req.AsQueryString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var recordsString = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<ChatChannelGetDirectDetailsRes>(recordsString);
            }

            return null;
        }

        public async Task<ChatChannelGetSupportDetailsRes> GetSupportDetailsAsync(ChatChannelGetSupportDetailsReq req)
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.ChatChannelsGetSupportDetails;

            using var response = await _briroRexHttpClient.GetAsync(apiURL + "?" + req.AsQueryString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var recordsString = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<ChatChannelGetSupportDetailsRes>(recordsString);
            }

            return null;
        }

        /// <summary>
        /// Returns the direct channel itself rather than its details, but follows the same
        /// 200-or-null contract.
        /// </summary>
        public async Task<ChatChannelGetDirectRes> GetDirectAsync(ChatChannelGetDirectReq req)
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.ChatChannelsGetDirect;

            using var response = await _briroRexHttpClient.GetAsync(apiURL + "?" + req.AsQueryString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var recordsString = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<ChatChannelGetDirectRes>(recordsString);
            }

            return null;
        }

        /// <summary>
        /// Takes no request, so the bare endpoint URL is fetched with no '?' appended.
        /// </summary>
        public async Task<ChatUnreadChannelsCountRes> ChatGetUnreadChannelsCount()
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.ChatChannelsGetUnreadChannelsCount;

            using var response = await _briroRexHttpClient.GetAsync(apiURL);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var recordsString = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<ChatUnreadChannelsCountRes>(recordsString);
            }

            // Reached on any non-200 status, such as 401 or 500; the response is still disposed
            // when the method exits.
            return null;
        }
    }
}
