/*
 * Defines the public policy group for app inbox messages, with only a read policy name.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public
{
    public class AppInboxMessagePolicies : INameIndex, IPolicyGroup {
        
        public string Identifier {
            get { return("AppInboxMessages"); }
        }

        /// <summary>
        /// "PublicReadAppInboxMessages" differs from the admin "ReadAppInboxMessages", so the two
        /// never match each other.
        /// </summary>
        public const string READ = "PublicReadAppInboxMessages";
    }
}
