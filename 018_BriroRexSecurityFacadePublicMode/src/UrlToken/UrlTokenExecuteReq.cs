/*
 * Carries a host name, an optional port and a hash string for token execution.
 */
namespace BriroRex.Security.Facade.Public.Models.UrlToken
{
	public class UrlTokenExecuteReq
	{
		public string HostName { get; set; }

		public string Hash { get; set; }

		public int? HostPort { get; set; }
	}
}
