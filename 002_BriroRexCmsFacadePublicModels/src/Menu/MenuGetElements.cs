/*
 * Requests a menu by name, with an optional IsRoot flag, and returns a tree of MenuElementDto
 * nodes linked through Children plus a brand image URL. Each element carries its type, HTML id and
 * classes, policy name, inner HTML, URL and optional page, path or article links.
 */
namespace BriroRex.Cms.Facade.Public.Models.Menu
{
    using BriroRex.Cms.Core.Abstractions.Enumerations;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    public class MenuGetElementsReq
    {
        public string Name { get; set; }

        public bool? IsRoot { get; set; }
    }

    public class MenuGetElementsRes
    {
        public class MenuElementDto
        {
            public int Id { get; set; }
            public MenuElementType Type { get; set; }
            public string HtmlId { get; set; }
            public string HtmlClasses { get; set; }
            public string PolicyName { get; set; }
            public string InnerHtml { get; set; }
            public string Url { get; set; }
            public IEnumerable<MenuElementDto> Children { get; set; }
            public int? PageId { get; set; }
            public int? PathId { get; set; }
            public int? ArticleId { get; set; }
            public string ArticleRelativeUrl { get; set; }

            /// <summary>
            /// ParentId, Order, the page relative URL and the article status and visibility dates
            /// are JsonIgnore-marked, so the client's JSON omits them.
            /// </summary>
            [JsonIgnore]
            public int? ParentId { get; set; }

            [JsonIgnore]
            public int Order { get; set; }

            [JsonIgnore]
            public string PageRelativeUrl { get; set; }

            [JsonIgnore]
            public ArticleStatus? ArticleStatus { get; set; }

            [JsonIgnore]
            public DateTime? ArticleVisibleFrom { get; set; }

            [JsonIgnore]
            public DateTime? ArticleVisibleTo { get; set; }
        }

        public IEnumerable<MenuElementDto> Elements { get; set; }

        /// <summary>
        /// The generated brand file name stays out of JSON, and only BrandImageUrl is serialized.
        /// </summary>
        [JsonIgnore]
        public string BrandImageGeneratedFileName { get; set; }

        public string BrandImageUrl { get; set; }
    }
}
