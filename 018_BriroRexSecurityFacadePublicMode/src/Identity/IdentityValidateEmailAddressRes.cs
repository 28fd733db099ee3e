/*
 * Returns a single state string from email address validation.
 */
namespace BriroRex.Security.Facade.Public.Models.Identity
{
	public class IdentityValidateEmailAddressRes
	{
		public string State { get; set; }
	}
}
