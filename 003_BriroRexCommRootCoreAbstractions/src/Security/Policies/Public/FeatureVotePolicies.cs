/*
 * Defines the public policy group for feature votes, with create and delete policy names and no
 * read or update.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public
{
    public class FeatureVotePolicies : INameIndex, IPolicyGroup {
        
        public string Identifier {
            get { return("FeatureVotes"); }
        }

        public const string CREATE = "PublicCreateFeatureVotes";
        public const string DELETE = "PublicDeleteFeatureVotes";
    }
}
