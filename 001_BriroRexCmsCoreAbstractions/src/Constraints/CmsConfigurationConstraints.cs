/*
 * Upper length limits for the meta and business contact fields whose names match the properties of
 * CmsConfigurationCacheEntry.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class CmsConfigurationConstraints
    {
        public const int MaxMetaTitleLength = 70;
        public const int MaxMetaDescriptionLength = 120;
        public const int MaxMetaBusinessContactStreetAddressLength = 100;
        public const int MaxMetaBusinessContactLocalityLength = 100;
        /// <summary>
        /// The postal code allows only 10 characters, while the street and locality fields allow
        /// 100 each.
        /// </summary>
        public const int MaxMetaBusinessContactPostalCodeLength = 10;
        public const int MaxMetaBusinessContactCountryNameLength = 50;
        public const int MaxMetaKeywordsLength = 100;
    }
}
