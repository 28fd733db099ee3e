/*
 * A news feed request holding a single integer Value, and the feed item with id, visibility start,
 * short description, name and relative URL.
 */
namespace BriroRex.Cms.Facade.Public.Models.News
{
    using System;

    public class NewsFeedReq
    {
        public int Value { get; set; }
    }

    public class NewsFeedResItem
    {
        public int Id { get; set; }
        public DateTimeOffset VisibleFrom { get; set; }
        public string ShortDescription { get; set; }
        public string Name { get; set; }
        public string RelativeUrl { get; set; }
    }
}
