/*
 * Byte flag for catalogue offer display; a zero value means Hidden.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum CatalogueOfferVisibility : byte
    {
        Hidden = 0,
        Visible = 1
    }
}
