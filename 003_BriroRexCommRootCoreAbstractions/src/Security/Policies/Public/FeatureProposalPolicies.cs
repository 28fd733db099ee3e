/*
 * Defines the public policy group for feature proposals, with read and create policy names.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public
{
    public class FeatureProposalPolicies : INameIndex, IPolicyGroup {
        
        public string Identifier {
            get { return("FeatureProposals"); }
        }

        public const string READ = "PublicReadFeatureProposals";
        public const string CREATE = "PublicCreateFeatureProposals";
    }
}
