/*
 * Shared vote request body. The proposal id is nullable so that Required rejects an omitted value.
 */
using System.ComponentModel.DataAnnotations;
using BriroRex.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Facade.Public.Models.FeatureVote
{
    public class FeatureVoteCreateUpdateBaseReq
    {
        [Required]
        public int? FeatureProposalId { get; set; }
    }
}
