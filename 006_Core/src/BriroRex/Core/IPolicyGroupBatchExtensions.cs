/*
 * Flattens a batch into one list by appending the policy descriptors of each of its groups in the
 * order the groups enumerate.
 */
using BriroRex.Core.Abstractions.Security;
using BriroRex.Core.Security;

using System.Collections.Generic;

namespace BriroRex.Core
{
    public static class IPolicyGroupBatchExtensions
    {
        public static IEnumerable<PolicyDescriptor> GetPolicies(this IPolicyGroupBatch batch)
        {
            var result = new List<PolicyDescriptor>();

            foreach (var group in batch.Groups)
            {
                result.AddRange(group.GetPolicies());
            }

            return result;
        }
    }
}
