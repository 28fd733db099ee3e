/*
 * Fetches the full document list from the CMS API by POSTing an empty JSON object to the documents
 * endpoint. The reply is deserialized into a paged GridData, and null is returned on any
 * non-success status.
 */
using BriroRex.Xamarin.Cms.Facade;
using System.Net.Http;
using BriroRex.Xamarin.Cms.Helpers;
using BriroRex.Cms.Facade.Public.Models.Document;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BriroRex.Core.Abstractions.Grid;

namespace BriroRex.Xamarin.Cms.Services
{
    public class DocumentService : IDocumentService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public DocumentService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }
        public async Task<GridData<DocumentListResItem>> GetAllDocuments()
        {
            string url = _apiURLProvider.BasePath() + ApiURLs.GetAllDocuments;
            // SerializeObject(new object()) produces "{}", which is the request body.
            var content = new StringContent(JsonConvert.SerializeObject(new object()), System.Text.Encoding.UTF8, "application/json");
            var response = await _briroRexHttpClient.PostAsync(url, content);
            // Only 2xx replies are parsed, and any exception thrown by PostAsync reaches the
            // caller.
            if (response.IsSuccessStatusCode)
            {
                var responivaRepository = JsonConvert.DeserializeObject<GridData<DocumentListResItem>>(await response.Content.ReadAsStringAsync());
                return responivaRepository;
            }
            return null;
        }
    }
}
