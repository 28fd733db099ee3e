/*
 * Returns a single redirect string from an external sign-in.
 */
namespace BriroRex.Security.Facade.Public.Models.Identity
{
	public class IdentityExternalSignInRes
	{
		public string Redirect { get; set; }
	}
}
