/*
 * Returns a state string and a redirect string after internal sign-in.
 */
namespace BriroRex.Security.Facade.Public.Models.Identity
{
	public class IdentityInternalSignInRes
	{
		public string State { get; set; }

		public string Redirect { get; set; }
	}
}
