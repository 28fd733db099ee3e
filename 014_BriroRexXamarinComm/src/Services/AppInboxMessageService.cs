/*
 * Wraps the app inbox HTTP endpoints, each built from the provider's base path plus a fixed route
 * and sent through the shared HTTP client. On success the JSON body is deserialized into the
 * response type; any other status gives null instead of an exception. Requests that carry no
 * client app identifier get the one stored in preferences before they are sent. Fetching the list
 * also saves the returned content hash in the comm preferences.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage;
using BriroRex.Core.Abstractions.Grid;
using BriroRex.Xamarin.Comm.Facade;
using BriroRex.Xamarin.Comm.Helpers;
using BriroRex.Xamarin.Comm.Wrapper;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Providers;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Wrapper;
using Newtonsoft.Json;

namespace BriroRex.Xamarin.Comm.Services
{
  public class AppInboxMessageService : IAppInboxMessageService
  {
    private readonly BriroRexHttpClient _briroRexHttpClient;
    private readonly IApiURLProvider _apiURLProvider;

    public AppInboxMessageService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
    {
      _briroRexHttpClient = briroRexHttpClient;
      _apiURLProvider = apiURLProvider;
    }

    public async Task<AppInboxMessageGetDetailsRes> GetDetailsAsync(AppInboxMessageGetDetailsReq req)
    {
      var url = _apiURLProvider.BasePath() + ApiURLs.AppInboxMessagesGetDetails;
      // The details call is sent as PUT, and only a 200 status counts as success, so any other 2xx
      // answer still returns null.
      var response = await _briroRexHttpClient.PutAsJsonAsync(url, req);
      if (response.StatusCode == HttpStatusCode.OK)
      {
        return JsonConvert.DeserializeObject<AppInboxMessageGetDetailsRes>(await response.Content.ReadAsStringAsync());
      }
      return null;
    }

    public async Task<GridData<AppInboxMessageGridResItem>> GetGridAsync(AppInboxMessageGridReq req)
    {
      // Any sort order the caller set is replaced, so the grid always comes back with the newest
      // visibleFrom first.
      req.SortColumns = new List<GridPaginationOptions.SortColumn> { new GridPaginationOptions.SortColumn { Direction = "desc", Name = "visibleFrom" } };
      // The stored identifier is used only when the caller left it null or empty; a value the
      // caller set is kept.
      if (string.IsNullOrEmpty(req.ClientAppIdentifier))
      {
        req.ClientAppIdentifier = PreferencesWrapper.ClientAppIdentifier;
      }
      var url = _apiURLProvider.BasePath() + ApiURLs.AppInboxMessagesGetGrid;
      var response = await _briroRexHttpClient.PostAsJsonAsync(url, req);
      if (response.IsSuccessStatusCode)
      {
        return JsonConvert.DeserializeObject<GridData<AppInboxMessageGridResItem>>(await response.Content.ReadAsStringAsync());
      }

      return null;
    }

    public async Task<AppInboxMessageGetListRes> GetListAsync(AppInboxMessageGetListReq req)
    {
      if (string.IsNullOrEmpty(req.ClientAppIdentifier))
      {
        req.ClientAppIdentifier = PreferencesWrapper.ClientAppIdentifier;
      }
      var url = _apiURLProvider.BasePath() + ApiURLs.AppInboxMessagesGetList;
      var response = await _briroRexHttpClient.PostAsJsonAsync(url, req);
      if (response.IsSuccessStatusCode)
      {
        var result = JsonConvert.DeserializeObject<AppInboxMessageGetListRes>(await response.Content.ReadAsStringAsync());
        // The returned hash overwrites the stored one on every successful call, even when it is
        // unchanged.
        CommPreferencesWrapper.AppInboxMessageContentHash = result.ContentHash;
        return result;
      }

      return null;
    }

    public async Task<AppInboxMessageGetUnreadCountRes> GetUnreadCountAsync(AppInboxMessageGetUnreadCountReq req)
    {
      var url = _apiURLProvider.BasePath() + ApiURLs.AppInboxMessagesGetUnreadCount;
      if (string.IsNullOrEmpty(req.ClientAppIdentifier))
      {
        req.ClientAppIdentifier = PreferencesWrapper.ClientAppIdentifier;
      }
      // The unread count is a GET, so the request object goes into the query string rather than a
      // JSON body.
      var response = await _briroRexHttpClient.GetAsync(url + "?" + req.AsQueryString());
      if (response.StatusCode == HttpStatusCode.OK)
      {
        return JsonConvert.DeserializeObject<AppInboxMessageGetUnreadCountRes>(await response.Content.ReadAsStringAsync());
      }
      return null;
    }

    public async Task<bool?> SetViewedAtAsync(AppInboxMessageSetViewedAtReq req)
    {
      var url = _apiURLProvider.BasePath() + ApiURLs.AppInboxMessagesSetViewedAt;
      var response = await _briroRexHttpClient.PutAsJsonAsync(url, req);
      // The result is true for 200 and null otherwise; false is never returned.
      if (response.StatusCode == HttpStatusCode.OK)
        return true;
      return null;
    }
  }
}
