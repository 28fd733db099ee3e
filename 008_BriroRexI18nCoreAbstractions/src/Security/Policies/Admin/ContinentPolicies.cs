/*
 * Read and select policy names for continents, grouped under one identifier; no write policy names
 * are defined.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.I18n.Core.Abstractions.Security.Policies.Admin
{
    public class ContinentPolicies : INameIndex, IPolicyGroup
    {
        public const string READ = "ReadContinents";
        public const string SELECT = "SelectContinents";

        public string Identifier { get { return "ManageContinents"; } }
    }
}
