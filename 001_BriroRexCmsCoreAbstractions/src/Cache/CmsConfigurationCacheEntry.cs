/*
 * Carries one host's CMS configuration as a flat, mutable record: the theme address, page meta
 * data, business contact details and how news and gallery content is kept current. It is the unit
 * that ICmsConfigurationCache loads in bulk, looks up and updates.
 */
using BriroRex.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Localization;
using System.Collections.Generic;

namespace BriroRex.Cms.Core.Abstractions.Cache
{
    public class CmsConfigurationCacheEntry
    {
        public int HostId { get; set; }
        /// <summary>
        /// Together with HostId this forms the key pair that GetEntryAsync takes, and null is an
        /// allowed value there.
        /// </summary>
        public int? ReferenceId { get; set; }
        public string ThemeCdnUrl { get; set; }
        public string MetaBusinessContactStreetAddress { get; set; }
        public string MetaBusinessContactLocality { get; set; }
        public string MetaBusinessContactPostalCode { get; set; }
        public string MetaBusinessContactCountryName { get; set; }
        public string MetaKeywords { get; set; }
        public string MetaImageUrl { get; set; }
        public string MetaImageGeneratedFileName { get; set; }
        public IEnumerable<LocalizedText> MetaTitle { get; set; }
        public IEnumerable<LocalizedText> MetaDescription { get; set; }
        public ContentActualityMode NewsActualityMode { get; set; }
        public ContentActualityMode GalleriesActualityMode { get; set; }
    }
}
