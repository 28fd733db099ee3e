/*
 * Read and update policy names for countries under one group identifier; no create or delete names
 * exist here.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.I18n.Core.Abstractions.Security.Policies.Admin
{
    public class CountryPolicies : INameIndex, IPolicyGroup
    {
        public const string READ = "ReadCountries";
        public const string UPDATE = "UpdateCountries";

        public string Identifier { get { return "ManageCountries"; } }
    }
}
