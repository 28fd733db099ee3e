/*
 * An enabled or disabled flag. Enabled is 0, so it is what default(AvailabilityStatus) yields.
 */
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum AvailabilityStatus
    {
        [SelectOrder(0)]
        Enabled = 0,
        [SelectOrder(0)]
        Disabled = 1
    }
}
