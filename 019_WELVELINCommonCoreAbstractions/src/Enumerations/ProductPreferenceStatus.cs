/*
 * Byte state of a product preference, where zero means Active.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum ProductPreferenceStatus : byte
    {
        Active = 0,
        Inactive = 1
    }
}
