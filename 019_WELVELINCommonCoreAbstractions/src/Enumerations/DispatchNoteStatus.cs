/*
 * Byte dispatch note state: Draft by default at 0, then Completed.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum DispatchNoteStatus : byte
    {
        Draft = 0,
        Completed = 1
    }
}
