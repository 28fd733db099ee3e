/*
 * Holds the editable profile fields as settable properties; CityId, Gender and DateOfBirth are
 * nullable, so a request can leave them unset.
 */
using BriroRex.Core.Abstractions.Enumerations;
using System;

namespace WELVELIN.Public.Facade.Models.Profile
{
    /// <summary>
    /// Profile fields shared by registration and update; the same fields ProfileGetUpdateRes
    /// loads for editing.
    /// </summary>
    public class ProfileCreateUpdateBaseReq
    {
        #region Public Properties

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string StreetName { get; set; }

        public string HouseNumber { get; set; }

        public string PhoneNumber { get; set; }

        /// <summary>
        /// Null when no city is given; ZipCode and PlaceName are kept as separate text.
        /// </summary>
        public int? CityId { get; set; }

        public string ZipCode { get; set; }

        public string PlaceName { get; set; }

        public Gender? Gender { get; set; }

        /// <summary>
        /// A DateTimeOffset, so the value keeps its offset along with the date.
        /// </summary>
        public DateTimeOffset? DateOfBirth { get; set; }

        public string Hobby { get; set; }

        #endregion
    }
}
