/*
 * Registration request for a connect member profile. It covers personal, birth, address, work,
 * contact, social link and interest data. No property is marked Required, so any field may be
 * omitted. MaxLength checks apply only to strings that are actually supplied.
 */
using BriroRex.Core.Abstractions.Enumerations;
using System.ComponentModel.DataAnnotations;

using System;
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Facade.Public.Models.ConnectMember
{
    public class ConnectMemberRegisterReq
    {
        /// <summary>
        /// The name fields share a 100-character cap; a null value passes MaxLength.
        /// </summary>
        [MaxLength(100)]
        public string FirstName { get; set; }

        [MaxLength(100)]
        public string LastName { get; set; }

        [MaxLength(100)]
        public string MiddleName { get; set; }

        [MaxLength(100)]
        public string FatherName { get; set; }

        /// <summary>
        /// Several religions may be sent; the list may also be null or empty.
        /// </summary>
        public IEnumerable<Religion> Religions { get; set; }

        public Gender? Gender { get; set; }

        public DateTime? DateOfBirth { get; set; }

        /// <summary>
        /// DateOfBirth and AgeOfBirth are both nullable. Nothing here requires either one or ties
        /// them together.
        /// </summary>
        public int? AgeOfBirth { get; set; }

        /// <summary>
        /// The birth city and country, like Place, City and Country below, are integer ids rather
        /// than names.
        /// </summary>
        public int? CityOfBirth { get; set; }

        public int? CountryOfBirth { get; set; }

        [MaxLength(20)]
        public string NationalIdentityCardNumber { get; set; }

        [MaxLength(20)]
        public string UniqueMasterCitizenNumber { get; set; }

        [MaxLength(100)]
        public string Address { get; set; }

        [MaxLength(100)]
        public string AddressDetail { get; set; }

        public int? Place { get; set; }

        [MaxLength(10)]
        public string ZipCode { get; set; }

        public int? City { get; set; }

        public int? Country { get; set; }

        [MaxLength(200)]
        public string WorkingAt { get; set; }

        [MaxLength(100)]
        public string Occupation { get; set; }

        [MaxLength(100)]
        public string Hobby { get; set; }

        [MaxLength(30)]
        public string PhoneNumber { get; set; }

        [MaxLength(30)]
        public string MobilePhoneNumber { get; set; }

        [MaxLength(2000)]
        public string Biography { get; set; }

        /// <summary>
        /// The photo is referenced by Guid rather than sent inline.
        /// </summary>
        public Guid? Photo { get; set; }

        /// <summary>
        /// Link fields are capped at 200 characters; no attribute checks URL format.
        /// </summary>
        [MaxLength(200)]
        public string PersonalWebsiteUrl { get; set; }

        [MaxLength(200)]
        public string TwitterUrl { get; set; }

        [MaxLength(200)]
        public string FacebookUrl { get; set; }

        [MaxLength(200)]
        public string LinkedInUrl { get; set; }

        [MaxLength(200)]
        public string InstagramUrl { get; set; }

        [MaxLength(200)]
        public string SlideShareUrl { get; set; }

        [MaxLength(200)]
        public string StackOverflowUrl { get; set; }

        [MaxLength(200)]
        public string MsdnUrl { get; set; }

        [MaxLength(200)]
        public string GitHubUrl { get; set; }

        /// <summary>
        /// Ids of the selected interests. Nothing here rejects duplicates or an empty list.
        /// </summary>
        public IEnumerable<int> InterestIds { get; set; }
    }
}
