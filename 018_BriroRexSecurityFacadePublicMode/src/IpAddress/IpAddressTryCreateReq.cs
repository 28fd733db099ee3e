/*
 * Carries one IPAddress value as the request to a try-create operation.
 */
using System.Net;

namespace BriroRex.Security.Facade.Public.Models.IpAddress
{
	public class IpAddressTryCreateReq
	{
		public IPAddress Value { get; set; }
	}
}
