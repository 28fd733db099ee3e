namespace BriroRex.Security.Facade.Public.Models.Identity
{
	public class IdentityInitializeResetPasswordRes
	{
		/// <summary>
		/// This is explicitly returned here
		/// because the system does not send a mail
		/// in order to comply with an email adress enumeration attack mitigation recommendation.
		/// </summary>
		public string State { get; set; }
	}
}
