/*
 * Kinds of administrative unit, byte-backed and numbered zero to four in declaration order.
 */
namespace BriroRex.I18n.Core.Abstractions.Enumerations
{
    public enum AdministrativeUnitType : byte
    {
        City,
        Canton,
        Entity,
        District,
        Country
    }
}
