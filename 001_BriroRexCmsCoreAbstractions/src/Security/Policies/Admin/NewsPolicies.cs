/*
 * Policy names for managing news in the admin area; this class shares its name with the public
 * news group and is told apart only by namespace.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class NewsPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageNews";

        public const string CREATE = "CreateNews";
        public const string READ = "ReadNews";
        public const string UPDATE = "UpdateNews";
        public const string DELETE = "DeleteNews";
        public const string EXPORT = "ExportNews";
    }
}
