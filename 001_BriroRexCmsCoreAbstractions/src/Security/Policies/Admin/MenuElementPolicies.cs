/*
 * Policy names for menu elements with create, read, update, delete and select but no export
 * constant, the same five actions as the menu group.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class MenuElementPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageMenuElements";

        public const string CREATE = "CreateMenuElements";
        public const string READ = "ReadMenuElements";
        public const string UPDATE = "UpdateMenuElements";
        public const string DELETE = "DeleteMenuElements";
        public const string SELECT = "SelectMenuElements";
    }
}
