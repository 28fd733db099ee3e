/*
 * Requests account data for a required Instagram user name. It returns the media count, the
 * account URL and a list of media, each with a permalink, a URL and flags for video and carousel
 * album.
 */
namespace BriroRex.Cms.Facade.Public.Models.InstagramAuthorization
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class InstagramAuthorizationGetAccountDataReq
    {
        [Required]
        public string UserName { get; set; }
    }

    public class InstagramAuthorizationGetAccountDataRes
    {
        public class MediaDto
        {
            public string Permalink { get; set; }
            public string Url { get; set; }
            public bool IsVideo { get; set; }
            public bool IsCarouselAlbum { get; set; }
        }

        public int MediaCount { get; set; }
        public string AccountUrl { get; set; }
        public IList<MediaDto> Media { get; set; }
    }
}
