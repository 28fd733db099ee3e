/*
 * Staff member policy group with five policy names, for create, read, update, delete and select;
 * Identifier returns ManageStaffMembers, and SecurityAdminModulePolicies includes this group.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Security.Core.Abstractions.Security.Policies.Admin
{
    public class StaffMemberPolicies : INameIndex, IPolicyGroup
    {
        public const string CREATE = "CreateStaffMembers";
        public const string READ = "ReadStaffMembers";
        public const string UPDATE = "UpdateStaffMembers";
        public const string DELETE = "DeleteStaffMembers";        
        public const string SELECT = "SelectStaffMembers";
        
        public string Identifier => "ManageStaffMembers";
    }
}
