/*
 * Policy names for managing cities, including merge and export, grouped under one identifier; one
 * of the names carries an extra attribute.
 */
using BriroRex.Core.Abstractions.Attributes;
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.I18n.Core.Abstractions.Security.Policies.Admin
{
    public class CityPolicies : INameIndex, IPolicyGroup
    {
        public const string CREATE = "CreateCities";
        public const string READ = "ReadCities";
        public const string UPDATE = "UpdateCities";
        public const string DELETE = "DeleteCities";
        public const string MERGE = "MergeCities";
        public const string EXPORT = "ExportCities";

        /// <summary>
        /// Only this constant carries NonAssignablePolicy, setting it apart from the other city
        /// policy names.
        /// </summary>
        [NonAssignablePolicy]
        public const string SELECT = "SelectCities";

        public string Identifier { get { return "ManageCities"; } }
    }
}
