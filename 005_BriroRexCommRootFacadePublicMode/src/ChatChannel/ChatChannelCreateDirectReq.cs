/*
 * Request for a direct chat channel between an invitor and an acceptor, both given as integer ids.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannel
{
    public class ChatChannelCreateDirectReq
    {
        public int InvitorId { get; set; }

        public int AcceptorId { get; set; }
    }
}
