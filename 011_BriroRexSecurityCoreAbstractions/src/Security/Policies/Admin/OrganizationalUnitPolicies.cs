/*
 * Organizational unit policy group with five policy names, for create, read, update, delete and
 * select; Identifier returns ManageOrganizationalUnits. These are const strings, so they can be
 * used wherever a compile-time constant is needed.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Security.Core.Abstractions.Security.Policies.Admin
{
    public class OrganizationalUnitPolicies : INameIndex, IPolicyGroup
    {
        public const string CREATE = "CreateOrganizationalUnits";
        public const string READ = "ReadOrganizationalUnits";
        public const string UPDATE = "UpdateOrganizationalUnits";
        public const string DELETE = "DeleteOrganizationalUnits";
        public const string SELECT = "SelectOrganizationalUnits";

        public string Identifier => "ManageOrganizationalUnits";
    }
}
