/*
 * Contract exposing a ClaimsPrincipal through a get-only property.
 */
using System.Security.Claims;

namespace BriroRex.Core.Security
{
    public interface IClaimsPrincipalAccessor
    {
        ClaimsPrincipal Principal { get; }
    }
}
