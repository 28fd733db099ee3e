/*
 * Response carrying the Id of the newly created internal message.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Facade.Public.Models.InternalMessage
{
    public class InternalMessageCreateRes
    {
        public int Id { get; set; }
    }
}
