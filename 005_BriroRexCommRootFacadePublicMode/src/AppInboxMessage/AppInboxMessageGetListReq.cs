/*
 * Request for the inbox message list, keyed by client app identifier and content hash.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage
{
    public class AppInboxMessageGetListReq
    {
        public string ClientAppIdentifier { get; set; }

        public string ContentHash { get; set; }
    }
}
