/*
 * One list entry: agreement type, validity start and content; Type is non-nullable, so it always
 * holds an enum value.
 */
using BriroRex.Security.Core.Abstractions.Enumerations;
using System;

namespace BriroRex.Security.Facade.Public.Models.LegalAgreement
{
	public class LegalAgreementGetListResItem
	{
		public LegalAgreementType Type { get; set; }

		public DateTimeOffset ValidFrom { get; set; }

		public string Content { get; set; }
	}
}
