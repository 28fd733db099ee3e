/*
 * One entry in an upcoming happenings list, with title, short description, image URL, start time
 * and relative URL, but no alt text.
 */
namespace BriroRex.Cms.Facade.Public.Models.Happening
{
    using System;

    public class HappeningUpcomingListResItem
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string ShortDescription { get; set; }
        public string ImageUrl { get; set; }
        public DateTimeOffset StartsAt { get; set; }
        public string RelativeUrl { get; set; }
    }
}
