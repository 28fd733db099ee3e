/*
 * A session counts as mobile when MobileDeviceType holds non-whitespace text.
 */
using BriroRex.Core.Contexts;

public static class SessionContextExtensions
{
    public static bool IsMobileDeviceRequest(this SessionContext sessionContext)
    {
        return !string.IsNullOrWhiteSpace(sessionContext.MobileDeviceType);
    }
}
