/*
 * Returns a token, a return URL and an optional ExpiresIn value.
 */
namespace BriroRex.Security.Facade.Public.Models.Identity
{
	public class IdentityCreateTokenRes
	{
		public long? ExpiresIn { get; set; }

		public string ReturnUrl { get; set; }

		public string Token { get; set; }
	}
}
