/*
 * Byte-backed gallery visibility: Hidden is 0 and therefore the default, and Visible is 1.
 */
namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum GalleryVisibility : byte
    {
        Hidden = 0,

        Visible = 1
    }
}
