namespace BriroRex.Security.Facade.Public.Models.Identity
{
	/// <summary>
	/// The address a user entered to sign in with, to be checked before the password is asked.
	/// </summary>
	public class IdentityValidateEmailAddressReq
	{
		public string EmailAddress { get; set; }
	}
}
