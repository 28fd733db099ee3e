/*
 * Reports whether a token has expired and whether it was used once.
 */
namespace BriroRex.Security.Facade.Public.Models.UrlToken
{
	public class UrlTokenVerifyRes
	{
		public bool Expired { get; set; }

		public bool UsedOnce { get; set; }
	}
}
