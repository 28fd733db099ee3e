/*
 * Profile data returned for editing, implementing IPersonalInformation. It covers contact, name,
 * address, preferences and completion. PlaceId is JsonIgnore and never serialized, while CityId,
 * ZipCode and PlaceName are sent.
 */
using BriroRex.Core.Abstractions.Enumerations;
using WELVELIN.Common.Core.Abstractions.Contracts;
using WELVELIN.Common.Core.Abstractions.Enumerations;
using Newtonsoft.Json;
using System;

namespace WELVELIN.Public.Facade.Models.Profile
{
    public class ProfileGetUpdateRes : IPersonalInformation
    {
        #region Public Properties

        public int Id { get; set; }

        // Contact
        public string EmailAddress { get; set; }
        
        // Personal
        public string FirstName { get; set; }
        
        public string LastName { get; set; }

        // Address
        public string StreetName { get; set; }

        public string HouseNumber { get; set; }

        [JsonIgnore]
        public int? PlaceId { get; set; }

        public string PhoneNumber { get; set; }

        public int? CityId { get; set; }

        public string ZipCode { get; set; }

        public string PlaceName { get; set; }

        // Preferences
        public Gender? Gender { get; set; }

        /// <summary>
        /// Gender and DateOfBirth are both nullable, so either may be absent.
        /// </summary>
        public DateTimeOffset? DateOfBirth { get; set; }

        public string Hobby { get; set; }

        // Status
        public ProfileCompletionStatus CompletionStatus { get; set; }

        /// <summary>
        /// Decimal percentage sent alongside CompletionStatus above.
        /// </summary>
        public decimal CompletionPercentage { get; set; }

        #endregion
    }
}
