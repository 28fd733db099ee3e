/*
 * Reports whether registering and canceling a registration are allowed. Status is JsonIgnore, so
 * it is never written to the JSON response.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using Newtonsoft.Json;

namespace BriroRex.Comm.Root.Facade.Public.Models.Meetup
{
    public class MeetupCheckAccessRes
    {
        public bool IsRegisteringAllowed { get; set; }
        public bool IsRegistrationCancelingAllowed { get; set; }

        [JsonIgnore]
        public MeetupStatus Status { get; set; }
    }
}
