/*
 * Adds a hash string to the mailer's email creation request for address verification confirmation.
 */
using BriroRex.Mailer.Facade.Common.Models.Email;

namespace BriroRex.Security.Facade.Public.Models.Email
{
	public class EmailCreateEmailAddressVerificationConfirmationReq : EmailCreateReq
	{
		public string Hash { get; set; }
	}
}
