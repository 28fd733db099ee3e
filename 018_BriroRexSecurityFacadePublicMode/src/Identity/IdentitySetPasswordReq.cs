using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Net;

namespace BriroRex.Security.Facade.Public.Models.Identity
{
	/// <summary>
	/// Same rules as the reset request: 6 to 20 characters, repeated value must match, network
	/// fields not bound from JSON.
	/// </summary>
	public class IdentitySetPasswordReq
	{
		public string Hash { get; set; }

		[Required]
		[MinLength(6)]
		[MaxLength(20)]
		[DataType(DataType.Password)]
		public string Password { get; set; }

		[Required]
		[MinLength(6)]
		[MaxLength(20)]
		[DataType(DataType.Password)]
		[Compare(nameof(Password))]
		public string RepeatedPassword { get; set; }

		/* there are a bunch of risky params,
		   see web api method documentation for details */
		[JsonIgnore]
		public string HostName { get; set; }

		[JsonIgnore]
		public IPAddress IpAddress { get; set; }

		[JsonIgnore]
		public int? HostPort { get; set; }
	}
}
