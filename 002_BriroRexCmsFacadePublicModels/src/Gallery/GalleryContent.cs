/*
 * Requests a gallery by its string identifier and returns its name, description and images. Each
 * image has an Id, a full URL and a thumbnail URL.
 */
namespace BriroRex.Cms.Facade.Public.Models.Gallery
{
    using System.Collections.Generic;

    public class GalleryContentReq
    {
        public string Identifier { get; set; }
    }

    public class GalleryContentRes
    {
        public class Image
        {
            public int Id { get; set; }
            public string Url { get; set; }
            public string ThumbUrl { get; set; }
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public IEnumerable<Image> Images { get; set; }
    }
}
