using System.Collections.Generic;
using System.Linq;
using BriroRex.Xamarin.Comm.Models.FeatureProposal;

namespace BriroRex.Xamarin.Comm.Enums
{
    /// <summary>
    /// Maps the selected app-side statuses to the backend enumeration for a grid request; callable
    /// statically and as an extension.
    /// </summary>
    public static class EnumConversion
    {
        public static IEnumerable<BriroRex.Comm.Root.Core.Abstractions.Enumerations.FeatureProposalStatus> Convert(this IEnumerable<FeatureProposalStatusModel> items)
        {
            // Each status goes through ConvertForBackend; a status it does not map is dropped.
            return items.Select(i => ((FeatureProposalStatus?)i.Status).ConvertForBackend())
                .Where(s => s.HasValue)
                .Select(s => s.Value)
                .ToList();
        }
    }
}
