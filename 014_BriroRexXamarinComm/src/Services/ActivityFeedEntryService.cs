using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.ActivityFeedEntry;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Comm.Helpers;
using BriroRex.Xamarin.Comm.Wrapper;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using Newtonsoft.Json;

namespace BriroRex.Xamarin.Comm.Services
{
  /// <summary>
  /// Fetches the activity feed and keeps the feed's content hash in step with the server.
  /// </summary>
  public class ActivityFeedEntryService: IActivityFeedEntryService
  {
    private readonly BriroRexHttpClient _briroRexHttpClient;
    private readonly IApiURLProvider _apiURLProvider;

    public ActivityFeedEntryService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
    {
      _briroRexHttpClient = briroRexHttpClient;
      _apiURLProvider = apiURLProvider;
    }

    public async Task<ActivityFeedEntryGetListRes> GetListAsync(ActivityFeedEntryGetListReq req)
    {
      var url = _apiURLProvider.BasePath() + ApiURLs.ActivityFeedEntryGetList;
      // The stored hash is sent so the server can compare it with its own content.
      req.ContentHash = CommPreferencesWrapper.ActivityFeedEntryContentHash;
      var response = await _briroRexHttpClient.PostAsJsonAsync(url, req);
      if (response.IsSuccessStatusCode)
      {
        // A successful response is assumed to have a body. If it deserializes to null, reading
        // result.ContentHash throws a NullReferenceException.
        var result = JsonConvert.DeserializeObject<ActivityFeedEntryGetListRes>(await response.Content.ReadAsStringAsync());
        CommPreferencesWrapper.ActivityFeedEntryContentHash = result.ContentHash;
        return result;
      }
      // Any status outside the success range returns null, and the stored hash stays as it was.
      return null;
    }
  }
}
