/*
 * Defines the public policy group for connect member complaints. It is one of the few public
 * groups here with all four names: read, create, update and delete.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public
{
    public class ConnectMemberComplaintPolicies : INameIndex, IPolicyGroup {
        
        public string Identifier {
            get { return("ConnectMemberComplaints"); }
        }

        public const string READ = "PublicReadConnectMemberComplaints";
        public const string CREATE = "PublicCreateConnectMemberComplaints";
        public const string UPDATE = "PublicUpdateConnectMemberComplaints";
        /// <summary>
        /// Like every public policy string, DELETE starts with "Public" so it cannot match an admin
        /// policy.
        /// </summary>
        public const string DELETE = "PublicDeleteConnectMemberComplaints";
    }
}
