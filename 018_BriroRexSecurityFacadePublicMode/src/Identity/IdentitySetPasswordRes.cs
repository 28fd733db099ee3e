/*
 * Returns a redirect string and a state string after setting a password.
 */
namespace BriroRex.Security.Facade.Public.Models.Identity
{
	public class IdentitySetPasswordRes
	{
		public string Redirect { get; set; }

		public string State { get; set; }
	}
}
