/*
 * Response holding a single count of new chat messages.
 */
using BriroRex.Core.Abstractions.Mailing;
using BriroRex.Core.Abstractions.Identity;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatMessage
{
    public class ChatNewMessagesCountRes
    {
        public int NewMessagesCount { get; set; }
    }
}
