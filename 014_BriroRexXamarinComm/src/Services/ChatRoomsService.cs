/*
 * Creates a chat room with a JSON POST and returns the reply as a ChatRoomCreateResModel for both
 * 200 and 400, so validation failures reach the caller as data rather than as null.
 */
using BriroRex.Comm.Root.Facade.Public.Models.ChatRoom;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Comm.Helpers;
using BriroRex.Xamarin.Comm.Models.Chat;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using Newtonsoft.Json;
using System.Net;
using System.Threading.Tasks;

namespace BriroRex.Xamarin.Comm.Services
{
    public class ChatRoomsService : IChatRoomsService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public ChatRoomsService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<ChatRoomCreateResModel> CreateAsync(ChatRoomCreateReq req)
        {
            var apiURL = _apiURLProvider.BasePath() + ApiURLs.ChatRoomsCreate;
            using var response = await _briroRexHttpClient.PostAsJsonAsync(apiURL, req);
            // A null response ends the call early, before its content is touched.
            if (response == null) return null;
            // The body is read before the status check because both accepted statuses deserialize
            // it; for a 404 or 500 it is read and then discarded.
            var recordsString = await response.Content.ReadAsStringAsync();
            if (response.StatusCode == HttpStatusCode.BadRequest || response.StatusCode == HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<ChatRoomCreateResModel>(recordsString);
            }
            return null;
        }
    }
}
