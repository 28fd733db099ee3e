/*
 * Response object that wraps a single integer Count.
 */
namespace BriroRex.Cms.Facade.Public.Models.Article
{
	public class ArticleGetCountRes
	{
		public int Count { get; set; }
	}
}
