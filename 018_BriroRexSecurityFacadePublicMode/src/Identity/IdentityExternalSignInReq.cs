using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Net;

namespace BriroRex.Security.Facade.Public.Models.Identity
{
	/// <summary>
	/// AuthenticationScheme is required; the other settable fields may be null.
	/// </summary>
	public class IdentityExternalSignInReq
	{
		[Required]
		public string AuthenticationScheme { get; set; }

		public string ReturnUrl { get; set; }

		public int? ReferenceId { get; set; }

		public string IetfTag { get; set; }

		/* there are a bunch of risky params,
		   see web api method documentation for details */
		[JsonIgnore]
		public IPAddress IpAddress { get; set; }

		[JsonIgnore]
		public string HostName { get; set; }

		[JsonIgnore]
		public int? HostPort { get; set; }
	}
}
