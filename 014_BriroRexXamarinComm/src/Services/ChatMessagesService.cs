/*
 * Creates chat messages and fetches message lists through the shared HTTP client. Creation and the
 * new-messages query send the request as a JSON POST body, while the plain list sends it as a
 * query string on a GET. All three deserialize a 200 body with Newtonsoft and return null
 * otherwise. Both list calls yield the same item type, so callers can handle results from either
 * the same way.
 */
using BriroRex.Comm.Root.Facade.Public.Models.ChatMessage;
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
    public class ChatMessagesService : IChatMessagesService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public ChatMessagesService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<ChatMessageCreateRes> CreateAsync(ChatMessageCreateReq req)
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.ChatMessagesCreate;

            // The created message comes back in the body and is deserialized only when the status
            // is exactly 200, so a 201 yields null.
            using var response = await _briroRexHttpClient.PostAsJsonAsync(apiURL, req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var recordsString = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<ChatMessageCreateRes>(recordsString);
            }

            return null;
        }

        public async Task<IEnumerable<ChatMessageListResItem>> GetListAsync(ChatMessageListReq req)
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.ChatMessagesGetMessages;

            var response = await _briroRexHttpClient.GetAsync(apiURL + "?" + req.AsQueryString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var recordsString = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<IEnumerable<ChatMessageListResItem>>(recordsString);
            }
            return null;
        }

        public async Task<IEnumerable<ChatMessageListResItem>> GetNewMessagesListAsync(ChatNewMessageListReq req)
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.ChatMessagesGetNewMessages;

            // The filter for new messages travels in a JSON POST body rather than in the URL as
            // the plain list does.
            using var response = await _briroRexHttpClient.PostAsJsonAsync(apiURL, req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var recordsString = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<IEnumerable<ChatMessageListResItem>>(recordsString);
            }
            return null;
        }
    }
}
