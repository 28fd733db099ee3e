/*
 * Byte-backed geolocation vendor list whose single member, Ipstack, is 0.
 */
namespace BriroRex.Security.Core.Abstractions.Enumerations
{
    public enum WellKnownGeolocationVendor : byte
    {
        Ipstack = 0,
    }
}
