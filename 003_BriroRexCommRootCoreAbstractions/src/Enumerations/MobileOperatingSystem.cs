/*
 * Byte-backed mobile platforms, Android as 0 and iOS as 1.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum MobileOperatingSystem : byte
    {
        Android,
        iOS
    }
}
