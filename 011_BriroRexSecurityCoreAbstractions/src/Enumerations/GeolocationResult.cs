/*
 * Byte-backed lookup outcome; Failure is 0, so a default value reads as Failure.
 */
namespace BriroRex.Security.Core.Abstractions.Enumerations
{
    public enum GeolocationResult : byte
    {
        Failure = 0,
        Success = 1,
    }
}
