/*
 * Requests legal agreement content by type; the nullable Type lets [Required] reject requests that
 * leave it out.
 */
using BriroRex.Security.Core.Abstractions.Enumerations;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Security.Facade.Public.Models.LegalAgreement
{
	public class LegalAgreementGetContentReq
	{
		[Required]
		public LegalAgreementType? Type { get; set; }
	}
}
