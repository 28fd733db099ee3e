/*
 * Length rules for member profile fields. Most are maximums, while the membership card and virtual
 * card entries carry no Min or Max prefix.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class ProfileConstraints
    {
        /// <summary>
        /// The street name is the only field here with a minimum, set at 3 characters.
        /// </summary>
        public const int MinStreetNameLength = 3;
        public const int MaxStreetNameLength = 40;
        public const int MaxHouseNumberLength = 10;
        public const int MaxHobbyLength = 40;
        public const int MaxFirstNameLength = 15;
        public const int MaxLastNameLength = 25;
        public const int MaxZipCodeLength = 10;
        public const int MaxPhoneNumberLength = 15;
        public const int MaxEmailAddressLength = 40;
        public const int MembershipCardSerialNumberLength = 10;
        public const int MembershipCardBarcodeLength = 13;
        /// <summary>
        /// Five, the same count as in the AppRegex.Token pattern ^([A-Z0-9]){5}$.
        /// </summary>
        public const int MembershipCardTokenLength = 5;
        public const int VirtualCardNumberLength = 16;
    }
}
