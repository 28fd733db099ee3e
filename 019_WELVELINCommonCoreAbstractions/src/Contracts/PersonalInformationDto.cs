/*
 * Mutable holder of a person's contact, address and demographic details that implements
 * IPersonalInformation. Clone returns an independent copy, so one instance can be edited while the
 * other keeps the earlier values.
 */
using System;
using BriroRex.Core.Abstractions.Enumerations;
using WELVELIN.Common.Core.Abstractions.Enumerations;

namespace WELVELIN.Common.Core.Abstractions.Contracts
{
    public class PersonalInformationDto : IPersonalInformation
    {
        public string EmailAddress { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string StreetName { get; set; }
        public string HouseNumber { get; set; }
        /// <summary>
        /// City and place are optional ids rather than names; null means no value is set.
        /// </summary>
        public int? CityId { get; set; }
        public string ZipCode { get; set; }
        public int? PlaceId { get; set; }
        public string PhoneNumber { get; set; }
        public Gender? Gender { get; set; }
        public DateTimeOffset? DateOfBirth { get; set; }
        public string Hobby { get; set; }


        /// <summary>
        /// Copies all twelve properties one by one. Strings are immutable and the other properties
        /// are value types, so the copy shares nothing changeable with the source. Any property
        /// added to the class must also be added here, or the clone will leave it at its default.
        /// </summary>
        public PersonalInformationDto Clone()
        {
            return new PersonalInformationDto
            {
                EmailAddress = this.EmailAddress,
                CityId = this.CityId,
                DateOfBirth = this.DateOfBirth,
                FirstName = this.FirstName,
                Gender = this.Gender,
                Hobby = this.Hobby,
                HouseNumber = this.HouseNumber,
                LastName = this.LastName,
                PhoneNumber = this.PhoneNumber,
                PlaceId = this.PlaceId,
                StreetName = this.StreetName,
                ZipCode = this.ZipCode
            };
        }
    }
}
