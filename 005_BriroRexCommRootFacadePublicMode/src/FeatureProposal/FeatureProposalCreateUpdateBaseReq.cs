/*
 * Fields shared by feature proposal requests. Title is required with up to 100 characters,
 * description up to 2000, and a client app identifier is required.
 */
using System.ComponentModel.DataAnnotations;
using BriroRex.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Facade.Public.Models.FeatureProposal
{
    public class FeatureProposalCreateUpdateBaseReq
    {
        [Required]
        [MaxLength(100)]
        public string Title { get; set; }

        [Required]
        [MaxLength(2000)]
        public string Description { get; set; }

        [Required]
        public string ClientAppIdentifier { get; set; }
    }
}
