/*
 * Policy names for menus; the identifier ManageMenus differs from ManageMenuElements, so the two
 * groups stay separate although their actions match.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class MenuPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageMenus";

        public const string CREATE = "CreateMenus";
        public const string READ = "ReadMenus";
        public const string UPDATE = "UpdateMenus";
        public const string DELETE = "DeleteMenus";
        public const string SELECT = "SelectMenus";
    }
}
