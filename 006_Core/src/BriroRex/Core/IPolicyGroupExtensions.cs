/*
 * Describes a group's policies by reflecting over its runtime type, giving one descriptor per
 * public field.
 */
using BriroRex.Core.Abstractions.Attributes;
using BriroRex.Core.Abstractions.Security;
using BriroRex.Core.Security;

using System.Collections.Generic;

namespace BriroRex.Core
{
    public static class IPolicyGroupExtensions
    {
        public static IEnumerable<PolicyDescriptor> GetPolicies(this IPolicyGroup group)
        {
            var result = new List<PolicyDescriptor>();

            foreach (var field in group.GetType().GetFields())
            {
                result.Add(new PolicyDescriptor()
                {
                    Name = (string)field.GetValue(null),
                    NonAssignable = field.HasAttribute<NonAssignablePolicyAttribute>()
                });
            }

            return result;
        }
    }
}
