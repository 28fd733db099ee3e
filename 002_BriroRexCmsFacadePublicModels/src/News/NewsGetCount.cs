/*
 * Wraps a single integer Count for a news count response.
 */
namespace BriroRex.Cms.Facade.Public.Models.News
{
    public class NewsGetCount
    {
        public int Count { get; set; }
    }
}
