/*
 * Byte-backed access levels, where zero, the default, is Anonymous.
 */
namespace BriroRex.Core.Abstractions.Enumerations;
public enum PublicAccessLevel : byte
{
    Anonymous = 0,
    Authenticated = 1,
    Members = 2
}
