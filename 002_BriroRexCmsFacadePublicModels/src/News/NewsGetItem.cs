#pragma warning disable SA1402

namespace BriroRex.Cms.Facade.Public.Models.News
{
    using BriroRex.Cms.Core.Abstractions.Enumerations;
    using BriroRex.Core.Abstractions.AttachmentList;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    public class NewsGetItemReq
    {
        public int Id { get; set; }
    }

    public class NewsGetItemRes
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public string ShortDescription { get; set; }
        public DateTimeOffset VisibleFrom { get; set; }
        public bool FacebookShare { get; set; }
        public bool TwitterShare { get; set; }
        public NewsStatus Status { get; set; }
        public string HeadlineImageUrl { get; set; }
        public int? HeadlineImageId { get; set; }
        public string Alt { get; set; }

        /// <summary>
        /// Hidden from JSON, so only HeadlineImageUrl and HeadlineImageId reach the client.
        /// </summary>
        [JsonIgnore]
        public string HeadlineImageGeneratedFileName { get; set; }

        public string GalleryIdentifier { get; set; }
        public string RelativeUrl { get; set; }

        public IEnumerable<AttachmentListItem> Documents { get; set; }
    }
}
