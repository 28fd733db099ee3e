using System.Collections.Generic;
using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage;
using BriroRex.Xamarin.Comm.Models;

namespace BriroRex.Xamarin.Comm.Facade.Repositories
{
    /// <summary>
    /// Local SQLite cache of inbox messages, used for listing, text search, details and marking as
    /// viewed by integer id without a server call.
    /// </summary>
    public interface IAppInboxMessageRepository
    {
        /**
        * Returns Messages list From SQL Database.
        */
        Task<IEnumerable<AppInboxMessageListItemModel>> GetAllAsync();

        /**
         * Returns Messages list Searched by provided text From SQL Database.
         */
        Task<IEnumerable<AppInboxMessageListItemModel>> SearchAsync(string searchTerm);


        /**
         * Creates a new Message in SQL Database.
         */
        Task CreateAsync(AppInboxMessageGetListRes appInboxMessages);

        /**
         * Gets a Message By ID from SQL Database.
         */
        Task<AppInboxMessageGetDetailsRes> GetDetailsAsync(int id);

        /**
        * Sets a Message ViewedAt in SQL Database.
        */
        Task SetViewedAtAsync(int id);
    }
}
