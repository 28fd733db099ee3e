/*
 * Holds length bounds for identity profile fields: most are maximums, and only the password also
 * has a minimum, giving it a range of 6 to 20.
 */
namespace BriroRex.Security.Core.Abstractions.Constraints
{
    public class IdentityConstraints
    {
        /// <summary>
        /// The user name limit equals MaxEmailAddressLength, so a user name as long as the longest
        /// allowed email address still fits.
        /// </summary>
        public const int MaxUserNameLength = 254;
        public const int MaxEmailAddressLength = 254;
        /// <summary>
        /// With 6 and 20 as the bounds, a 5-character or a 21-character password falls outside the
        /// range.
        /// </summary>
        public const int MinPasswordLength = 6;
        public const int MaxPasswordLength = 20;
        public const int MaxFirstNameLength = 100;
        public const int MaxMiddleNameLength = 100;
        public const int MaxFatherNameLength = 100;
        public const int MaxLastNameLength = 100;
        public const int MaxPhoneNumberLength = 30;
        public const int MaxMobilePhoneNumberLength = 30;
        public const int MaxSignatureLength = 5000;
        public const int MaxAddressLength = 100;
        public const int MaxAddressDetailLength = 100;
        public const int MaxZipCodeLength = 10;
        public const int MaxNationalIdentityCardNumber = 20;
        public const int MaxUniqueMasterCitizenNumber = 20;
        public const int MaxOccupationLength = 100;
        public const int MaxWorkingAtLength = 200;
        public const int MaxBiographyLength = 2000;
        public const int MaxHobbyLength = 100;
        /// <summary>
        /// All nine URL limits from here down to Instagram share the same value, 200.
        /// </summary>
        public const int MaxPersonalWebsiteUrlLength = 200;
        public const int MaxTwitterUrlLength = 200;
        public const int MaxFacebookUrlLength = 200;
        public const int MaxLinkedInUrlLength = 200;
        public const int MaxStackOverflowUrlLength = 200;
        public const int MaxMsdnUrlLength = 200;
        public const int MaxGitHubUrlLength = 200;
        public const int MaxSlideShareUrlLength = 200;
        public const int MaxInstagramUrlLength = 200;
    }
}
