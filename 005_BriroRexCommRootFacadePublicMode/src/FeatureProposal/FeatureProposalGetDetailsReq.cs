/*
 * Details request for a proposal by Id, scoped by a required client app identifier.
 */
using BriroRex.Core.Abstractions.Enumerations;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.FeatureProposal
{
    public class FeatureProposalGetDetailsReq
    {
        public int Id { get; set; }

        [Required]
        public string ClientAppIdentifier { get; set; }
    }
}
