/*
 * Request model whose only field is the integer Number.
 */
namespace BriroRex.Cms.Facade.Public.Models.Article
{
	public class ArticleHighlightsReq
	{
		public int Number { get; set; }
	}
}
