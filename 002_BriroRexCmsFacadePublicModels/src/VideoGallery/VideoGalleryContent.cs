/*
 * Requests a video gallery by identifier and returns an item with id, identifier and a sequence of
 * videos, each with a name and URL.
 */
namespace BriroRex.Cms.Facade.Public.Models.VideoGallery
{
    using System.Collections.Generic;

    public class VideoGalleryContentReq
    {
        public string Identifier { get; set; }
    }

    public class VideoGalleryContentResItem
    {
        public class Video
        {
            public string Name { get; set; }

            public string Url { get; set; }
        }

        public int Id { get; set; }

        public string Identifier { get; set; }

        /// <summary>
        /// Videos is virtual, so a subclass can override it.
        /// </summary>
        public virtual IEnumerable<Video> Videos { get; set; }
    }
}
