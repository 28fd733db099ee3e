/*
 * A shortened happening for highlighting: id, title, short description, start time, image with alt
 * text and relative URL, with no end time or contact data.
 */
namespace BriroRex.Cms.Facade.Public.Models.Happening
{
    using System;

    public class HappeningHiglightedRes
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string ShortDescription { get; set; }
        public DateTimeOffset StartsAt { get; set; }
        public string ImageUrl { get; set; }
        public string Alt { get; set; }
        public string RelativeUrl { get; set; }
    }
}
