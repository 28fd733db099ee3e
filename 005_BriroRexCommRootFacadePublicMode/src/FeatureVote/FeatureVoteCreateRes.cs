/*
 * Response carrying the Id of the newly created feature vote.
 */
using BriroRex.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Facade.Public.Models.FeatureVote
{
    public class FeatureVoteCreateRes
    {
        public int Id { get; set; }
    }
}
