/*
 * Byte-backed value kinds, where zero, the default, is Boolean.
 */
namespace BriroRex.Core.Abstractions.Enumerations;
public enum ValueKind : byte
{
    Boolean = 0,
    Integer = 1,
    String = 2,
    Decimal = 3,
    DateTime = 4
}
