/*
 * Byte code for a customer: NaturalPerson at 0, LegalEntity at 1.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum CustomerType : byte
    {
        NaturalPerson = 0,
        LegalEntity = 1
    }
}
