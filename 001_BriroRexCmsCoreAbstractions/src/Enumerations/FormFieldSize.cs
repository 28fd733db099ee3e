/*
 * Byte-backed field width: Full is 0 and the default, and Half is 1.
 */
namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum FormFieldSize : byte
    {
        Full = 0,

        Half = 1
    }
}
