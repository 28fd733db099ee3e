/*
 * Mobile number rules for country code 385: the prefixes 91, 92, 95, 98 and 99 and the three-digit
 * 976 and 977, each allowing 8 to 10 digits after the country code, prefix included.
 */
namespace BriroRex.Core.Helpers.MobilePhoneNumberSpecifications
{
    public class CroatiaMobilePhoneNumberSpecification : CountryMobilePhoneNumberSpecification
    {
        public CroatiaMobilePhoneNumberSpecification() : base("385")
        {
            // Example: "385911234567" leaves "911234567", which has 9 digits and falls inside the
            // 8–10 range.
            this.AddNumberSpecification(
                 destinationCode: "91"
                 , minLength: 8
                 , maxLength: 10
                 );

            this.AddNumberSpecification(
                 destinationCode: "92"
                 , minLength: 8
                 , maxLength: 10
                 );

            this.AddNumberSpecification(
                 destinationCode: "95"
                 , minLength: 8
                 , maxLength: 10
                 );

            // With no 97 entry, only 976 and 977 match in that range; a remainder such as
            // "97512345" matches nothing.
            this.AddNumberSpecification(
                 destinationCode: "976"
                 , minLength: 8
                 , maxLength: 10
                 );

            this.AddNumberSpecification(
                 destinationCode: "977"
                 , minLength: 8
                 , maxLength: 10
                 );

            this.AddNumberSpecification(
                 destinationCode: "98"
                 , minLength: 8
                 , maxLength: 10
                 );

            this.AddNumberSpecification(
                 destinationCode: "99"
                 , minLength: 8
                 , maxLength: 10
                 );
        }
    }
}
