/*
 * Request to create a support channel for an identity and host, with optional reference id, sender
 * email and sender name.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannel
{
    public class ChatChannelTryCreateSupportReq
    {
        public int IdentityId { get; set; }

        public int HostId { get; set; }

        public int? ReferenceId { get; set; }

        public string SenderEmailAddress { get; set; }

        public string SenderName { get; set; }
    }
}
