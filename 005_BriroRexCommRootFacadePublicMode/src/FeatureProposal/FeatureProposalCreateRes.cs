/*
 * Response carrying the Id of the newly created feature proposal.
 */
using BriroRex.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Facade.Public.Models.FeatureProposal
{
    public class FeatureProposalCreateRes
    {
        public int Id { get; set; }
    }
}
