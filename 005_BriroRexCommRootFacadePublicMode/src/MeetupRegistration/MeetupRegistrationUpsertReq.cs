/*
 * Sets a registration status for a meetup. Both fields are nullable, so Required fails when either
 * is absent rather than taking a default value.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.MeetupRegistration
{
    public class MeetupRegistrationUpsertReq
    {
        [Required]
        public int? MeetupId { get; set; }

        [Required]
        public MeetupRegistrationStatus? Status { get; set; }
    }
}
