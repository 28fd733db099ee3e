/*
 * Read and update policy names for locales under one group identifier; creating or deleting
 * locales has no name here.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.I18n.Core.Abstractions.Security.Policies.Admin
{
    public class LocalePolicies : INameIndex, IPolicyGroup
    {
        public const string READ = "ReadLocales";
        public const string UPDATE = "UpdateLocales";

        public string Identifier { get { return "ManageLocales"; } }
    }
}
