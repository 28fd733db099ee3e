/*
 * Defines the paged document list request and the item returned for each document. The request
 * extends GridPaginationOptions with a search term, an optional visibility date window and
 * taxonomy value filters.
 */
namespace BriroRex.Cms.Facade.Public.Models.Document
{
    using BriroRex.Cms.Facade.Public.Models.Taxonomy;
    using BriroRex.Cms.Facade.Public.Models.TaxonomyValue;
    using BriroRex.Core.Abstractions.Grid;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    public class DocumentListReq : GridPaginationOptions
    {
        public string SearchTerm { get; set; }
        public DateTime? VisibleFrom { get; set; }
        public DateTime? VisibleTo { get; set; }
        public IEnumerable<TaxonomyValueItemDto> TaxonomyValues { get; set; }
    }

    public class DocumentListResItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public DateTimeOffset VisibleFrom { get; set; }
        public string DownloadUrl { get; set; }
        public IEnumerable<TaxonomyValueDto> TaxonomyValues { get; set; }

        /// <summary>
        /// JsonIgnore keeps the stored file name on the server object, so clients receive only
        /// DownloadUrl.
        /// </summary>
        [JsonIgnore]
        public string GeneratedFileName { get; set; }
    }
}
