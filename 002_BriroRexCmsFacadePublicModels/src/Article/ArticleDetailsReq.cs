/*
 * Carries the integer Id of a single article in a details request.
 */
namespace BriroRex.Cms.Facade.Public.Models.Article
{
    public class ArticleDetailsReq
    {
        public int Id { get; set; }
    }
}
