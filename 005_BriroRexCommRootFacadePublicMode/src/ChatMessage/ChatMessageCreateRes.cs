/*
 * Response carrying the Id assigned to a newly created chat message.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ChatMessage
{
    public class ChatMessageCreateRes
    {
        public int Id { get; set; }
    }
}
