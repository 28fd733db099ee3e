/*
 * Defines the public policy group for activity feed entries. Its one read policy name is prefixed
 * with "Public" so it stays distinct from the admin read name.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public
{
    public class ActivityFeedEntryPolicies : INameIndex, IPolicyGroup {
        
        public string Identifier {
            get { return("ActivityFeedEntries"); }
        }

        public const string READ = "PublicReadActivityFeedEntries";
    }
}
