/*
 * Request to complain about a message: a required message id and a required explanation of at most
 * 1000 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatComplaint
{
    public class ChatComplaintCreateReq
    {
        [Required]
        public int? MessageId { get; set; }

        [Required]
        [MaxLength(1000)]
        public string Explanation { get; set; }
    }
}
