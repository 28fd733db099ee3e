/*
 * Policy names for content classes, offering read and select only; these two strings and the
 * identifier form the whole group.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class ContentClassPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageContentClasses";

        public const string READ = "ReadContentClasses";
        public const string SELECT = "SelectContentClasses";
    }
}
