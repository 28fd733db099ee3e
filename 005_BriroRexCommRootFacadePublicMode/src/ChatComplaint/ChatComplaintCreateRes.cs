/*
 * Response holding the id of the created complaint.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ChatComplaint
{
    public class ChatComplaintCreateRes
    {
        public int Id { get; set; }
    }
}
