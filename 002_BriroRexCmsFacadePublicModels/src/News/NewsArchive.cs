/*
 * Pages a news archive with Skip and Take counts and returns items with name, visibility start,
 * short description and relative URL.
 */
namespace BriroRex.Cms.Facade.Public.Models.News
{
    using System;

    public class NewsArchiveReq
    {
        public int Skip { get; set; }
        public int Take { get; set; }
    }

    public class NewsArchiveResItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public DateTimeOffset VisibleFrom { get; set; }
        public string ShortDescription { get; set; }
        public string RelativeUrl { get; set; }
    }
}
