/*
 * Policy names for places covering read, create, update, delete, select and export, grouped under
 * one identifier.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.I18n.Core.Abstractions.Security.Policies.Admin
{
    public class PlacePolicies : INameIndex, IPolicyGroup
    {
        public const string READ = "ReadPlaces";
        public const string CREATE = "CreatePlaces";
        public const string UPDATE = "UpdatePlaces";
        public const string DELETE = "DeletePlaces";
        /// <summary>
        /// Unlike the city select policy, this one carries no NonAssignablePolicy attribute.
        /// </summary>
        public const string SELECT = "SelectPlaces";
        public const string EXPORT = "ExportPlaces";

        public string Identifier { get { return "ManagePlaces"; } }
    }
}
