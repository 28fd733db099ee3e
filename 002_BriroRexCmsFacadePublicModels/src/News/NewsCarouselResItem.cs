namespace BriroRex.Cms.Facade.Public.Models.News
{
    /// <summary>
    /// One news item for a carousel, with id, name, short description, image URL and relative URL.
    /// </summary>
    public class NewsCarouselResItem
    {
        public int Id { get; set; }
        public string ShortDescription { get; set; }
        public string Name { get; set; }
        public string ImageUrl { get; set; }
        public string RelativeUrl { get; set; }
    }
}
