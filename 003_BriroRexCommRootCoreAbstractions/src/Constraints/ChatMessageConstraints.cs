/*
 * Holds the maximum length of a chat message's content, 512 characters.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class ChatMessageConstraints
    {
        public const int MaxContentLength = 512;
    }
}
