/*
 * All three values share SelectOrder 0, and NotConfigured is the zero default.
 */
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Core.Abstractions.Enumerations;
public enum FeatureStatus
{
    [SelectOrder(0)]
    NotConfigured = 0,

    [SelectOrder(0)]
    Enabled,

    [SelectOrder(0)]
    Disabled
}
