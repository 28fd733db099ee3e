/*
 * Holds an identity's first name, last name and phone number.
 */
namespace BriroRex.Security.Facade.Public.Models.Identity
{
	public class IdentitiesContactInfoRes
	{
		public string FirstName { get; set; }

		public string LastName { get; set; }

		public string PhoneNumber { get; set; }
	}
}
