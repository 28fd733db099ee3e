/*
 * Carries a token's expiry, optional usage time and reusability flag for verification.
 */
using System;

namespace BriroRex.Security.Facade.Public.Models.UrlToken
{
	public class UrlTokenVerifyReq
	{
		public DateTimeOffset Expires { get; set; }

		public DateTime? Used { get; set; }

		public bool IsReusable { get; set; }
	}
}
