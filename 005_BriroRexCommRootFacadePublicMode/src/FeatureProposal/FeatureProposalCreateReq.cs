/*
 * Create request that adds nothing to the shared feature proposal base fields.
 */
using BriroRex.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Validator;

namespace BriroRex.Comm.Root.Facade.Public.Models.FeatureProposal
{
    public class FeatureProposalCreateReq : FeatureProposalCreateUpdateBaseReq
    {
    }
}
