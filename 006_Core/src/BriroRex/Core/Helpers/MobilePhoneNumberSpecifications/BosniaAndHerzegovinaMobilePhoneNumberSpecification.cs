/*
 * Mobile number rules for country code 387: eight two-digit destination prefixes, 60 to 67, each
 * with exactly one allowed length, counted after the country code with the prefix included.
 */
namespace BriroRex.Core.Helpers.MobilePhoneNumberSpecifications
{
    public class BosniaAndHerzegovinaMobilePhoneNumberSpecification : CountryMobilePhoneNumberSpecification
    {
        public BosniaAndHerzegovinaMobilePhoneNumberSpecification() : base("387")
        {
            // Prefixes 60, 64 and 67 need exactly 9 digits after 387, that is the prefix plus 7
            // more. Because the minimum equals the maximum, no other length matches.
            this.AddNumberSpecification(
                destinationCode: "60"
                , minLength: 9
                , maxLength: 9
                );

            // Prefixes 61, 62, 63, 65 and 66 need exactly 8 digits: "387" + "61123456" matches,
            // while "387" + "611234567" does not.
            this.AddNumberSpecification(
                destinationCode: "61"
                , minLength: 8
                , maxLength: 8
                );

            this.AddNumberSpecification(
                destinationCode: "62"
                , minLength: 8
                , maxLength: 8
                );

            this.AddNumberSpecification(
                destinationCode: "63"
                , minLength: 8
                , maxLength: 8
                );

            this.AddNumberSpecification(
                destinationCode: "64"
                , minLength: 9
                , maxLength: 9
                );

            this.AddNumberSpecification(
                destinationCode: "65"
                , minLength: 8
                , maxLength: 8
                );

            this.AddNumberSpecification(
                destinationCode: "66"
                , minLength: 8
                , maxLength: 8
                );

            this.AddNumberSpecification(
                destinationCode: "67"
                , minLength: 9
                , maxLength: 9
                );
        }
    }
}
