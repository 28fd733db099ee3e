/*
 * Policy names for managing city aliases, covering create, read, update, delete and export, under
 * one group identifier.
 */
using BriroRex.Core.Abstractions.Attributes;
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.I18n.Core.Abstractions.Security.Policies.Admin
{
    public class CityAliasPolicies : INameIndex, IPolicyGroup
    {
        public const string CREATE = "CreateCityAliases";
        public const string READ = "ReadCityAliases";
        public const string UPDATE = "UpdateCityAliases";
        public const string DELETE = "DeleteCityAliases";
        /// <summary>
        /// Export is a policy name of its own, distinct from the read name.
        /// </summary>
        public const string EXPORT = "ExportCityAliases";

        public string Identifier { get { return "ManageCityAliases"; } }
    }
}
