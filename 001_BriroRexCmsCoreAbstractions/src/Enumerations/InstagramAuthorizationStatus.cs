/*
 * Four byte-backed results numbered 0 to 3, with the two failure states at 1 and 3; every member
 * carries SelectOrder(0).
 */
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum InstagramAuthorizationStatus : byte
    {
        [SelectOrder(0)]
        Authorized = 0,

        [SelectOrder(0)]
        AuthorizationFailed = 1,

        [SelectOrder(0)]
        Refreshed = 2,

        [SelectOrder(0)]
        RefreshFailed = 3
    }
}
