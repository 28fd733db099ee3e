/*
 * Carries the meetup Id and the registrant's first and last names, each required and at most 100
 * characters.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.Meetup
{
    public class MeetupRegisterReq
    {
        public int Id { get; set; }

        [Required]
        [MaxLength(100)]
        public string FirstName { get; set; }

        [Required]
        [MaxLength(100)]
        public string LastName { get; set; }
    }
}
