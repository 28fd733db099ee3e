using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Net;

namespace BriroRex.Security.Facade.Public.Models.Identity
{
	/// <summary>
	/// Hash is not marked Required, so a missing hash passes annotation checks and must be rejected
	/// later.
	/// </summary>
	public class IdentityResetPasswordReq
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
