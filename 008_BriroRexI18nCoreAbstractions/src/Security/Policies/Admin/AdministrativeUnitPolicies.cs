/*
 * Policy names for creating, reading, updating and deleting administrative units, grouped under
 * one identifier that the policy group interface exposes.
 */
using BriroRex.Core.Abstractions.Attributes;
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.I18n.Core.Abstractions.Security.Policies.Admin
{
    public class AdministrativeUnitPolicies : INameIndex, IPolicyGroup
    {
        /// <summary>
        /// Being const, these names can appear as attribute arguments, which C# requires to be
        /// compile-time constants.
        /// </summary>
        public const string CREATE = "CreateAdministrativeUnits";
        public const string READ = "ReadAdministrativeUnits";
        public const string UPDATE = "UpdateAdministrativeUnits";
        public const string DELETE = "DeleteAdministrativeUnits";

        public string Identifier { get { return "ManageAdministrativeUnits"; } }
    }
}
