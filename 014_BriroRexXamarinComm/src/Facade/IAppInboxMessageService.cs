using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage;
using BriroRex.Core.Abstractions.Grid;

namespace BriroRex.Xamarin.Comm.Facade
{
    /// <summary>
    /// Wraps the inbox message Web API calls; the repository interface holds the local SQLite copy,
    /// so both must be updated when a message is read. The bool? results mirror the server reply
    /// and may be null as well as true or false.
    /// </summary>
    public interface IAppInboxMessageService
    {
        /**
         * "AppInboxMessage.GetDetails" Web API Method Wrapper.
         * The method retrieves the details of the Message by Id.
         */
        Task<AppInboxMessageGetDetailsRes> GetDetailsAsync(AppInboxMessageGetDetailsReq req);

        /**
         * "AppInboxMessage.GetList" Web API Method Wrapper.
         * The method gets the List With the App Inbox Messages From the Server.
         */
        Task<AppInboxMessageGetListRes> GetListAsync(AppInboxMessageGetListReq req);

        /**
         * "AppInboxMessage.GetGrid" Web API Method Wrapper.
         * The method gets the Grid With the App Inbox Messages From the Server.
         */
        Task<GridData<AppInboxMessageGridResItem>> GetGridAsync(AppInboxMessageGridReq req);

        /**
         * "AppInboxMessage.SetViewedAt" Web API Method Wrapper.
         * The method sets the AppInboxMessage's ViewedAt to the current Date.
         */
        Task<bool?> SetViewedAtAsync(AppInboxMessageSetViewedAtReq req);

        /**
         * "AppInboxMessage.UnreadCount" Web API Method Wrapper.
         * The method gets the count of Unread Inbox Messages.
         */
        Task<AppInboxMessageGetUnreadCountRes> GetUnreadCountAsync(AppInboxMessageGetUnreadCountReq req);
    }
}
