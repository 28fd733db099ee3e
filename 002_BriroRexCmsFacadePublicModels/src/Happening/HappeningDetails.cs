/*
 * Requests one happening by integer Id and returns its full details. These are the title and
 * descriptions, start and end times, contact data, city and country, the image with alt text, a
 * gallery identifier and a relative URL.
 */
namespace BriroRex.Cms.Facade.Public.Models.Happening
{
    using System;

    public class HappeningDetailsReq
    {
        public int Id { get; set; }
    }

    public class HappeningDetailsRes
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string ShortDescription { get; set; }
        /// <summary>
        /// StartsAt and EndsAt are DateTimeOffset values, so the UTC offset of each time travels in
        /// the JSON.
        /// </summary>
        public DateTimeOffset StartsAt { get; set; }
        public DateTimeOffset EndsAt { get; set; }
        public string ContactName { get; set; }
        public string ContactEmail { get; set; }
        public string ContactPhone { get; set; }
        public string ContactWebsite { get; set; }
        public string ContactAddress { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string ImageUrl { get; set; }
        public string Description { get; set; }
        public string GalleryIdentifier { get; set; }
        public string Alt { get; set; }
        public string RelativeUrl { get; set; }
    }
}
