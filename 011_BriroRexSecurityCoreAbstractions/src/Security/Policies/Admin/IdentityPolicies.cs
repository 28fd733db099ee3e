/*
 * Identity policy group with six policy names covering create, read, update, delete, resolve and
 * select, and Identifier returns ManageIdentities. Each name is a const string, so it can appear
 * wherever C# needs a compile-time constant.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Security.Core.Abstractions.Security.Policies.Admin
{
    public class IdentityPolicies : INameIndex, IPolicyGroup
    {
        public const string CREATE = "CreateIdentities";
        public const string READ = "ReadIdentities";
        public const string UPDATE = "UpdateIdentities";
        public const string DELETE = "DeleteIdentities";        
        public const string RESOLVE = "ResolveIdentities";        
        public const string SELECT = "SelectIdentities";

        public string Identifier => "ManageIdentities";
    }
}
