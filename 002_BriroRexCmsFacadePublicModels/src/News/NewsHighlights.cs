/*
 * Asks for a Number of highlighted news items. Each is returned with name, text, visibility start,
 * short description, status, thumbnail URL, alt text and relative URL.
 */
namespace BriroRex.Cms.Facade.Public.Models.News
{
    using BriroRex.Cms.Core.Abstractions.Enumerations;
    using System;

    public class NewsHighlightsReq
    {
        public int Number { get; set; }
    }

    public class NewsHighlightsResItem
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Text { get; set; }

        public DateTimeOffset VisibleFrom { get; set; }

        public string ShortDescription { get; set; }

        public NewsStatus Status { get; set; }

        public string ThumbnailImageUrl { get; set; }

        public string Alt { get; set; }

        public string RelativeUrl { get; set; }
    }
}
