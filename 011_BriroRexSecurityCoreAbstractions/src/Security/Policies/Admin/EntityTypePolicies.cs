/*
 * Entity type policy group with one policy name, SELECT; its Identifier, ManageEntityTypes, is the
 * last group in SecurityAdminModulePolicies.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Security.Core.Abstractions.Security.Policies.Admin
{
    public class EntityTypePolicies : INameIndex, IPolicyGroup
    {
        public const string SELECT = "SelectEntityTypes";
        
        public string Identifier => "ManageEntityTypes";
    }
}
