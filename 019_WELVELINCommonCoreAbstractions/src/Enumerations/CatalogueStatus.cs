/*
 * Catalogue states numbered 0 to 3: Draft, Completed, Active and Expired.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum CatalogueStatus
    {
        Draft = 0,
        Completed = 1,
        Active = 2,
        Expired = 3
    }
}
