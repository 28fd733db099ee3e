/*
 * Defines the admin policy group for activity feed entries, which holds a single read policy name.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin
{
    public class ActivityFeedEntryPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageActivityFeedEntries";

        /// <summary>
        /// This is a const, so its value is compiled into any code that references it.
        /// </summary>
        public const string READ = "ReadActivityFeedEntries";
    }
}
