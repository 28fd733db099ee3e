/*
 * Holds resolved site metadata. The business contact address parts, the keywords and the image URL
 * are single strings. Title and description are LocalizedText sequences, so each can carry more
 * than one localized variant.
 */
namespace BriroRex.Cms.Facade.Public.Models.CmsConfiguration
{
    using BriroRex.Core.Abstractions.Localization;
    using System.Collections.Generic;

    public class CmsConfigurationResolveRes
    {
        public string MetaBusinessContactStreetAddress { get; set; }
        public string MetaBusinessContactLocality { get; set; }
        public string MetaBusinessContactPostalCode { get; set; }
        public string MetaBusinessContactCountryName { get; set; }
        public string MetaKeywords { get; set; }
        public string MetaImageUrl { get; set; }

        public IEnumerable<LocalizedText> MetaTitle { get; set; }

        public IEnumerable<LocalizedText> MetaDescription { get; set; }
    }
}
