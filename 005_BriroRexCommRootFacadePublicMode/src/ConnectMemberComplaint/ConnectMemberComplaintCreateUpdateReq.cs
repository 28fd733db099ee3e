/*
 * Base for the complaint create and update requests. Content is optional and capped at 2000
 * characters.
 */
using BriroRex.Core.Abstractions.Enumerations;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ConnectMemberComplaint
{
    public class ConnectMemberComplaintCreateUpdateReq
    {
        [MaxLength(2000)]
        public string Content { get; set; }
    }
}
