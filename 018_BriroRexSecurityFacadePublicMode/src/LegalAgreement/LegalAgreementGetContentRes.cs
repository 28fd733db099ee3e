/*
 * Returns agreement content text and the DateTimeOffset from which it is valid.
 */
using System;

namespace BriroRex.Security.Facade.Public.Models.LegalAgreement
{
	public class LegalAgreementGetContentRes
	{
		public string Content { get; set; }

		public DateTimeOffset ValidFrom { get; set; }
	}
}
