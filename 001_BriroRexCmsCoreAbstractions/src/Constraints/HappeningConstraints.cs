/*
 * Length bounds for each text field of a happening: title, short and long description, contact
 * name, email, phone, website and address.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class HappeningConstraints
    {
        public const int MinTitleLength = 3;
        public const int MaxTitleLength = 200;
        public const int MinShortDescriptionLength = 3;
        public const int MaxShortDescriptionLength = 120;
        public const int MinDescriptionLength = 10;
        public const int MaxDescriptionLength = 2000;
        public const int MinContactNameLength = 2;
        public const int MaxContactNameLength = 500;
        public const int MinContactEmailLength = 5;
        public const int MaxContactEmailLength = 200;
        public const int MinContactPhoneLength = 6;
        public const int MaxContactPhoneLength = 30;
        public const int MinContactWebsiteLength = 7;
        public const int MaxContactWebsiteLength = 100;
        /// <summary>
        /// With a minimum of 0, address is the only field here that may be empty; every other
        /// minimum in this class is at least 2.
        /// </summary>
        public const int MinAddressLength = 0;
        public const int MaxAddressLength = 200;
    }
}
