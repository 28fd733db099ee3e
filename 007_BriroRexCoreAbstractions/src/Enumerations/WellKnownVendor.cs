namespace BriroRex.Core.Abstractions.Enumerations;

public enum WellKnownVendor : byte
{
    // Dev - Should never be used on logos
    Internal = 0,
    /// <summary>
    /// Values are explicit bytes, so stored codes survive reordering.
    /// </summary>
    Google = 1,
    Microsoft = 2,
    Facebook = 3,
    Twitter = 4,
    LinkedIn = 5,
    Instagram = 6,

    // Dev - Should never be used on logos
    Amazon = 7,

    Apple = 8
}
