/*
 * Legal agreement policy group with four policy names, for read, update, delete and clone;
 * Identifier returns ManageLegalAgreements, which is the group name SecurityAdminModulePolicies
 * includes.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Security.Core.Abstractions.Security.Policies.Admin
{
    public class LegalAgreementPolicies : INameIndex, IPolicyGroup
    {
        public const string READ = "ReadLegalAgreements";
        public const string UPDATE = "UpdateLegalAgreements";
        public const string DELETE = "DeleteLegalAgreements";
        public const string CLONE = "CloneLegalAgreements";
        
        public string Identifier => "ManageLegalAgreements";
    }
}
