/*
 * Reports whether the hash was invalid and where to redirect.
 */
namespace BriroRex.Security.Facade.Public.Models.UrlToken
{
	public class UrlTokenExecuteRes
	{
		public bool InvalidHash { get; set; }

		public string RedirectTo { get; set; }
	}
}
