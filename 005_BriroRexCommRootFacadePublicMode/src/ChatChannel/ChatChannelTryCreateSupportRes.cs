/*
 * Response telling, as one boolean, whether a support channel was created.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannel
{
    public class ChatChannelTryCreateSupportRes
    {
        public bool ChannelCreated { get; set; }
    }
}
