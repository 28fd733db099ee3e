/*
 * Vote creation request that adds nothing to the shared vote base fields.
 */
using BriroRex.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Validator;

namespace BriroRex.Comm.Root.Facade.Public.Models.FeatureVote
{
    public class FeatureVoteCreateReq : FeatureVoteCreateUpdateBaseReq
    {
    }
}
