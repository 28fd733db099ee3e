/*
 * Wraps five chat participant endpoints as async calls over a shared HTTP client. Each method
 * joins the provider's base path with an ApiURLs constant and sends the request. Reads use GET
 * with a query string and deserialize a 200 body with Newtonsoft. Writes use PUT with a JSON body
 * and only report success. Any other status yields null, so callers must treat null as failure.
 */
using BriroRex.Comm.Root.Facade.Public.Models.ChatChannelParticipant;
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
    public class ChatChannelParticipantsService : IChatChannelParticipantsService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        /// <summary>
        /// Stores both dependencies as passed, with no null check, so a missing one fails only when
        /// a method first runs.
        /// </summary>
        public ChatChannelParticipantsService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<IEnumerable<ChatChannelParticipantListResItem>> GetListAsync(ChatChannelParticipantListReq req)
        {
            // The base path and constant are joined directly, so any separator between them must
            // already be in one of the two strings.
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.ChatChannelParticipantsGetList;

            // The using declaration keeps the response alive until the method exits, so the body
            // can still be read below.
            using var response = await _briroRexHttpClient.GetAsync(apiURL + "?" + req.AsQueryString());
            // Only 200 counts: a 201 or 204 falls through to null just like a 404 or 500.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var recordsString = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<IEnumerable<ChatChannelParticipantListResItem>>(recordsString);
            }

            return null;
        }

        /// <summary>
        /// Returns true on 200 and null on any other status; false is never produced, so callers
        /// test for true or for null.
        /// </summary>
        public async Task<bool?> JoinRoomAsync(ChatChannelParticipantJoinRoomReq req)
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.ChatChannelParticipantsJoinRoom;

            using var response = await _briroRexHttpClient.PutAsJsonAsync(apiURL, req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return true;
            }

            return null;
        }

        public async Task<bool?> LeaveRoomAsync(ChatChannelParticipantLeaveRoomReq req)
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.ChatChannelParticipantsLeaveRoom;

            using var response = await _briroRexHttpClient.PutAsJsonAsync(apiURL, req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return true;
            }

            return null;
        }

        public async Task<ChatChannelParticipantGetSettingsUpdateRes> GetSettingsUpdateAsync(ChatChannelParticipantGetSettingsUpdateReq req)
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.ChatChannelParticipantsGetSettingsUpdate;

            using var response = await _briroRexHttpClient.GetAsync(apiURL + "?" + req.AsQueryString());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var recordsString = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<ChatChannelParticipantGetSettingsUpdateRes>(recordsString);
            }

            return null;
        }

        public async Task<bool?> UpdateSettingsAsync(ChatChannelParticipantUpdateSettingsReq req)
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.ChatChannelParticipantsUpdateChannelSettings;

            using var response = await _briroRexHttpClient.PutAsJsonAsync(apiURL, req);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return true;
            }

            return null;
        }
    }
}
