namespace BriroRex.Security.Facade.Public.Models.Identity
{
	/// <summary>
	/// HostName and HostPort describe the host the token is issued for; a null port means none
	/// given.
	/// </summary>
	public class IdentityCreateTokenReq
	{
		public int IdentityId { get; set; }

		public string FallbackName { get; set; }

		public int? ReferenceId { get; set; }

		public string HostName { get; set; }

		public int? HostPort { get; set; }

		public string ReturnUrl { get; set; }

		/// <summary>
		/// for cases when we want to retrieve information supporting multiple credentials
		/// accross multiplen domains and we want not-disclosing e-mail address of precise default credentials
		/// </summary>
		public string PlaceholderEmailAddress { get; set; }
	}
}
