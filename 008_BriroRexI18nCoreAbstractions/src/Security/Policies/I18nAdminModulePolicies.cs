/*
 * Bundles the seven admin policy groups of this module into one batch, tagged with an app area and
 * a source, so a consumer of IPolicyGroupBatch can enumerate them together.
 */
using BriroRex.Core.Abstractions.Security;

using System.Collections.Generic;

using AdminGroup = BriroRex.I18n.Core.Abstractions.Security.Policies.Admin;

namespace BriroRex.I18n.Core.Abstractions.Security.Policies
{
    public class I18nAdminModulePolicies : IPolicyGroupBatch
    {
        /// <summary>
        /// Private setters keep the area and source fixed for code outside the class once the
        /// object is built.
        /// </summary>
        public string AppArea { get; private set; } = "Admin";
        public string Source { get; private set; } = "Internationalization";

        /// <summary>
        /// Each batch instance creates its own group objects, and they are enumerated in the order
        /// listed here.
        /// </summary>
        public IEnumerable<IPolicyGroup> Groups { get; private set; } = new List<IPolicyGroup>()
        {
            new AdminGroup.AdministrativeUnitPolicies(),
            new AdminGroup.CityPolicies(),
            new AdminGroup.ContinentPolicies(),
            new AdminGroup.CountryPolicies(),
            new AdminGroup.LocalePolicies(),
            new AdminGroup.CityAliasPolicies(),
            new AdminGroup.PlacePolicies(),
        };
    }
}
