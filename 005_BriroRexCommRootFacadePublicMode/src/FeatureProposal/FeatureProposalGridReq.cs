/*
 * Paged grid query for feature proposals built on the inherited pagination options. It adds a
 * required client app identifier, an optional term and status filters, and three boolean view
 * switches.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Grid;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Facade.Public.Models.FeatureProposal
{
    public class FeatureProposalGridReq : GridPaginationOptions
    {
        [Required]
        public string ClientAppIdentifier { get; set; }

        public string SearchByTerm { get; set; }

        /// <summary>
        /// A null or empty status list is accepted, since no attribute demands values.
        /// </summary>
        public IEnumerable<FeatureProposalStatus> SearchByStatuses { get; set; }

        public bool ShowLatestOnly { get; set; }

        public bool ShowPopularOnly { get; set; }

        public bool ShowPersonalOnly { get; set; }
    }
}
