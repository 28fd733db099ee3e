/*
 * Returns a redirect string and a state string for a password reset.
 */
namespace BriroRex.Security.Facade.Public.Models.Identity
{
	public class IdentityResetPasswordRes
	{
		public string Redirect { get; set; }

		public string State { get; set; }
	}
}
