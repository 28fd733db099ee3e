/*
 * Byte state of a catalogue offer: Valid by default at 0, or Withdrawn.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum CatalogueOfferStatus : byte
    {
        Valid = 0,
        Withdrawn = 1
    }
}
