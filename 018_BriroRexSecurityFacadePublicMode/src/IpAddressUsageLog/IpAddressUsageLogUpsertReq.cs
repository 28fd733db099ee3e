/*
 * Pairs an identity's integer id with an IPAddress for an upsert of usage data.
 */
using System.Net;

namespace BriroRex.Security.Facade.Public.Models.IpAddressUsageLog
{
	public class IpAddressUsageLogUpsertReq
	{
		public int IdentityId { get; set; }

		public IPAddress IpAddress { get; set; }
	}
}
