/*
 * Whether a dispatch note is Manual, the zero default, or Automatic.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum DispatchNoteType
    {
        Manual = 0,
        Automatic = 1
    }
}
