/*
 * Byte-backed seeding choice, where zero, the default, is KeepExisting.
 */
namespace BriroRex.Core.Abstractions.Enumerations;

public enum SeedMode : byte
{
    KeepExisting = 0,
    ReplaceExisting = 1
}
