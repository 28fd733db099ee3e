/*
 * MeetupId is nullable, so Required rejects a missing value instead of letting it default to 0.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.MeetupRegistration
{
    public class MeetupRegistrationCancelReq
    {
        [Required]
        public int? MeetupId { get; set; }
    }
}
