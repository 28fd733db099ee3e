/*
 * Mobile app usage states; all three members share SelectOrder 0.
 */
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum MobileAppUsageStatus : byte
    {
        [SelectOrder(0)]
        SignedIn,

        [SelectOrder(0)]
        SignedOut,

        [SelectOrder(0)]
        Inactive
    }
}
