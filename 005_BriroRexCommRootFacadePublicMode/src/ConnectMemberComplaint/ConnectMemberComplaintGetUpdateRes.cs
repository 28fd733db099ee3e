/*
 * Response with a complaint's Id and current Content, ready for an update form.
 */
using BriroRex.Core.Abstractions.Enumerations;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ConnectMemberComplaint
{
    public class ConnectMemberComplaintGetUpdateRes
    {
        public int Id { get; set; }

        public string Content { get; set; }
    }
}
