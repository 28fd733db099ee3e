/*
 * Sends a chat message reaction upsert as a JSON PUT and, on 200, returns the list of reaction
 * items in the reply; any other status gives null. Unlike the PUT calls in the participant
 * service, the reply body is read and deserialized rather than reduced to a flag.
 */
using BriroRex.Comm.Root.Facade.Public.Models.ChatMessageReaction;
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
    public class ChatMessageReactionsService : IChatMessageReactionsService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public ChatMessageReactionsService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<IEnumerable<ChatMessageReactionUpsertResItem>> UpsertAsync(ChatMessageReactionUpsertReq req)
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.ChatMessageReactionsUpsert;

            // The request object becomes the JSON body. The using declaration keeps the response
            // open until its body is read below.
            using var response = await _briroRexHttpClient.PutAsJsonAsync(apiURL, req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var recordsString = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<IEnumerable<ChatMessageReactionUpsertResItem>>(recordsString);
            }

            return null;
        }
    }
}
