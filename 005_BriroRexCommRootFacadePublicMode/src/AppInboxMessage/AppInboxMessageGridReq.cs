/*
 * Grid page request for inbox messages: inherited pagination options plus a client app identifier.
 */
using BriroRex.Core.Abstractions.Grid;

namespace BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage
{
    public class AppInboxMessageGridReq : GridPaginationOptions
    {
        public string ClientAppIdentifier { get; set; }
    }
}
