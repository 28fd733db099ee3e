/*
 * Security group policy group with five policy names, for create, read, update, delete and select;
 * Identifier returns ManageSecurityGroups, and SecurityAdminModulePolicies includes this group.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Security.Core.Abstractions.Security.Policies.Admin
{
    public class SecurityGroupPolicies : INameIndex, IPolicyGroup
    {
        public const string CREATE = "CreateSecurityGroups";
        public const string READ = "ReadSecurityGroups";
        public const string UPDATE = "UpdateSecurityGroups";
        public const string DELETE = "DeleteSecurityGroups";
        public const string SELECT = "SelectSecurityGroups";

        public string Identifier => "ManageSecurityGroups";
    }
}
