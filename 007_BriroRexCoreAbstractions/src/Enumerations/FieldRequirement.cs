/*
 * Byte-backed field requirement level, where zero, the default, is None.
 */
namespace BriroRex.Core.Abstractions.Enumerations;

public enum FieldRequirement : byte
{
    None = 0,
    Optional = 1,
    Required = 2
}
