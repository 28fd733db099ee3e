/*
 * Request for the unread inbox count of one client app identifier.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage
{
    public class AppInboxMessageGetUnreadCountReq
    {
        public string ClientAppIdentifier { get; set; }
    }
}
