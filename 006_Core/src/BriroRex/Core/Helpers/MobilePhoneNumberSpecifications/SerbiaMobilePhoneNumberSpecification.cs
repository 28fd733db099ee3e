/*
 * Mobile number rules for country code 381: the prefixes 60 to 66, 68 and 69 plus the three-digit
 * 677 and 678, all allowing 8 to 10 digits after the country code, prefix included.
 */
namespace BriroRex.Core.Helpers.MobilePhoneNumberSpecifications
{
    public class SerbiaMobilePhoneNumberSpecification : CountryMobilePhoneNumberSpecification
    {
        public SerbiaMobilePhoneNumberSpecification() : base("381")
        {
            // All entries share the 8–10 range: "381" + "601234567" (9 digits) matches, while a
            // 7-digit remainder fails every rule.
            this.AddNumberSpecification(
                destinationCode: "60"
                , minLength: 8
                , maxLength: 10
                );

            this.AddNumberSpecification(
                destinationCode: "61"
                , minLength: 8
                , maxLength: 10
                );

            this.AddNumberSpecification(
                destinationCode: "62"
                , minLength: 8
                , maxLength: 10
                );

            this.AddNumberSpecification(
                destinationCode: "63"
                , minLength: 8
                , maxLength: 10
                );

            this.AddNumberSpecification(
                destinationCode: "64"
                , minLength: 8
                , maxLength: 10
                );

            this.AddNumberSpecification(
                destinationCode: "65"
                , minLength: 8
                , maxLength: 10
                );

            this.AddNumberSpecification(
               destinationCode: "66"
               , minLength: 8
               , maxLength: 10
               );

            // Since there is no 67 entry, a remainder starting with 67 matches only when the next
            // digit is 7 or 8; "67912345" matches nothing.
            this.AddNumberSpecification(
               destinationCode: "677"
               , minLength: 8
               , maxLength: 10
               );

            this.AddNumberSpecification(
               destinationCode: "678"
               , minLength: 8
               , maxLength: 10
               );

            this.AddNumberSpecification(
               destinationCode: "68"
               , minLength: 8
               , maxLength: 10
               );

            this.AddNumberSpecification(
               destinationCode: "69"
               , minLength: 8
               , maxLength: 10
               );
        }
    }
}
