/*
 * Personal profile fields, all settable, unlike most read-only contracts here. City and place are
 * nullable integer ids, gender and birth date are nullable too, and Gender comes from the BriroRex
 * enumerations.
 */
using BriroRex.Core.Abstractions.Enumerations;

namespace WELVELIN.Common.Core.Abstractions.Contracts
{
    public interface IPersonalInformation
    {
        string EmailAddress { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string StreetName { get; set; }
        string HouseNumber { get; set; }
        int? CityId { get; set; }
        string ZipCode { get; set; }
        int? PlaceId { get; set; }
        string PhoneNumber { get; set; }
        Gender? Gender { get; set; }
        System.DateTimeOffset? DateOfBirth { get; set; }
        string Hobby { get; set; }
    }
}
