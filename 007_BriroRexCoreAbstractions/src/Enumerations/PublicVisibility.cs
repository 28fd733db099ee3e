/*
 * Byte-backed two-state visibility, where zero, the default, is Hidden.
 */
namespace BriroRex.Core.Abstractions.Enumerations;
public enum PublicVisibility : byte
{
    Hidden = 0,
    Visible = 1
}
