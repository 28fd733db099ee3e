/*
 * Carries the email address for which a password reset is started.
 */
namespace BriroRex.Security.Facade.Public.Models.Identity
{
	public class IdentityInitializeResetPasswordReq
	{
		public string EmailAddress { get; set; }
	}
}
