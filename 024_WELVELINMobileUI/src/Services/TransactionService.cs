/*
 * Queries cashback transactions from the API: one call gets a page of list items, the other the
 * details of one transaction. Each call turns its request object into the query string of a GET
 * and deserializes a successful JSON body into the response model. Any non-success status returns
 * null.
 */
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using Newtonsoft.Json;


using BriroRex.Core.Abstractions.Grid;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Public.Facade.Models.CashbackTransaction;
using System;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.UI.Services
{
    public class TransactionService : ITransactionService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public TransactionService(IApiURLProvider apiURLProvider,
            BriroRexHttpClient briroRexHttpClient)
       
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }
        /// <summary>
        /// Paging and sorting options in req become query parameters, and the grid data that comes
        /// back holds the records for that page.
        /// </summary>
        public async Task<GridData<CashbackTransactionListResItem>> GetListAsync(CashbackTransactionListReq req)
        {
            var url = $"{_apiURLProvider.BasePath()}/Api/CashbackTransactions/GetList";
            var response = await _briroRexHttpClient.GetAsync($"{url}?{(req as object).AsQueryString()}");
            if (response.IsSuccessStatusCode)
            {

                return JsonConvert.DeserializeObject<GridData<CashbackTransactionListResItem>>(await response.Content.ReadAsStringAsync());

            }
            return null;
        }

        public async Task<CashbackTransactionGetDetailsRes> GetDetailsAsync(CashbackTransactionGetDetailsReq req)
        {
            var url = $"{_apiURLProvider.BasePath()}/Api/CashbackTransactions/GetDetails";
            var response = await _briroRexHttpClient.GetAsync($"{url}?{(req as object).AsQueryString()}");
            if (response.IsSuccessStatusCode)
            {
                var reqJson = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<CashbackTransactionGetDetailsRes>(reqJson);

            }
            // Null here means a non-success status, but a literal JSON null body would also give
            // null from DeserializeObject.
            return null;
        }
    }
}
