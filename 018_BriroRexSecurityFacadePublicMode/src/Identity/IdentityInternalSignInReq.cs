namespace BriroRex.Security.Facade.Public.Models.Identity
{
	/// <summary>
	/// The email address and password of an email sign-in.
	/// </summary>
	public class IdentityInternalSignInReq
	{
		public string EmailAddress { get; set; }

		public string Password { get; set; }
	}
}
