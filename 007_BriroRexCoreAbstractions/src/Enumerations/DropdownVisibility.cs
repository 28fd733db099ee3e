/*
 * Byte-backed two-state visibility, where zero, the default, is Invisible.
 */
namespace BriroRex.Core.Abstractions.Enumerations;
public enum DropdownVisibility : byte
{
    Invisible = 0,
    Visible = 1
}
