/*
 * Defines the paged news list request and the item returned per news entry. The request extends
 * GridPaginationOptions with a search term and an optional visibility window. The item carries
 * text, mobile content, thumbnail, status, and relative and web URLs.
 */
namespace BriroRex.Cms.Facade.Public.Models.News
{
    using BriroRex.Cms.Core.Abstractions.Enumerations;
    using BriroRex.Core.Abstractions.Grid;
    using Newtonsoft.Json;
    using System;

    public class NewsListReq : GridPaginationOptions
    {
        public string SearchTerm { get; set; }

        public DateTime? VisibleFrom { get; set; }

        public DateTime? VisibleTo { get; set; }
    }

    public class NewsListResItem
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string ShortDescription { get; set; }

        public string Text { get; set; }

        public string MobileContent { get; set; }

        public string ThumbnailImageUrl { get; set; }

        public DateTimeOffset VisibleFrom { get; set; }

        public NewsStatus Status { get; set; }

        public string Alt { get; set; }

        public string RelativeUrl { get; set; }

        public string WebUrl { get; set; }

        /// <summary>
        /// ThumbnailFileName is JsonIgnore-marked, so only ThumbnailImageUrl is sent to clients.
        /// </summary>
        [JsonIgnore]
        public string ThumbnailFileName { get; set; }
    }
}
